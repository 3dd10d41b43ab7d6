/*
 * Supplies one shared table of eleven cities with canvas coordinates, which the page adds as map
 * markers in array order.
 */
using System.Windows;


namespace slChinaMapWeb
{
    public static class CityData
    {
        /// <summary>
        /// The array order is also the order in which route segments join the markers, and every ID
        /// stays 0.
        /// </summary>
        public static City[] Cities = new City[]
        {
            new City( "青海",  new Point( 210, 250 )),
            new City( "甘肃",  new Point( 290, 260 )),
            new City( "重庆",  new Point( 335, 325 )),
            new City( "四川",  new Point( 280, 315 )),
            new City( "陕西",  new Point( 340, 270 )),
            new City( "云南",  new Point( 265, 395 )),
            new City( "北京",  new Point( 410, 185 )),
            new City( "湖南",  new Point( 380, 350 )),
            new City( "贵州",  new Point( 320, 365 )),
            new City( "广西",  new Point( 350, 405 )),
            new City( "湖北",  new Point( 380, 310 ))
        };

    }
}
