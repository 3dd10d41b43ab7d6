/*
 * Keeps an ordered list of map markers tied to one canvas. Adding a marker also puts it among the
 * canvas's children, while lookups by index, by city name and by point read only the list. Markers
 * stay in insertion order, which sets the vertex order of routes built from the collection.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace slChinaMapWeb
{
    public sealed class MapPointCollection : ICollection<MapPoint>
    {
        
        private List<MapPoint> _points;
        private Canvas _map;

        public MapPointCollection(Canvas map)
        {
            _map = map;
            _points = new List<MapPoint>();
        }

        /// <summary>
        /// 按索引获取MapPoint
        /// </summary>
        public MapPoint this[int index]
        {
            get
            {
                // Out-of-range indexes, including negatives, return null instead of throwing. With
                // 3 markers, index 3 or -1 gives null.
                if (index <= -1 || index >= _points.Count)
                    return null;
                else
                    return _points[index];
            }
        }

        /// <summary>
        /// 按名称获取MapPoint
        /// </summary>
        public MapPoint this[string name]
        {
            get
            {
                foreach (MapPoint p in _points)
                {
                    // Markers without a city are skipped. Names match ordinally ignoring case, and
                    // among duplicates the first one added wins.
                    if (p.GetCity != null && string.Compare(p.GetCity.Name, name, StringComparison.OrdinalIgnoreCase) == 0)
                    {
                        return p;
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// 按坐标获取MapPoint，找不到则返回null
        /// </summary>
        public MapPoint GetMapPoint(Point location)
        {

            foreach (MapPoint p in _points)
            {
                // RootBounds is the marker's own rectangle; the first marker containing the point wins.
                Rect r = p.RootBounds;
                if (r.Contains(location))
                {
                    return p;
                }
            }
            return null;
        }

        /// <summary>
        /// Wraps the city in a new marker, which positions itself from the city's Point.
        /// </summary>
        public void Add(City city)
        {
            this.Add(new MapPoint(city));
        }

        public void Add(MapPoint item)
        {
            // The canvas receives the marker before the list does, so if adding it to the canvas
            // throws, the list is left unchanged.
            _map.Children.Add(item);
            _points.Add(item);
        }

        public void Clear()
        {
            _points.Clear();
        }

        public bool Contains(MapPoint item)
        {
            return _points.Contains(item);
        }

        public void CopyTo(MapPoint[] array, int arrayIndex)
        {
            _points.CopyTo(array, arrayIndex);
        }

        public int Count
        {
            get { return _points.Count; }
        }

        bool ICollection<MapPoint>.IsReadOnly
        {
            get { return false; }
        }

        public bool Remove(MapPoint item)
        {
            return _points.Remove(item);
        }

        public IEnumerator<MapPoint> GetEnumerator()
        {
            return _points.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

    }
}
