/*
 * Loads every city of CityData into a MapPointCollection over a bare Canvas, anew for each test
 * since xUnit builds one instance per test. The tests check three lookups: by a location on the
 * map, by name in any letter case, and by position in insertion order. Unknown names and
 * out-of-range positions give null rather than throwing.
 */
using System.Windows;
using System.Windows.Controls;
using Xunit;

namespace slChinaMapWeb.Tests
{
    public class MapPointCollectionTests
    {
        private readonly MapPointCollection points = new MapPointCollection(new Canvas());

        public MapPointCollectionTests()
        {
            foreach (City c in CityData.Cities)
            {
                points.Add(c);
            }
        }

        [Fact]
        public void GetMapPointFindsTheMarkerAtALocation()
        {
            Assert.Same(points["甘肃"], points.GetMapPoint(new Point(292, 265)));
            foreach (City c in CityData.Cities)
            {
                Assert.Same(c, points.GetMapPoint(c.Point).GetCity);
            }
            Assert.Null(points.GetMapPoint(new Point(100, 100)));
        }

        [Fact]
        public void NameFindsTheMarkerInAnyLetterCase()
        {
            points.Add(new City("Beijing", new Point(500, 500)));
            // The city added last sits at Count − 1, after all the CityData markers.
            Assert.Same(points[points.Count - 1], points["BEIJING"]);
            Assert.Null(points["上海"]);
        }

        [Fact]
        public void IndexFindsTheMarkerInCityDataOrder()
        {
            Assert.Same(CityData.Cities[3], points[3].GetCity);
            Assert.Null(points[-1]);
            Assert.Null(points[points.Count]);
        }
    }
}
