/*
 * Plays a place's narration and shows its images as a timed slideshow in the stored language. The
 * constructor picks the audio file and image list by language prefix, shows the first image and
 * starts a chain of timers. Each image's Tidkod is the number of seconds before the next image
 * appears. OnDisappearing stops the audio and ends the chain through a shared flag.
 */
using Fensavik.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Fensavik
{
    public partial class VideoPage : ContentPage
    {
        
        private List<Bild> bildList; 
        /// <summary>
        /// Set when the page disappears; a pending timer checks it before changing the image.
        /// </summary>
        private bool shouldExit;
        private VideoViewModel viewModel;
        AudioPlayerService player;
        

        /// <summary>
        /// This constructor starts no audio or slideshow, so player and bildList stay null.
        /// </summary>
        public VideoPage()
        {
            InitializeComponent();
            var item = new Sagenplats();
            viewModel = new VideoViewModel(item);
            BindingContext = viewModel;
        }
        public VideoPage(Sagenplats item)
        {
            InitializeComponent();
            viewModel = new VideoViewModel(item);
            BindingContext = viewModel;
             player = new AudioPlayerService();
          
           // The language prefix chooses which audio file and image list are used.
           switch (Helper.LangPrefix())
            {
                case "sv":
                    player.PlaySound(item.LjudFil_sv);
                    bildList = item.Bilder_sv;
                    break;

                case "en":
                    player.PlaySound(item.LjudFil_en);
                    bildList = item.Bilder_en;
                    break;

                case "de":
                    player.PlaySound(item.LjudFil_de);
                    bildList = item.Bilder_de;
                    break;
            }
            // The first image is shown at once, and its Tidkod delays image 1. For example, with
            // Tidkod values 5 and 8, image 1 appears after 5 s and image 2 after 8 s more.
            var filename = bildList.First().Filnamn.ToLower();
            BaseUrl _baseUrl = new BaseUrl();
            img.Source = _baseUrl.GetImagePath(filename);
            ScheduleNextImage(1, bildList.First().Tidkod);
        }


        /// <summary>
        /// Shows image number index after delay seconds, then schedules the following one, so the
        /// whole slideshow is one chain of one-shot timers.
        /// </summary>
        void ScheduleNextImage(int index, int delay)
        {
            // Returning false makes each timer fire only once; the next image gets its own timer
            // through the recursive call.
            Device.StartTimer(TimeSpan.FromSeconds(delay), () => {
                if (shouldExit == true)
                    return false;

                Task.Factory.StartNew(async () =>
                {
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        // The chain ends when index reaches the count; with three images, index 3
                        // schedules nothing.
                        if (bildList.Count > index)
                        {
                            var filename = bildList[index].Filnamn.ToLower();
                            BaseUrl _baseUrl = new BaseUrl();
                            img.Source = _baseUrl.GetImagePath(filename);
                            ScheduleNextImage(index + 1, bildList[index].Tidkod);
                        }
                    });
                });
                return false;
            });
        }


        protected override void OnDisappearing()
        {
            base.OnDisappearing();

            // The null check covers the parameterless constructor, which creates no player.
            player?.StopSound();
            // A timer that is already pending still fires, but it returns at the flag check.
            shouldExit = true;
        }

    }
}
