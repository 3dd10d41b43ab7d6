/*
 * Builds one open polyline that joins the markers of a MapPointCollection in collection order,
 * using each city's OffsetPoint as a vertex. The constructor fills the Path at once, so a caller
 * can add Path to a canvas and reach its PathGeometry and LineSegments through Path.Data.
 */
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Shapes;

namespace slChinaMapWeb
{
    /// <summary>
    /// 线段
    /// </summary>
    public class MapPathSegment
    {
        private PathFigure _figure;
        private Point _start;
        private Point _end;
        private Path _path;

        public Point Start
        {
            get { return _start; }
            set { _start = value; }
        }

        public Point End
        {
            get { return _end; }
            set { _end = value; }
        }




        public MapPathSegment(MapPointCollection coll)
        {
            CreatePath(coll);
        }

        public Path Path
        {
            get
            {
                // Created on first access, and CreatePath goes through this getter, so later reads
                // return the same instance.
                if (_path == null)
                {
                    _path = new Path();                
                }
                return _path;
            }
        }



        private void CreatePath(MapPointCollection coll)
        {

            //定义路径颜色
            Path.Stroke = new SolidColorBrush(Colors.Purple);
            //定义路径宽度
            Path.StrokeThickness = 2.0;
            Path.StrokeLineJoin = PenLineJoin.Round;

            PathGeometry pg = new PathGeometry();
            Path.Data = pg;
            pg.FillRule = FillRule.Nonzero;

            pg.Figures = new PathFigureCollection();
            pg.Figures.Add(_figure = new PathFigure());
            _figure.Segments = new PathSegmentCollection();
            // The collection must hold at least one marker, because an out-of-range index yields
            // null. The first marker is the start point and each later one adds a LineSegment, so
            // three markers give two segments.
            _figure.StartPoint = coll[0].GetCity.OffsetPoint;

            LineSegment seg;
            for (int i = 1; i < coll.Count; i++)
            {
                seg = new LineSegment();
                seg.Point = coll[i].GetCity.OffsetPoint;
                _figure.Segments.Add(seg);
            }
        }
    }
}
