/*
 * Data types for legend places read from XML. A Sagenplats holds names, HTML file names, sound
 * file names and picture lists for each language, plus position and coordinates. Each Bild pairs a
 * file name with an integer time code.
 */
using System.Collections.Generic;

namespace Fensavik
{
    public class Sagenplats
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
        public string LjudFil_sv { get; set; }
        public string LjudFil_de { get; set; }
        public string LjudFil_en { get; set; }
        public List<Bild> Bilder_sv { get; set; }
        public List<Bild> Bilder_en { get; set; }
        public List<Bild> Bilder_de { get; set; }
    }

    public class Bild
    {
        public string Filnamn { get; set; }
        /// <summary>
        /// This value is parsed with Convert.ToInt32, so the XML text must be an integer.
        /// </summary>
        public int Tidkod { get; set; }
    }
}
