/*
 * Shows the language choices and stores the one tapped. The handler writes the item's prefix into
 * the Application properties, saves them, and only then pops back, so the page that reappears
 * already reads the new prefix.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Fensavik
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Language : ContentPage
    {
        LanguagePageViewModel viewModel;

        public Language()
        {
            InitializeComponent();

            BindingContext = viewModel = new LanguagePageViewModel();
        }

        async void OnItemSelected(object sender, SelectedItemChangedEventArgs args)
        {
            var item = args.SelectedItem as LanguagePageItem;
            // A cleared selection arrives as null and is ignored.
            if (item == null)
                return;

            // Helper.LangPrefix reads the prefix under this key, also after a restart.
            Application.Current.Properties["Language"] = item.Prefix;
            await Application.Current.SavePropertiesAsync();

            await Navigation.PopAsync();
        }
    }
}
