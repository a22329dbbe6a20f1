/*
 * Wraps one geocache for the detail page, with its title in the current language and the map
 * button text in upper case.
 */
using Fensavik.Services;
using Xamarin.Forms;

namespace Fensavik
{
    public class GeocacheViewModel : BaseViewModel
    {
        public Geocache Item { get; set; }
        public string Karta { get; set; }

        public GeocacheViewModel(Geocache item = null)
        {
            // Title stays unset for a prefix other than sv, en or de.
            switch (Helper.LangPrefix())
            {
                case "sv": Title = item.Namn_sv; break;
                case "en": Title = item.Namn_en; break;
                case "de": Title = item.Namn_de; break;
            }

            Karta = Lang.KARTA.ToUpper();

            Item = item;
        }
    }
}
