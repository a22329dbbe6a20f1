/*
 * Carries what the map page needs: a name, longitude and latitude as strings, a position
 * description and the localized map title.
 */
namespace Fensavik
{
    public class MapViewModel: BaseViewModel
    {
        public string Name { get; set; }

        public string Longitude { get; set; }
        public string Latitude { get; set; }
        public string PositionDescription { get; set; }

        public MapViewModel(string name, string longitude, string latitude, string positionDescription)
        {
            Title = Lang.KARTA;

            Name = name;
            Longitude = longitude;
            Latitude = latitude;
            PositionDescription = positionDescription;
        }
    }
}
