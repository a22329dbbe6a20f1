/*
 * Fills the settings page's data. The title and the cooperation heading are taken from Lang in the
 * current language when the view model is built. After that come two fixed link entries and one
 * settings entry.
 */
using System.Collections.ObjectModel;

namespace Fensavik
{
    public class AboutViewModel : BaseViewModel
    {
        public string ISamarbeteMed { get; set; }
        public ObservableCollection<AboutPageItem> Items { get; set; }
        public ObservableCollection<AboutPageItem> Settings { get; set; }

        public AboutViewModel()
        {
            Title = Lang.INSTALLNINGAR;
            ISamarbeteMed = Lang.I_SAMARBETE_MED;

            Items = new ObservableCollection<AboutPageItem>();
            Items.Add(new AboutPageItem { Name = "Geocaching", URL = "https://www.geocaching.com" });
            Items.Add(new AboutPageItem { Name = "Wikipedia: Sägen", URL = "https://sv.wikipedia.org/wiki/S%C3%A4gen" });

            // The entry is named like the Language page's title.
            Settings = new ObservableCollection<AboutPageItem>();
            // Unlike the links above, this entry gets no URL, so its URL stays null.
            Settings.Add(new AboutPageItem { Name = "Språk / Language" });
        }
    }
}
