using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Shapes;
using System.Windows.Controls.Primitives;
using System.Windows.Browser;

namespace slChinaMapWeb
{
    public partial class Page : UserControl
    {    

        MapPointCollection Points = null;


        public Page()
        {
            InitializeComponent();
            createCity();
            CreatePath();
      
        }


        private void createCity()
        {
            // Adding to the collection also adds each marker to chinaMap, so markers appear in
            // CityData order.
            Points = new MapPointCollection(chinaMap);
            
            foreach (City c in CityData.Cities)
            {
                Points.Add(c);
            }

        }


         void CreatePath()
        {
        }

         #region 路径图
         private void btnline_Click(object sender, RoutedEventArgs e)
         {
             // The route follows collection order; it needs at least one point, and at least three
             // for the two legs read below.
             MapPathSegment path = new MapPathSegment(this.Points);

             PathGeometry pgPath = (PathGeometry)path.Path.Data;
             // Each click adds another path; its storyboard replaces the one stored under "ds".
             chinaMap.Children.Add(path.Path);

             LineSegment ls = pgPath.Figures[0].Segments[0] as LineSegment;
             LineSegment ls1 = pgPath.Figures[0].Segments[1] as LineSegment;

             PointAnimationUsingKeyFrames pkf = new PointAnimationUsingKeyFrames();
             pkf.Duration = TimeSpan.FromSeconds(5);

             LinearPointKeyFrame kf1 = new LinearPointKeyFrame();
             kf1.Value = ls.Point;
             // The first key frame is reached at 0.5 seconds, the second at the end of the 5 second
             // duration.
             kf1.KeyTime = KeyTime.FromTimeSpan(TimeSpan.FromSeconds(0.5));
             pkf.KeyFrames.Add(kf1);

             LinearPointKeyFrame kf2 = new LinearPointKeyFrame();
             kf2.Value = ls1.Point;
             kf2.KeyTime = KeyTime.FromTimeSpan(TimeSpan.FromSeconds(5));
             pkf.KeyFrames.Add(kf2);

             // The target is the route's Path, where the property path starts from Path.Data.
             Storyboard.SetTarget(pkf, path.Path);
             Storyboard.SetTargetProperty(pkf, new PropertyPath("((System.Windows.Media.LineSegment)(((System.Windows.Media.PathGeometry)(Path.Data)).Figures[0].Segments[0])).Point"));
             Storyboard sb = new Storyboard();
             sb.Children.Add(pkf);
             // The storyboard is stored under "ds" and started.
             this.LayoutRoot.Resources.Remove("ds");
             this.LayoutRoot.Resources.Add("ds", sb);
             sb.Begin();
         }
         #endregion

}
}
