/*
 * Supplies the legend place page with its localized title and the list button text in upper case,
 * both read once at construction.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace Fensavik {
    public class SagenplatserPageViewModel : BaseViewModel {

        public List<Sagenplats> Items { get; set; }
        public WebView wb { get; set; }
        public string VisaAlla { get; set; }

        public SagenplatserPageViewModel() {
            Title = Lang.SAGENPLATSER;

            VisaAlla = Lang.VISA_ALLA.ToUpper();

        }

    }
}
