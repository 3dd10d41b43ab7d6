/*
 * Holds a named map location with a fixed canvas coordinate and a settable name and numeric ID,
 * which defaults to 0.
 */
using System.Windows;

namespace slChinaMapWeb
{
    public class City
    {
        private string _name=null;
        private Point _point;
        private int _id = 0;


        public City(string name, Point point)
        {
            _name = name;
            _point = point;
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public int ID
        {
            get { return _id; }
            set { _id = value; }
        }

        public Point Point
        {
            get { return _point; }
        }

        public Point OffsetPoint
        {
            // Shifted by (3, 4.5) from Point. For example, (410, 185) gives (413, 189.5), which
            // route lines use as a vertex.
            get { return new Point() {X = _point.X + 3d,Y=_point.Y+4.5}; }
        }


    }
}
