/*
 * Drives the whole app through the console launcher as a user would, typing row numbers and b into
 * Launcher.Input and checking what Launcher.Show prints. Launch stores the wanted language before
 * a second start, so the app reads it at startup. Tap captures the screen by swapping Console.Out.
 * Pages are reached by their row numbers, so each test depends on the order of entries on every
 * screen it passes.
 */
using System;
using System.Globalization;
using System.IO;
using System.Threading;
using Fensavik;
using Xamarin.Forms;
using Xunit;

// The tests share one launched app: Xamarin.Forms' state is global.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Fensavik.Tests
{
    public class JobTests
    {
        // Starts the app as Android does, with this language stored (none for null).
        static void Launch(string language)
        {
            // The first start makes Application.Current exist so its properties can be cleared and
            // saved; the second start then reads that saved state, as after a restart.
            Launcher.Start();
            Application.Current.Properties.Clear();
            if (language != null)
                Application.Current.Properties["Language"] = language;
            Application.Current.SavePropertiesAsync().Wait();
            Launcher.Start();
        }

        // Types these lines on the phone's screen and returns what it shows then.
        static string Tap(params string[] lines)
        {
            var stdout = Console.Out;
            var screen = new StringWriter();
            // Everything printed while the lines run, such as the sound messages, lands in the
            // captured text too, not only the final screen.
            Console.SetOut(screen);
            foreach (var line in lines)
                Launcher.Input(line);
            Launcher.Show();
            Console.SetOut(stdout);
            // Dropping carriage returns lets the expected texts written with \n match on Windows
            // as well.
            return screen.ToString().Replace("\r", "");
        }

        static Page Top => ((NavigationPage)Application.Current.MainPage).CurrentPage;

        /// <summary>
        /// Reads the file shown by the Image named img on a page, also on a page no longer on
        /// screen.
        /// </summary>
        static string ImageFile(Page page) => ((FileImageSource)((ContentPage)page).FindByName<Image>("img").Source).File;

        [Fact]
        public void StartShowsTheFourEntriesInSwedishWhenNoLanguageIsStored()
        {
            Launch(null);

            var navigation = Assert.IsType<NavigationPage>(Application.Current.MainPage);
            Assert.IsType<StartPage>(navigation.RootPage);
            Assert.Contains("[1] Sägenplatser\n[2] Sagomuseet\n[3] Geocaching\n[4] Inst. Settings", Tap());
        }

        [Fact]
        public void GeocachingLeadsFromTheListToTheMapInTheCurrentLanguage()
        {
            Launch("en");
            // A culture that writes decimals with a comma: the coordinates must still parse.
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");

            Assert.Contains("[1] LIST ALL", Tap("3"));
            Assert.Contains("[1] The treasure chest at the mill\n[2] The troll's hideout", Tap("1"));
            var detail = Tap("2");
            Assert.Contains("== The troll's hideout ==", detail);
            Assert.Contains("The troll's hideout is among the stones", detail);
            Assert.Contains("Pin: The troll's hideout (57.2102, 14.5311) Skogsbrynet, Fensavik", Tap("1"));
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
        }

        [Fact]
        public void ALegendSitePlaysItsNarrationAndShowsItsImagesUntilItIsLeft()
        {
            Launch("de");

            Assert.Contains("[1] ALLE AUFLISTEN", Tap("1"));
            // Opens the list, then its second site, Die Quelle des Neck.
            var site = Tap("1", "2");
            Assert.Contains("== Die Quelle des Neck ==", site);
            Assert.Contains("♪ playing nacken_de.wav", site);
            Assert.Contains("Image: file:///android_asset/nacken1.png", site);
            Assert.Equal(File.ReadAllBytes(Path.Combine(AppContext.BaseDirectory, "Droid", "Assets", "nacken1.png")), new BaseUrl().LoadImageStream("nacken1.png"));
            // Kept so its image can still be checked after the page has left the screen.
            var left = Top;
            Assert.Contains("♪ stopped nacken_de.wav", Tap("b"));
            Tap("1");
            var shown = Top;

            // The first image's Tidkod is 3 seconds: the page shown goes on to its second image,
            // the page left does not.
            Thread.Sleep(3500);
            Assert.Equal("file:///android_asset/jattestenen2.png", ImageFile(shown));
            Assert.Equal("file:///android_asset/nacken1.png", ImageFile(left));
        }

        [Fact]
        public void TheMuseumPageIsInTheCurrentLanguage()
        {
            Launch("en");

            var museum = Tap("2");
            Assert.Contains("== The Museum of Legends ==", museum);
            Assert.Contains("In the museum you meet trolls", museum);
        }

        [Fact]
        public void ALinkOnTheSettingsPageOpensItsAddress()
        {
            Launch(null);

            Assert.Contains("I samarbete med\n[1] Geocaching", Tap("4"));
            Assert.Contains("== Geocaching ==\nhttps://www.geocaching.com", Tap("1"));
        }

        [Fact]
        public void AChosenLanguageShowsAtOnceAndAfterARestart()
        {
            Launch(null);

            // The settings page's third row is the language entry; Svenska carries the tick
            // because no language is stored.
            Assert.Contains("[1] Svenska ✓\n[2] English\n", Tap("4", "3"));
            Assert.Contains("In association with", Tap("2"));
            Assert.Contains("[1] Legendary places", Tap("b"));
            // A second start reads the saved properties, as after restarting the phone.
            Launcher.Start();
            Assert.Contains("[1] Legendary places", Tap());
        }

        [Fact]
        public void AnUnknownLanguageGivesTheSwedishTexts()
        {
            Launch("fr");

            // The test expects a stored prefix that has no texts to fall back to Swedish.
            Assert.Contains("[1] Sägenplatser", Tap());
        }
    }
}
