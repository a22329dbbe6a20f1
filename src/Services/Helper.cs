/*
 * Returns the language code stored in the application's properties, or "sv" when no language is
 * stored.
 */
using Xamarin.Forms;

namespace Fensavik.Services
{
    public static class Helper
    {
        public static string LangPrefix()
        {
            if (!Application.Current.Properties.ContainsKey("Language"))
            {
                return "sv";
            }
            return Application.Current.Properties["Language"].ToString();
        }
    }
}
