// Stand-in for Xamarin.Forms.Maps (not served here; its map is drawn by Android): the map with its
// pins and region, only what MapPage calls.
using System.Collections.Generic;

namespace Xamarin.Forms.Maps
{
    public class Map : View
    {
        public IList<Pin> Pins { get; } = new List<Pin>();
        public MapSpan VisibleRegion { get; private set; }

        /// <summary>
        /// VisibleRegion is set at once here, whereas in Xamarin.Forms.Maps the platform's map
        /// renderer reports it after the move.
        /// </summary>
        public void MoveToRegion(MapSpan mapSpan) => VisibleRegion = mapSpan;
    }

    public class Pin
    {
        public Position Position { get; set; }
        public string Label { get; set; }
        public string Address { get; set; }
    }

    public struct Position
    {
        public Position(double latitude, double longitude)
        {
            Latitude = latitude;
            Longitude = longitude;
        }

        public double Latitude { get; }
        public double Longitude { get; }
    }

    public class MapSpan
    {
        public Position Center { get; private set; }
        public Distance Radius { get; private set; }

        public static MapSpan FromCenterAndRadius(Position center, Distance radius) => new MapSpan { Center = center, Radius = radius };
    }

    public struct Distance
    {
        public double Meters { get; private set; }

        public static Distance FromKilometers(double kilometers) => new Distance { Meters = kilometers * 1000 };
    }
}
