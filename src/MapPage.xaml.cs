using System.Globalization;
using Xamarin.Forms;
using Xamarin.Forms.Maps;
using Xamarin.Forms.Xaml;

namespace Fensavik
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MapPage : ContentPage
    {
        MapViewModel viewModel;

        /// <summary>
        /// The coordinates come as decimal degrees with a point, so they are parsed with the
        /// invariant culture whatever the phone's culture is.
        /// </summary>
        public MapPage(string name, string longitude, string latitude, string positionDescription)
        {
            BindingContext = viewModel = new MapViewModel(name, longitude, latitude, positionDescription);

            InitializeComponent();

            var position = new Position(
                double.Parse(latitude, CultureInfo.InvariantCulture),
                double.Parse(longitude, CultureInfo.InvariantCulture));

            Map map = new Map
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                HeightRequest = 600
            };
            map.Pins.Add(new Pin { Position = position, Label = name, Address = positionDescription });
            map.MoveToRegion(MapSpan.FromCenterAndRadius(position, Distance.FromKilometers(1)));

            // The map stands above the position text.
            sl.Children.Insert(0, map);
        }
    }
}
