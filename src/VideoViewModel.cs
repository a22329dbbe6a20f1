/*
 * Wraps one legend place with its name in the current language as the title. For a prefix other
 * than sv, en or de, the title stays unset.
 */
using Fensavik.Services;

namespace Fensavik
{
    public class VideoViewModel : BaseViewModel
    {
        public Sagenplats Item { get; set; }

        public VideoViewModel(Sagenplats item)
        {
            switch (Helper.LangPrefix())
            {
                case "sv": Title = item.Namn_sv; break;
                case "en": Title = item.Namn_en; break;
                case "de": Title = item.Namn_de; break;
            }

            Item = item;
        }
    }
}
