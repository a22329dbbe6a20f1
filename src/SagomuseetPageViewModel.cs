/*
 * Gives the museum page its localized title, read once at construction.
 */
using System.Collections.Generic;

namespace Fensavik {
    public class SagomuseetPageViewModel : BaseViewModel {
        public List<Sagenplats> Items { get; set; }

        public SagomuseetPageViewModel() {
            Title = Lang.SAGOMUSEET;
        }
    }
}
