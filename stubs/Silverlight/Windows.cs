// Stand-in for the Silverlight runtime's System.Windows, .Input, .Browser and .Ink: only what src/ calls.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace System.Windows
{
    public class DependencyProperty
    {
        internal readonly object DefaultValue;

        internal DependencyProperty(object defaultValue)
        {
            DefaultValue = defaultValue;
        }
    }

    public class DependencyObject
    {
        private readonly Dictionary<DependencyProperty, object> values = new Dictionary<DependencyProperty, object>();

        public object GetValue(DependencyProperty property) => values.TryGetValue(property, out object value) ? value : property.DefaultValue;

        /// <summary>
        /// Values are stored as given, with no check against the property's type, which Silverlight
        /// makes and fails on a mismatch.
        /// </summary>
        public void SetValue(DependencyProperty property, object value) => values[property] = value;
    }

    public class UIElement : DependencyObject
    {
        public event Input.MouseButtonEventHandler MouseLeftButtonDown;

        /// <summary>
        /// Only this element's own handlers run; in Silverlight the event bubbles up through the
        /// parent elements unless it is marked handled.
        /// </summary>
        internal void OnMouseLeftButtonDown(Input.MouseButtonEventArgs e) => MouseLeftButtonDown?.Invoke(this, e);
    }

    public class FrameworkElement : UIElement
    {
        public DependencyObject Parent { get; internal set; }
        public double Width { get; set; } = double.NaN;
        public double Height { get; set; } = double.NaN;
        public ResourceDictionary Resources { get; } = new ResourceDictionary();
    }

    public class ResourceDictionary : Dictionary<object, object>
    {
    }

    public class RoutedEventArgs : EventArgs
    {
    }

    public delegate void RoutedEventHandler(object sender, RoutedEventArgs e);

    public class StartupEventArgs : EventArgs
    {
    }

    public class ApplicationUnhandledExceptionEventArgs : EventArgs
    {
        public ApplicationUnhandledExceptionEventArgs(Exception exception)
        {
            ExceptionObject = exception;
        }

        public Exception ExceptionObject { get; }
        public bool Handled { get; set; }
    }

    public class Application
    {
        public UIElement RootVisual { get; set; }
        public event EventHandler<StartupEventArgs> Startup;
        public event EventHandler Exit;
        public event EventHandler<ApplicationUnhandledExceptionEventArgs> UnhandledException;

        internal void OnStartup() => Startup?.Invoke(this, new StartupEventArgs());
        internal void OnExit() => Exit?.Invoke(this, EventArgs.Empty);
        internal void OnUnhandledException(ApplicationUnhandledExceptionEventArgs e) => UnhandledException?.Invoke(this, e);
    }

    public record struct Point(double X, double Y)
    {
        public override string ToString() => string.Format(CultureInfo.InvariantCulture, "{0},{1}", X, Y);
    }

    /// <summary>
    /// This stub accepts a negative Width or Height; Silverlight's Rect throws for them.
    /// </summary>
    public record struct Rect(double X, double Y, double Width, double Height)
    {
        public bool Contains(Point point) => point.X >= X && point.X <= X + Width && point.Y >= Y && point.Y <= Y + Height;
    }

    public class PropertyPath
    {
        public PropertyPath(string path)
        {
            Path = path;
        }

        public string Path { get; }
    }
}

namespace System.Windows.Input
{
    public class MouseButtonEventArgs : RoutedEventArgs
    {
    }

    public delegate void MouseButtonEventHandler(object sender, MouseButtonEventArgs e);
}

namespace System.Windows.Browser
{
    public static class HtmlPage
    {
        public static HtmlWindow Window { get; } = new HtmlWindow();
    }

    public class HtmlWindow
    {
        // The browser's alert box, written as a line of output.
        public void Alert(string alertText) => Console.WriteLine("alert: " + alertText);
    }
}

namespace System.Windows.Ink
{
    // Nothing here is used; this type lets src/'s using of the namespace compile.
    public class DrawingAttributes
    {
    }
}
