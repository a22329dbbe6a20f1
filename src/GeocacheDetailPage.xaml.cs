/*
 * Shows one geocache. The page binds the given view model and loads that cache's HTML asset for
 * the current language into a web view added to the layout. Its map button opens a map page with
 * the title, the coordinates and the position text.
 */
using Fensavik.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Fensavik
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class GeocacheDetailPage : ContentPage
    {
        GeocacheViewModel viewModel;

        public GeocacheDetailPage()
        {
            InitializeComponent();

            var item = new Geocache ();
            viewModel = new GeocacheViewModel(item);
            BindingContext = viewModel;
        }
        public GeocacheDetailPage(GeocacheViewModel viewModel)
        {
            InitializeComponent();

            BindingContext = this.viewModel = viewModel;
            
            HtmlWebViewSource source = new HtmlWebViewSource();
            BaseUrl burl = new BaseUrl();

            string sourceText = "";

            // The stored base name gets an .html suffix, so an HtmlFil_en of cache1 loads the
            // asset cache1.html. For a prefix other than sv, en or de, the text stays empty and
            // the web view shows a blank page.
            switch (Helper.LangPrefix())
            {
                case "sv": sourceText = burl.LoadText (string.Format("{0}.html", viewModel.Item.HtmlFil_sv)); break;
                case "en": sourceText = burl.LoadText(string.Format("{0}.html", viewModel.Item.HtmlFil_en)); break;
                case "de": sourceText = burl.LoadText(string.Format("{0}.html", viewModel.Item.HtmlFil_de)); break;
            }

            // Create a WebView with the source and configurations from above
            source.Html = sourceText;
            // The web view is built in code and appended to sl after InitializeComponent has
            // created the XAML controls.
            WebView w = new WebView
            {
                Source = source,
                VerticalOptions = LayoutOptions.FillAndExpand,
                HeightRequest = 800
            };

            // Add the configured WebView to our current page
            sl.Children.Add(w);
        }

        async void ButtonMapClicked(System.Object sender, System.EventArgs e)
        {
            await Navigation.PushAsync(
                new MapPage(
                    viewModel.Title, 
                    viewModel.Item.Longitude, 
                    viewModel.Item.Latitude,
                    viewModel.Item.Position
                ));
        }
    }
}
