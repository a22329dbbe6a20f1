// The ids that aapt gives the resources in this folder (its R.java), as Xamarin.Android's build
// writes them.
namespace Fensavik.Droid
{
    public partial class Resource
    {
        public partial class Drawable
        {
            public const int icon = 0x7f020000;
        }

        public partial class Layout
        {
            public const int Tabbar = 0x7f030000;
            public const int Toolbar = 0x7f030001;
        }

        public partial class Style
        {
            public const int MyTheme = 0x7f040000;
        }
    }
}
