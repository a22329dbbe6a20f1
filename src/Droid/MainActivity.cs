/*
 * Android launcher activity that hosts the shared Forms application. OnCreate sets the tab and
 * toolbar layouts, initializes Xamarin.Forms and Forms maps, and then loads App. GetText returns
 * the full text of a file bundled in the app's assets.
 */
using System.IO;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;

namespace Fensavik.Droid
{
    /// <summary>
    /// Listing screen size and orientation changes keeps the activity from being recreated on
    /// rotation, so the loaded Forms app keeps its state.
    /// </summary>
    [Activity(Label = "Fensavik", Icon = "@drawable/icon", Theme = "@style/MyTheme", MainLauncher = true, ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation)]
    public class MainActivity : global::Xamarin.Forms.Platform.Android.FormsAppCompatActivity
    {
       
        protected override void OnCreate(Bundle bundle)
        {

            // These layout resources must be set before base.OnCreate, because the Forms activity
            // inflates them there.
            TabLayoutResource = Resource.Layout.Tabbar;
            ToolbarResource = Resource.Layout.Toolbar;

            base.OnCreate(bundle);

            // Both Init calls run before LoadApplication, so pages built by App can use Forms and
            // maps.
            global::Xamarin.Forms.Forms.Init(this, bundle);
            global::Xamarin.FormsMaps.Init(this, bundle);
            LoadApplication(new App());
         
        }
        public string GetText(string file)
        {
            string text;
            // Disposing the reader also closes the asset stream it wraps.
            using (var reader = new StreamReader(Assets.Open(file)))
                text = reader.ReadToEnd();
            return text;
        }
        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
        }
    }
}
