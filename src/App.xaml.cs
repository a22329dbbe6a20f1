/*
 * Starts the app on StartPage inside a NavigationPage, so later pages can be pushed.
 */
using Xamarin.Forms;

namespace Fensavik
{
    public partial class App : Application
    {
        public App()
        {
            InitializeComponent();

            MainPage = new NavigationPage(new StartPage());
        }
    }
}
