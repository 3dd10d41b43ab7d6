// Stand-in for the Silverlight runtime's System.Windows.Media, .Media.Animation and .Shapes: only what src/ calls; nothing is rendered or animated.
using System.Collections.ObjectModel;
using System.Windows.Media;

namespace System.Windows.Media
{
    public record struct Color(byte A, byte R, byte G, byte B);

    public static class Colors
    {
        public static Color Purple => new Color(255, 128, 0, 128);
        public static Color Red => new Color(255, 255, 0, 0);
    }

    public class Brush
    {
    }

    public class SolidColorBrush : Brush
    {
        public SolidColorBrush(Color color)
        {
            Color = color;
        }

        /// <summary>
        /// Color is fixed at construction in this stub; in Silverlight it can also be set later.
        /// </summary>
        public Color Color { get; }
    }

    public enum PenLineJoin
    {
        Miter,
        Bevel,
        Round
    }

    public enum FillRule
    {
        EvenOdd,
        Nonzero
    }

    public class Geometry : DependencyObject
    {
    }

    public class PathGeometry : Geometry
    {
        public FillRule FillRule { get; set; }
        public PathFigureCollection Figures { get; set; }
    }

    public class PathFigureCollection : Collection<PathFigure>
    {
    }

    public class PathFigure
    {
        public Point StartPoint { get; set; }
        public PathSegmentCollection Segments { get; set; }
    }

    public class PathSegmentCollection : Collection<PathSegment>
    {
    }

    public abstract class PathSegment
    {
    }

    public class LineSegment : PathSegment
    {
        public Point Point { get; set; }
    }
}

namespace System.Windows.Media.Animation
{
    public record struct Duration(TimeSpan TimeSpan)
    {
        public static implicit operator Duration(TimeSpan timeSpan) => new Duration(timeSpan);
    }

    public record struct KeyTime(TimeSpan TimeSpan)
    {
        public static KeyTime FromTimeSpan(TimeSpan timeSpan) => new KeyTime(timeSpan);
    }

    public abstract class Timeline : DependencyObject
    {
        /// <summary>
        /// If Duration is never set, it holds a zero TimeSpan in this stub, while Silverlight's
        /// default is Automatic.
        /// </summary>
        public Duration Duration { get; set; }
    }

    public class TimelineCollection : Collection<Timeline>
    {
    }

    public class Storyboard : Timeline
    {
        private static readonly DependencyProperty TargetProperty = new DependencyProperty(null);
        private static readonly DependencyProperty TargetPropertyProperty = new DependencyProperty(null);

        public TimelineCollection Children { get; } = new TimelineCollection();

        public static void SetTarget(Timeline timeline, DependencyObject target) => timeline.SetValue(TargetProperty, target);

        public static void SetTargetProperty(Timeline timeline, PropertyPath path) => timeline.SetValue(TargetPropertyProperty, path);

        // Nothing is animated here, so starting the storyboard does nothing.
        public void Begin()
        {
        }
    }

    public abstract class PointKeyFrame
    {
        public Point Value { get; set; }
        public KeyTime KeyTime { get; set; }
    }

    public class LinearPointKeyFrame : PointKeyFrame
    {
    }

    public class PointKeyFrameCollection : Collection<PointKeyFrame>
    {
    }

    public class PointAnimationUsingKeyFrames : Timeline
    {
        public PointKeyFrameCollection KeyFrames { get; } = new PointKeyFrameCollection();
    }
}

namespace System.Windows.Shapes
{
    public abstract class Shape : FrameworkElement
    {
        public Brush Fill { get; set; }
        public Brush Stroke { get; set; }
        /// <summary>
        /// If StrokeThickness is never set, it is 0 here; Silverlight's default is 1.
        /// </summary>
        public double StrokeThickness { get; set; }
        public PenLineJoin StrokeLineJoin { get; set; }
    }

    public class Ellipse : Shape
    {
    }

    public class Path : Shape
    {
        public Geometry Data { get; set; }
    }
}
