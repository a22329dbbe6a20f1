/*
 * Holds a title and a URL for a page that shows a web address. The parameterless constructor
 * leaves the URL unset.
 */
namespace Fensavik
{
    public class WebViewPageViewModel : BaseViewModel
    {
        public string URL { get; set; }

        public WebViewPageViewModel()
        {
            Title = "";
        }
        public WebViewPageViewModel(string name, string url)
        {
            Title = name;
            URL = url;
        }
    }
}
