using System;

namespace BingMap
{
    /// <summary>
    /// The spherical Web Mercator tile system of the imagery service: 256-pixel
    /// tiles, the world 256 * 2^zoom pixels wide, latitude clipped to where the
    /// projection stays square.
    /// </summary>
    public static class TileSystem
    {
        private const double EarthRadius = 6378137;
        private const double MinLatitude = -85.05112878;
        private const double MaxLatitude = 85.05112878;
        private const double MinLongitude = -180;
        private const double MaxLongitude = 180;

        private static double Clip(double n, double minValue, double maxValue)
        {
            return Math.Min(Math.Max(n, minValue), maxValue);
        }

        private static double MapSize(int levelOfDetail)
        {
            return 256.0 * Math.Pow(2, levelOfDetail);
        }

        /// <summary>
        /// Meters on the ground per pixel at a latitude and zoom level.
        /// </summary>
        public static double GroundResolution(double latitude, int levelOfDetail)
        {
            latitude = Clip(latitude, MinLatitude, MaxLatitude);
            // At the equator and zoom 0 this is 2π·6378137/256 ≈ 156543 m per pixel, halving with
            // each zoom step.
            return Math.Cos(latitude * Math.PI / 180) * 2 * Math.PI * EarthRadius / MapSize(levelOfDetail);
        }

        /// <summary>
        /// The pixel of the whole world's map that holds a point.
        /// </summary>
        public static void LatLongToPixelXY(double latitude, double longitude, int levelOfDetail, out int pixelX, out int pixelY)
        {
            latitude = Clip(latitude, MinLatitude, MaxLatitude);
            longitude = Clip(longitude, MinLongitude, MaxLongitude);

            double x = (longitude + 180) / 360;
            double sinLatitude = Math.Sin(latitude * Math.PI / 180);
            // y runs from 0 at the northern clip to 1 at the southern one; the equator gives 0.5
            // because the log of 1 is 0.
            double y = 0.5 - Math.Log((1 + sinLatitude) / (1 - sinLatitude)) / (4 * Math.PI);

            double mapSize = MapSize(levelOfDetail);
            // Adding 0.5 before the int cast rounds to the nearest pixel, and clipping to mapSize
            // - 1 keeps longitude 180 on the map. At zoom 1, (0, 0) gives 256.5, so pixel 256.
            pixelX = (int)Clip(x * mapSize + 0.5, 0, mapSize - 1);
            pixelY = (int)Clip(y * mapSize + 0.5, 0, mapSize - 1);
        }

        /// <summary>
        /// The latitude and longitude of a pixel of the whole world's map.
        /// </summary>
        public static void PixelXYToLatLong(int pixelX, int pixelY, int levelOfDetail, out double latitude, out double longitude)
        {
            double mapSize = MapSize(levelOfDetail);
            double x = (Clip(pixelX, 0, mapSize - 1) / mapSize) - 0.5;
            double y = 0.5 - (Clip(pixelY, 0, mapSize - 1) / mapSize);

            // This inverts the projection in LatLongToPixelXY, with y flipped so north is
            // positive.
            latitude = 90 - 360 * Math.Atan(Math.Exp(-y * 2 * Math.PI)) / Math.PI;
            longitude = 360 * x;
        }
    }
}
