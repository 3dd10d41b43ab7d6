// Stand-in for the browser plug-in that hosts a Silverlight application: starts it, passes clicks on and lists what it shows.
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using System.Windows.Shapes;

namespace System.Windows
{
    public static class PluginHost
    {
        private static Application application;

        /// <summary>Raises Startup and returns the root visual the application chose.</summary>
        public static UIElement Start(Application app)
        {
            application = app;
            Run(app.OnStartup);
            return app.RootVisual;
        }

        public static void Exit()
        {
            Run(application.OnExit);
        }

        /// <summary>A button raises Click; any other element raises MouseLeftButtonDown on itself and each parent.</summary>
        public static void Click(UIElement element)
        {
            Run(() =>
            {
                if (element is ButtonBase button)
                {
                    button.OnClick();
                    return;
                }
                Input.MouseButtonEventArgs e = new Input.MouseButtonEventArgs();
                // All parents get the same args, and the loop ignores e.Handled, so bubbling never
                // stops early in this stub, unlike Silverlight, where a handler that sets Handled
                // keeps the event from later handlers up the tree.
                for (FrameworkElement source = (FrameworkElement)element; source != null; source = source.Parent as FrameworkElement)
                    source.OnMouseLeftButtonDown(e);
            });
        }

        private static void Run(Action handler)
        {
            try
            {
                handler();
            }
            catch (Exception ex)
            {
                ApplicationUnhandledExceptionEventArgs e = new ApplicationUnhandledExceptionEventArgs(ex);
                application.OnUnhandledException(e);
                if (!e.Handled)
                    Console.WriteLine("error: " + ex.Message);
            }
        }

        /// <summary>The element and all below it (a UserControl's Content, a Panel's Children), depth first.</summary>
        public static List<UIElement> Elements(UIElement root)
        {
            List<UIElement> elements = new List<UIElement> { root };
            if (root is UserControl control && control.Content != null)
                elements.AddRange(Elements(control.Content));
            if (root is Panel panel)
                elements.AddRange(panel.Children.SelectMany(Elements));
            return elements;
        }

        public static string Describe(UIElement element)
        {
            string text = element.GetType().Name;
            if (((FrameworkElement)element).Parent is Canvas)
                text += " at " + new Point((double)element.GetValue(Canvas.LeftProperty), (double)element.GetValue(Canvas.TopProperty)) + " z " + element.GetValue(Canvas.ZIndexProperty);
            if (element is ButtonBase button)
                text += " \"" + button.Content + "\"";
            if (element is Path path && path.Data is PathGeometry geometry)
            {
                foreach (PathFigure figure in geometry.Figures)
                    text += " M " + figure.StartPoint + string.Concat(figure.Segments.OfType<LineSegment>().Select(segment => " L " + segment.Point));
            }
            return text;
        }
    }
}
