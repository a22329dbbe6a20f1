/*
 * Lists the legend sites and opens a video page for the site tapped.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Fensavik
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SagenplatserListPage : ContentPage
    {
        SagenplatserListViewModel viewModel;

        public SagenplatserListPage()
        {
            InitializeComponent();

            BindingContext = viewModel = new SagenplatserListViewModel();
        }

        async void OnItemSelected(object sender, SelectedItemChangedEventArgs args)
        {
            var item = args.SelectedItem as Sagenplats;
            // Null comes in when the selection is cleared at the end of this handler, which raises
            // the event again.
            if (item == null)
                return;

            await Navigation.PushAsync(new VideoPage(item));

            // Manually deselect item
            ItemsListView.SelectedItem = null;
        }
    }
}
