/*
 * Builds the start menu as four items with ids 1 to 4 and localized texts. The texts are read
 * once, so they stay in the language that was active when the view model was created.
 */
using System.Collections.ObjectModel;

namespace Fensavik
{
    public class StartPageViewModel : BaseViewModel
    {
        public ObservableCollection<StartPageItem> Items { get; set; }

        public StartPageViewModel()
        {
            Title = Lang.TILLBAKA;
            Items = new ObservableCollection<StartPageItem>();

            Items.Add(new StartPageItem { Id = 1, Text = Lang.SAGENPLATSER });
            Items.Add(new StartPageItem { Id = 2, Text = Lang.SAGOMUSEET });
            Items.Add(new StartPageItem { Id = 3, Text = Lang.GEOCACHING });
            Items.Add(new StartPageItem { Id = 4, Text = Lang.INSTALLNINGAR });
        }
    }
}
