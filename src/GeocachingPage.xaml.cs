/*
 * Shows the geocaching introduction by loading a language-specific HTML asset into a web view
 * appended to the layout. Its list button opens the geocache list page.
 */
using Fensavik.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Fensavik
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class GeocachingPage : ContentPage
    {
        GeocachingPageViewModel viewModel;

        public GeocachingPage()
        {
            BindingContext = viewModel = new GeocachingPageViewModel();

            InitializeComponent();

            HtmlWebViewSource source = new HtmlWebViewSource();
            BaseUrl burl = new BaseUrl();


            // The asset name is built from the prefix, so prefix de gives geocaching_de.html.
            string sourceText = burl.LoadText(string.Format("geocaching_{0}.html", Helper.LangPrefix()));
            source.Html = sourceText;
            WebView w = new WebView
            {
                Source = source,
                VerticalOptions = LayoutOptions.FillAndExpand,
                HeightRequest = 800
            };

            // Add the configured WebView to our current page
            sl.Children.Add(w);
        }

        async void ButtonListClicked(System.Object sender, System.EventArgs e)
        {
            await Navigation.PushAsync(new GeocachingListPage());
        }
    }
}
