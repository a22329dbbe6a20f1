/*
 * Declares the platform hooks for reading bundled files as text, bytes, image paths or XML.
 */
using System.Xml.Linq;

namespace Fensavik
{
    public interface IBaseUrl
    {
        string Get();
        string LoadText(string filename);
        byte[] LoadImageStream(string filename);
        string GetImagePath(string filename);
        XDocument LoadXML(string filename);
    }
}
