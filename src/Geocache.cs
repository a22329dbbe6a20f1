/*
 * Holds one geocache as read from XML: a name, a base HTML file name for each language, position
 * text and coordinates as strings. Namn is set later to the name for the current language.
 */
namespace Fensavik
{
    public class Geocache
    {
        public string Namn { get; set; }
        public string Namn_sv { get; set; }
        public string Namn_de { get; set; }
        public string Namn_en { get; set; }
        public string Position { get; set; }
        public string Longitude { get; set; }
        public string Latitude { get; set; }
        public string HtmlFil_sv { get; set; }
        public string HtmlFil_de { get; set; }
        public string HtmlFil_en { get; set; }
    }
}
