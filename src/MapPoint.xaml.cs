/*
 * A user control that marks one city on the map canvas. The City constructor stores the city and
 * places the control at the city's Point through Canvas.Left and Canvas.Top, with a Z-index of 30.
 * A left click shows the city name in a browser alert. RootBounds reports the marker's rectangle
 * on its parent canvas, which the collection's hit-testing by location relies on.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Windows.Browser;

namespace slChinaMapWeb
{
    public partial class MapPoint : UserControl
    {
        private City _city;

        public MapPoint()
        {
            InitializeComponent();
            this.MouseLeftButtonDown += new MouseButtonEventHandler(MapPoint_MouseLeftButtonDown);
        }
        public MapPoint(City city)
        {      
            InitializeComponent();
            this.MouseLeftButtonDown += new MouseButtonEventHandler(MapPoint_MouseLeftButtonDown);  
            _city = city;
            // A Z-index of 30 keeps markers above siblings that keep the default of 0, such as
            // route paths added later.
            this.SetValue(Canvas.ZIndexProperty, 30);
            this.SetValue(Canvas.LeftProperty, city.Point.X);
            this.SetValue(Canvas.TopProperty, city.Point.Y);

        }

        void MapPoint_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            HtmlPage.Window.Alert(GetCity.Name);
        }
        

        public City GetCity
        {
            get
            {             
                return _city; 
            }
        }

        /// <summary>
        /// The bounds of this marker on its parent canvas. With no parent an empty Rect is returned.
        /// </summary>
        public Rect RootBounds
        {
            get
            {
                if (this.Parent == null)
                {
                    return new Rect();
                }
                else
                {
                    // The cast throws InvalidCastException if the parent is not a Canvas.
                    Canvas parent = (Canvas)this.Parent;
                    return new Rect(
                        (double)this.GetValue(Canvas.LeftProperty),
                        (double)this.GetValue(Canvas.TopProperty),
                        this.Width,
                        this.Height);

                }
            }
        }
    }
}
