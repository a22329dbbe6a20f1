/*
 * Reads bundled Android assets through the Forms context's asset manager, as raw text, as raw
 * bytes or as parsed XML. It also builds file URLs that point into the asset folder.
 */
using System.IO;
using System.Xml.Linq;
using Xamarin.Forms;

namespace Fensavik
{
    public class BaseUrl : IBaseUrl
    {
        public string Get()
        {
            return "file:///android_asset/";
        }

        public string LoadText(string filename)
        {
            string sourceText = "";

            // load from Android
            using (StreamReader sr = new StreamReader(Forms.Context.Assets.Open(filename)))
            {
                sourceText = sr.ReadToEnd();
            }

            return sourceText;
        }

        public byte[] LoadImageStream(string filename)
        {
            byte[] data;

            // load from Android
            Stream input = Forms.Context.Assets.Open(filename);

            // Both streams are disposed when the block ends, including when the copy throws.
            using (input)
            using (MemoryStream ms = new MemoryStream())
            {
                // An asset stream has no Length, so it is copied to its end.
                input.CopyTo(ms);
                data = ms.ToArray();
            }

            return data;
        }

        public string GetImagePath(string filename)
        {
            // load from Android
            return "file:///android_asset/" + filename;
        }

        public XDocument LoadXML(string filename)
        {
            XDocument doc = null;

            // load from Android
            Stream stream = Forms.Context.Assets.Open(filename);

            // The whole document is parsed into memory before the stream is closed, so the
            // returned XDocument no longer depends on the stream.
            doc = XDocument.Load(stream);
            stream.Close();

            return doc;
        }
    }
}
