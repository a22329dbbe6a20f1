/*
 * Shows the museum's description as HTML in the current language, loaded from a bundled file when
 * the page is built.
 */
using Fensavik.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Fensavik
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SagomuseetPage : ContentPage
    {
        SagomuseetPageViewModel viewModel;

        public SagomuseetPage()
        {
            BindingContext = viewModel = new SagomuseetPageViewModel();

            InitializeComponent();

            HtmlWebViewSource source = new HtmlWebViewSource();
            BaseUrl burl = new BaseUrl();

            // With the prefix de, the file is sagomuseet_de.html; a later language change shows
            // only on a new page.
            source.Html = burl.LoadText(string.Format("sagomuseet_{0}.html", Helper.LangPrefix()));
            WebView w = new WebView
            {
                Source = source,
                VerticalOptions = LayoutOptions.FillAndExpand,
                HeightRequest = 800
            };

            // Appended after the page's XAML children.
            sl.Children.Add(w);
        }
    }
}
