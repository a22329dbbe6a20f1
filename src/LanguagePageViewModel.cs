/*
 * Builds the fixed list of three languages for the language page and marks as selected the one
 * whose prefix matches the current language prefix.
 */
using System.Collections.ObjectModel;

namespace Fensavik
{
    public class LanguagePageViewModel : BaseViewModel
    {
        public ObservableCollection<LanguagePageItem> Items { get; set; }

        public LanguagePageViewModel()
        {
            Title = "Språk / Language";

            Items = new ObservableCollection<LanguagePageItem>();

            string prefix = Fensavik.Services.Helper.LangPrefix();

            // At most one item is selected, and with an unknown prefix none is.
            Items.Add(new LanguagePageItem { Prefix = "sv", Name = "Svenska", IsSelected = prefix == "sv" ? true : false });
            Items.Add(new LanguagePageItem { Prefix = "en", Name = "English", IsSelected = prefix == "en" ? true : false });
            Items.Add(new LanguagePageItem { Prefix = "de", Name = "Deusche", IsSelected = prefix == "de" ? true : false });
        }

    }
}
