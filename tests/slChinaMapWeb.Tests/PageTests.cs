/*
 * Starts the application through PluginHost with standard output captured, so the alerts the stub
 * writes to the console can be read back. The tests check the resulting Page: one marker per city
 * at that city's canvas point with z-index 30, and an alert of the province name on a click. They
 * also check that the route button draws a purple path through all cities and stores a five-second
 * point animation under the resource key "ds".
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Shapes;
using Xunit;

// These tests read standard output, so none runs beside another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace slChinaMapWeb.Tests
{
    public class PageTests
    {
        private readonly System.IO.StringWriter output = new System.IO.StringWriter();
        private readonly Page page;

        public PageTests()
        {
            // Output is redirected before Start so that anything written during startup is
            // captured too; each test gets its own writer.
            Console.SetOut(output);
            page = (Page)PluginHost.Start(new App());
        }

        [Fact]
        public void StartPutsOneMarkerPerCityOnTheMap()
        {
            MapPoint[] markers = page.chinaMap.Children.Cast<MapPoint>().ToArray();
            Assert.Equal(CityData.Cities, markers.Select(m => m.GetCity));
            foreach (MapPoint marker in markers)
            {
                Point at = new Point((double)marker.GetValue(Canvas.LeftProperty), (double)marker.GetValue(Canvas.TopProperty));
                Assert.Equal(marker.GetCity.Point, at);
                Assert.Equal(30, marker.GetValue(Canvas.ZIndexProperty));
            }
        }

        [Fact]
        public void ClickingAMarkerOrItsEllipseAlertsTheProvince()
        {
            UIElement marker = page.chinaMap.Children[1];
            PluginHost.Click(marker);
            // The second element listed under the marker is clicked as its ellipse; both clicks
            // must give the same alert.
            PluginHost.Click(PluginHost.Elements(marker)[1]);
            Assert.Equal(new[] { "alert: 甘肃", "alert: 甘肃" }, output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries));
        }

        [Fact]
        public void RouteButtonDrawsTheRouteAndStoresItsStoryboard()
        {
            PluginHost.Click(page.btnline);

            Path path = (Path)page.chinaMap.Children.Last();
            Assert.Equal(Colors.Purple, ((SolidColorBrush)path.Stroke).Color);
            Assert.Equal(2.0, path.StrokeThickness);
            Assert.Equal(PenLineJoin.Round, path.StrokeLineJoin);
            PathFigure figure = ((PathGeometry)path.Data).Figures.Single();
            // The start is the first city's OffsetPoint, its canvas point moved by (+3, +4.5) to
            // the 6 × 9 marker's centre, so (213, 254.5) means that city sits at (210, 250).
            Assert.Equal(new Point(213, 254.5), figure.StartPoint);
            Assert.Equal(CityData.Cities.Skip(1).Select(c => c.OffsetPoint), figure.Segments.Cast<LineSegment>().Select(s => s.Point));

            Storyboard storyboard = (Storyboard)page.LayoutRoot.Resources["ds"];
            PointAnimationUsingKeyFrames animation = (PointAnimationUsingKeyFrames)storyboard.Children.Single();
            Assert.Equal(TimeSpan.FromSeconds(5), animation.Duration.TimeSpan);
            // The key frames follow only the first two line segments, so the animation covers the
            // second and third cities' offset points, not the start.
            Assert.Equal(figure.Segments.Take(2).Cast<LineSegment>().Select(s => s.Point), animation.KeyFrames.Select(k => k.Value));
        }

        [Fact]
        public void SecondRouteClickDrawsTheRouteAgain()
        {
            PluginHost.Click(page.btnline);
            object first = page.LayoutRoot.Resources["ds"];
            PluginHost.Click(page.btnline);

            Assert.Equal(2, page.chinaMap.Children.OfType<Path>().Count());
            // Empty output means the second click wrote no alert or other text.
            Assert.Equal("", output.ToString());
            Assert.IsType<Storyboard>(page.LayoutRoot.Resources["ds"]);
            Assert.NotSame(first, page.LayoutRoot.Resources["ds"]);
        }
    }
}
