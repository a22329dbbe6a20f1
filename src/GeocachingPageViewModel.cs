/*
 * Supplies the geocaching page with its localized title and the list button text in upper case,
 * both read once at construction.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace Fensavik {
    public class GeocachingPageViewModel : BaseViewModel {

        public List<Geocache> Items { get; set; }
        public WebView wb { get; set; }
        public string VisaAlla { get; set; }

        public GeocachingPageViewModel() {
            Title = Lang.GEOCACHING;

            VisaAlla = Lang.VISA_ALLA.ToUpper();
        }

    }
}
