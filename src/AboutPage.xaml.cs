/*
 * Shows an about list and a settings list. Picking an about entry opens its URL in a web view
 * page, and picking a settings entry opens the language page. After each pick the selection is
 * cleared so the same row can be picked again.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Fensavik
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AboutPage : ContentPage
    {
        AboutViewModel viewModel;

        public AboutPage()
        {
            InitializeComponent();

            BindingContext = viewModel = new AboutViewModel();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            // A new view model replaces the binding context each time the page appears, not only
            // when it is first built.
            BindingContext = viewModel = new AboutViewModel();
        }

        async void OnItemSelected(object sender, SelectedItemChangedEventArgs args)
        {
            var item = args.SelectedItem as AboutPageItem;
            // Clearing SelectedItem below raises this event again with no item, and this check
            // ignores that call.
            if (item == null)
                return;

            await Navigation.PushAsync(new WebViewPage(new WebViewPageViewModel(item.Name, item.URL)));

            // Manually deselect item
            ItemsListView.SelectedItem = null;
        }

        async void OnSettingsSelected(object sender, SelectedItemChangedEventArgs args)
        {
            var item = args.SelectedItem as AboutPageItem;
            if (item == null)
                return;

            await Navigation.PushAsync(new Language());

            // Manually deselect item
            ItemsListView2.SelectedItem = null;
        }
    }
}
