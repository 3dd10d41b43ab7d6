// Stand-in for the Silverlight runtime's System.Windows.Controls and .Controls.Primitives: only what src/ calls.
using System.Collections.ObjectModel;

namespace System.Windows.Controls
{
    public class UIElementCollection : Collection<UIElement>
    {
        private readonly FrameworkElement owner;

        internal UIElementCollection(FrameworkElement owner)
        {
            this.owner = owner;
        }

        /// <summary>
        /// Silverlight clears Parent when a child is removed; this stub never does, so a removed
        /// element throws here if it is added again.
        /// </summary>
        protected override void InsertItem(int index, UIElement item)
        {
            FrameworkElement child = (FrameworkElement)item;
            if (child.Parent != null)
                throw new InvalidOperationException("Element is already the child of another element.");
            child.Parent = owner;
            base.InsertItem(index, item);
        }
    }

    public class Panel : FrameworkElement
    {
        private UIElementCollection children;

        public UIElementCollection Children => children ??= new UIElementCollection(this);
    }

    public class Canvas : Panel
    {
        public static readonly DependencyProperty LeftProperty = new DependencyProperty(0.0);
        public static readonly DependencyProperty TopProperty = new DependencyProperty(0.0);
        public static readonly DependencyProperty ZIndexProperty = new DependencyProperty(0);
    }

    public class Grid : Panel
    {
    }

    public class UserControl : FrameworkElement
    {
        private UIElement content;

        protected internal UIElement Content
        {
            get => content;
            set
            {
                // A null value throws here, while Silverlight's UserControl accepts null content.
                content = value;
                ((FrameworkElement)value).Parent = this;
            }
        }
    }

    public class ContentControl : FrameworkElement
    {
        public object Content { get; set; }
    }

    public class Button : Primitives.ButtonBase
    {
    }
}

namespace System.Windows.Controls.Primitives
{
    public class ButtonBase : ContentControl
    {
        public event RoutedEventHandler Click;

        internal void OnClick() => Click?.Invoke(this, new RoutedEventArgs());
    }
}
