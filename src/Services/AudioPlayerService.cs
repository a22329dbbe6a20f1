using Android.Media;
using Xamarin.Forms;

namespace Fensavik.Services
{
    /// <summary>
    /// Plays a sound file from the APK's assets folder with Android's MediaPlayer.
    /// </summary>
    public class AudioPlayerService
    {
        MediaPlayer player;

        public void PlaySound(string file)
        {
            player = new MediaPlayer();
            player.SetDataSource(Forms.Context.Assets.OpenFd(file));
            player.Prepare();
            player.Start();
        }

        public void StopSound()
        {
            player.Stop();
            player.Release();
        }
    }
}
