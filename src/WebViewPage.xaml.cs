/*
 * Shows a web page. The constructor that takes a view model binds it and adds a WebView that loads
 * its URL to the layout sl.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Fensavik
{
    public partial class WebViewPage : ContentPage
    {

        WebViewPageViewModel viewModel;

        /// <summary>
        /// Binds a new view model but adds no WebView.
        /// </summary>
        public WebViewPage()
        {
            BindingContext = viewModel = new WebViewPageViewModel();
            InitializeComponent();

        }

        public WebViewPage(WebViewPageViewModel viewModel)
        {
            BindingContext = viewModel;
            InitializeComponent();

            
            var webView = new WebView
            {
                Source = viewModel.URL,
                HeightRequest = 800,
                VerticalOptions = LayoutOptions.FillAndExpand
            };
            
            // sl comes from the XAML, so this call must follow InitializeComponent.
            this.sl.Children.Add(webView);
           

        }

    }
}
