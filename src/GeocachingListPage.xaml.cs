/*
 * Lists the geocaches. Selecting one pushes a detail page with a new view model for that cache,
 * then clears the selection so the same row can be picked again.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Fensavik
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class GeocachingListPage : ContentPage
    {
        GeocachingListViewModel viewModel;

        public GeocachingListPage()
        {
            InitializeComponent();

            BindingContext = viewModel = new GeocachingListViewModel();
        }

        async void OnItemSelected(object sender, SelectedItemChangedEventArgs args)
        {
            var item = args.SelectedItem as Geocache;
            if (item == null)
                return;

            await Navigation.PushAsync(new GeocacheDetailPage(new GeocacheViewModel(item)));

            // Manually deselect item
            ItemsListView.SelectedItem = null;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            // The view model already fills Items in its constructor, so the load command runs only
            // if that left the list empty.
            if (viewModel.Items.Count == 0)
                viewModel.LoadItemsCommand.Execute(null);
        }
    }
}
