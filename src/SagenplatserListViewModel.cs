/*
 * Builds the legend place list in the constructor by parsing an XML asset. Each Saga element
 * becomes a Sagenplats with its names, file names and three picture lists, and afterwards Namn is
 * set to the name for the current language. The title comes from Lang, and LoadItemsCommand wraps
 * an async method that returns at once when IsBusy is set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Fensavik.Services;
using Xamarin.Forms;

namespace Fensavik
{
    public class SagenplatserListViewModel : BaseViewModel
    {
        public List<Sagenplats> Items { get; set; }
        public Command LoadItemsCommand { get; set; }

        public SagenplatserListViewModel()
        {
            Title = Lang.SAGENPLATSER;
            Items = new List<Sagenplats>();

            Items = LoadXMLData();

            LoadItemsCommand = new Command(async () => await ExecuteLoadItemsCommand());
        }


        /* LoadItemsCommand */
        async System.Threading.Tasks.Task ExecuteLoadItemsCommand()
        {
            if (IsBusy)
                return;
        }


        /* Ladda XML data */
        List<Sagenplats> LoadXMLData()
        {
            List<Sagenplats> data = null;

            BaseUrl burl = new BaseUrl();

            // Descendants finds Saga elements at any depth. Each named child must be present,
            // since reading Value on a missing element throws.
            data = (from s in burl.LoadXML("data.xml").Descendants("Saga")
                        select new Sagenplats
                        {
                            Namn_sv = s.Element("Namn_sv").Value,
                            Namn_de = s.Element("Namn_de").Value,
                            Namn_en = s.Element("Namn_en").Value,
                            Position = s.Element("Position").Value,
                            Longitude = s.Element("Longitude").Value,
                            Latitude = s.Element("Latitude").Value,
                            HtmlFil_sv = s.Element("HtmlFil_sv").Value,
                            HtmlFil_de = s.Element("HtmlFil_de").Value,
                            HtmlFil_en = s.Element("HtmlFil_en").Value,
                            LjudFil_sv = s.Element("LjudFil_sv").Value,
                            LjudFil_de = s.Element("LjudFil_de").Value,
                            LjudFil_en = s.Element("LjudFil_en").Value,
                            Bilder_sv = (from bilder in s.Elements("Bilder_sv").Descendants("Bild")
                                        select new Bild {
                                            // Pictures are collected from every Bild under any
                                            // Bilder_sv child of this Saga, and with none the list
                                            // is empty, not null. Tidkod text such as 12 gives 12,
                                            // while a non-numeric value throws FormatException and
                                            // stops the whole load.
                                            Filnamn = bilder.Element("Filnamn").Value,
                                            Tidkod = Convert.ToInt32(bilder.Element("Tidkod").Value)}
                                        ).ToList<Bild>(),
                            Bilder_en = (from bilder in s.Elements("Bilder_en").Descendants("Bild")
                                         select new Bild
                                         {
                                             // English pictures come from Bilder_en under the same
                                             // rules.
                                             Filnamn = bilder.Element("Filnamn").Value,
                                             Tidkod = Convert.ToInt32(bilder.Element("Tidkod").Value)
                                         }
                                        ).ToList<Bild>(),
                            Bilder_de = (from bilder in s.Elements("Bilder_de").Descendants("Bild")
                                         select new Bild
                                         {
                                             // German pictures come from Bilder_de. Each language
                                             // list is independent, so one Saga can have pictures
                                             // in one language and none in another.
                                             Filnamn = bilder.Element("Filnamn").Value,
                                             Tidkod = Convert.ToInt32(bilder.Element("Tidkod").Value)
                                         }
                                        ).ToList<Bild>(),
                        })
                        .ToList<Sagenplats>();

            /* Ta rätt namn */
            string prefix = Helper.LangPrefix();
            // Names are chosen after parsing, with the prefix read once. For a prefix other than
            // sv, en or de, Namn stays null.
            foreach (Sagenplats item in data)
            {
                switch (prefix)
                {
                    case "sv": item.Namn = item.Namn_sv; break;
                    case "en": item.Namn = item.Namn_en; break;
                    case "de": item.Namn = item.Namn_de; break;
                }
            }

            return data;
        }
    }
}
