/*
 * Builds the geocache list once, in the constructor, by parsing an XML asset into Geocache objects
 * and then setting each Namn to the name for the current language. LoadItemsCommand wraps an async
 * method that returns at once when IsBusy is set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Fensavik.Services;
using Xamarin.Forms;

namespace Fensavik
{
    public class GeocachingListViewModel : BaseViewModel
    {
        public List<Geocache> Items { get; set; }
        public Command LoadItemsCommand { get; set; }

        public GeocachingListViewModel()
        {
            Title = "Ceocacher";
            Items = new List<Geocache>();

            Items = LoadXMLData();

            LoadItemsCommand = new Command(async () => await ExecuteLoadItemsCommand());
        }

        /* LoadItemsCommand */
        async System.Threading.Tasks.Task ExecuteLoadItemsCommand()
        {
            if (IsBusy)
                return;
        }


        /* Ladda data fil */
        List<Geocache> LoadXMLData()
        {
            List<Geocache> data = null;

            BaseUrl burl = new BaseUrl();

            // Each Geocache element anywhere in the document becomes one object. Every listed
            // child element must exist, because Element returns null for a missing one and reading
            // Value on null throws.
            data = (from s in burl.LoadXML("sagomuseet_geo_xml.xml").Descendants("Geocache")
                    select new Geocache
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
                    })
                    .ToList<Geocache>();

            /* Ta ra rätt namn */
            string prefix = Helper.LangPrefix();
            // The prefix is read once before the loop. For a prefix other than sv, en or de, Namn
            // stays null.
            foreach (Geocache item in data)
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
