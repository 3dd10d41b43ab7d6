// The view of MapPoint, written as the code a Silverlight build generates from MapPoint.xaml.
using System.Windows.Media;
using System.Windows.Shapes;

namespace slChinaMapWeb
{
    public partial class MapPoint
    {
        public void InitializeComponent()
        {
            // 6 × 9, so OffsetPoint's +3, +4.5 is the marker's centre.
            this.Width = 6;
            this.Height = 9;
            this.Content = new Ellipse() { Fill = new SolidColorBrush(Colors.Red) };
        }
    }
}
