/*
 * Shows the legend-sites introduction as HTML in the current language and offers a button to the
 * list of sites. The HTML file name is built from the stored language prefix, so the text follows
 * the choice made on the language page.
 */
using Fensavik.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Fensavik
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SagenplatserPage : ContentPage
    {
        SagenplatserPageViewModel viewModel;

        public SagenplatserPage()
        {
            BindingContext = viewModel = new SagenplatserPageViewModel();

            InitializeComponent();

            HtmlWebViewSource source = new HtmlWebViewSource();
            BaseUrl burl = new BaseUrl();

            // With the prefix en, this loads sagenplatser_en.html; the text is read once, when the
            // page is built.
            source.Html = burl.LoadText(string.Format("sagenplatser_{0}.html", Helper.LangPrefix()));
            WebView w = new WebView
            {
                Source = source,
                VerticalOptions = LayoutOptions.FillAndExpand,
                HeightRequest = 800
            };

            // Added after the children from the XAML, so the web view shows below them.
            sl.Children.Add(w);
        }

        async void ButtonListClicked(System.Object sender, System.EventArgs e)
        {
            await Navigation.PushAsync(new SagenplatserListPage());
        }
    }
}
