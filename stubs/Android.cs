// Stand-in for the Android SDK (Android can't run here): only the members that MainActivity, BaseUrl
// and AudioPlayerService call. The assets are the files of src/Droid/Assets, copied beside the
// program. The MediaPlayer is a device with no speaker here: it tells on the screen what plays.
using System;
using System.IO;

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class)]
    public class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
        public string Icon { get; set; }
        public string Theme { get; set; }
        public bool MainLauncher { get; set; }
        public Content.PM.ConfigChanges ConfigurationChanges { get; set; }
    }

    public enum Result { Canceled = 0, Ok = -1 }

    public class Activity : Content.Context
    {
        protected virtual void OnCreate(OS.Bundle savedInstanceState) { }

        protected virtual void OnActivityResult(int requestCode, Result resultCode, Content.Intent data) { }

        // What Android does when it starts the activity.
        internal void Create() => OnCreate(null);
    }
}

namespace Android.Content
{
    public class Context
    {
        public Res.AssetManager Assets { get; } = new Res.AssetManager();
    }

    public class Intent { }
}

namespace Android.Content.PM
{
    [Flags]
    public enum ConfigChanges { Orientation = 0x80, ScreenSize = 0x400 }
}

namespace Android.Content.Res
{
    public class AssetManager
    {
        static readonly string Folder = Path.Combine(AppContext.BaseDirectory, "Droid", "Assets");

        public Stream Open(string fileName) => new AssetStream(File.OpenRead(Path.Combine(Folder, fileName)));

        public AssetFileDescriptor OpenFd(string fileName) => new AssetFileDescriptor { File = File.OpenRead(Path.Combine(Folder, fileName)) };
    }

    // An asset is read forward only, as on Android: its stream has no Length and cannot seek.
    class AssetStream : Stream
    {
        readonly FileStream file;

        internal AssetStream(FileStream file) { this.file = file; }

        public override bool CanRead => true;
        public override bool CanSeek => false;
        public override bool CanWrite => false;
        public override long Length => throw new NotSupportedException();
        public override long Position { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }

        public override int Read(byte[] buffer, int offset, int count) => file.Read(buffer, offset, count);
        public override long Seek(long offset, SeekOrigin origin) => throw new NotSupportedException();
        public override void SetLength(long value) => throw new NotSupportedException();
        public override void Write(byte[] buffer, int offset, int count) => throw new NotSupportedException();
        public override void Flush() { }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                file.Dispose();
            base.Dispose(disposing);
        }
    }

    public class AssetFileDescriptor
    {
        internal FileStream File;
    }
}

namespace Android.Media
{
    public class MediaPlayer
    {
        string source;

        public void SetDataSource(Content.Res.AssetFileDescriptor afd)
        {
            source = Path.GetFileName(afd.File.Name);
            afd.File.Dispose();
        }

        public void Prepare() { }

        public void Start() => Console.WriteLine("♪ playing " + source);

        public void Stop() => Console.WriteLine("♪ stopped " + source);

        public void Release() { }
    }
}

namespace Android.OS
{
    public class Bundle { }
}

namespace Android.Runtime
{
    public class GeneratedEnumAttribute : Attribute { }
}

namespace Android.Views { }

namespace Android.Widget { }
