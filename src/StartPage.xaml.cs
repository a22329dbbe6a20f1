/*
 * Shows the start menu and opens the page for the chosen entry. The view model is rebuilt each
 * time the page appears, so after a return from the language page the entries use the new
 * language.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Fensavik
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class StartPage : ContentPage
    {
        StartPageViewModel viewModel;

        public StartPage()
        {
            InitializeComponent();

            BindingContext = viewModel = new StartPageViewModel();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            // A fresh view model on every appearance picks up a changed language.
            BindingContext = viewModel = new StartPageViewModel();
        }

        async void OnItemSelected(object sender, SelectedItemChangedEventArgs args)
        {
            var item = args.SelectedItem as StartPageItem;
            // Null comes in when the selection is cleared below, which raises this handler again.
            if (item == null)
                return;

            // Ids 1 to 4 open the four sections; any other id pushes nothing, but the selection is
            // still cleared.
            switch (item.Id)
            {
                case 1: await Navigation.PushAsync(new SagenplatserPage()); break;
                case 2: await Navigation.PushAsync(new SagomuseetPage()); break;
                case 3: await Navigation.PushAsync(new GeocachingPage()); break;
                case 4: await Navigation.PushAsync(new AboutPage()); break;
            }

            // Manually deselect item
            ItemsListView.SelectedItem = null;
        }
    }
}
