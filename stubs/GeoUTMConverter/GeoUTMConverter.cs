// Stand-in for trafikappen.Utils.GeoUTMConverter, outside code that no registry
// serves. Only what GoogleMapCom.InvokeMap calls: ToUTM(lat, lon), then X and Y,
// the UTM easting and northing in meters of the WGS84 point in its own zone.
// The projection itself is ProjNET's.
using System;
using ProjNet.CoordinateSystems;
using ProjNet.CoordinateSystems.Transformations;

namespace trafikappen.Utils
{
    public class GeoUTMConverter
    {
        public double X { get; private set; }
        public double Y { get; private set; }

        public void ToUTM(double latitude, double longitude)
        {
            int zone = Math.Min((int)Math.Floor((longitude + 180) / 6) + 1, 60);
            ProjectedCoordinateSystem utm = ProjectedCoordinateSystem.WGS84_UTM(zone, latitude >= 0);
            ICoordinateTransformation toUtm = new CoordinateTransformationFactory()
                .CreateFromCoordinateSystems(GeographicCoordinateSystem.WGS84, utm);
            double[] point = toUtm.MathTransform.Transform(new[] { longitude, latitude });
            X = point[0];
            Y = point[1];
        }
    }
}
