/*
 * Gives localized UI texts as static properties. Each getter passes its LangId to GetText, which
 * picks the Swedish, English or German table by the current language prefix. Texts are looked up
 * on every read, so a prefix change shows on the next read. An unknown prefix falls back to
 * Swedish, and an id missing from the English or German table also falls back to the Swedish text.
 */
using System.Collections.Generic;
using Fensavik.Services;

namespace Fensavik
{
    /* Texter i aprekning */
    public static class Lang
    {
        /// <summary>
        /// The properties are computed, not cached; for example, reading SAGENPLATSER with prefix
        /// en returns Legendary places.
        /// </summary>
        static public string SAGENPLATSER { get => GetText(LangId.SAGENPLATSER); }
        static public string SAGOMUSEET { get => GetText(LangId.SAGOMUSEET); }
        static public string GEOCACHING { get => GetText(LangId.GEOCACHING); }
        static public string INSTALLNINGAR { get => GetText(LangId.INSTALLNINGAR); }
        static public string TILLBAKA { get => GetText(LangId.TILLBAKA); }
        static public string I_SAMARBETE_MED { get => GetText(LangId.I_SAMARBETE_MED); }
        static public string VISA_ALLA { get => GetText(LangId.VISA_ALLA); }
        static public string KARTA { get => GetText(LangId.KARTA); }
        static public string LYSSNA { get => GetText(LangId.LYSSNA); }
        static public string APPNAME { get => GetText(LangId.APPNAME); }

        /// <summary>
        /// The prefix is fetched on each call. Any value other than sv, en or de reaches the
        /// Swedish lookup after the switch.
        /// </summary>
        static string GetText(LangId id)
        {
            switch (Helper.LangPrefix())
            {
                case "sv": return GetText_sv(id);
                case "en": return GetText_en(id);
                case "de": return GetText_de(id);
            }
            return GetText_sv(id);
        }



        /// <summary>
        /// Swedish is the last fallback, and an id not matched here gives an empty string.
        /// </summary>
        static string GetText_sv(LangId id)
        {
            switch (id)
            {
                case LangId.SAGENPLATSER:       return "Sägenplatser";
                case LangId.SAGOMUSEET:         return "Sagomuseet";
                case LangId.GEOCACHING:         return "Geocaching";
                case LangId.INSTALLNINGAR:      return "Inst. Settings";
                case LangId.TILLBAKA:           return "Tillbaka";
                case LangId.I_SAMARBETE_MED:    return "I samarbete med";
                case LangId.VISA_ALLA:          return "Lista alla";
                case LangId.KARTA:              return "Karta";
                case LangId.LYSSNA:             return "Lyssna";
                case LangId.APPNAME:            return "Fensavik";

            }

            return "";
        }

        /// <summary>
        /// An id with no English case is passed on to the Swedish table instead of returning empty.
        /// </summary>
        static string GetText_en(LangId id)
        {
            switch (id)
            {
                case LangId.SAGENPLATSER: return "Legendary places";
                case LangId.SAGOMUSEET: return "The Museum of Legends";
                case LangId.GEOCACHING: return "Geocaching";
                case LangId.INSTALLNINGAR: return "Inst. Settings";
                case LangId.TILLBAKA: return "Back";
                case LangId.I_SAMARBETE_MED: return "In association with";
                case LangId.VISA_ALLA: return "List all";
                case LangId.KARTA: return "Map";
                case LangId.LYSSNA: return "Listen";
                case LangId.APPNAME: return "The Land of Legends";
            }

            return GetText_sv(id);
        }

        /// <summary>
        /// Follows the same rule as the English table: ids not matched here fall back to Swedish.
        /// </summary>
        static string GetText_de(LangId id)
        {
            switch (id)
            {
                case LangId.SAGENPLATSER: return "Die sagenumwobenen Plätze";
                case LangId.SAGOMUSEET: return "Das Märchenmuseum";
                case LangId.GEOCACHING: return "Geocaching";
                case LangId.INSTALLNINGAR: return "Inst. Settings";
                case LangId.TILLBAKA: return "Zurück";
                case LangId.I_SAMARBETE_MED: return "In Zusammenarbeit mit";
                case LangId.VISA_ALLA: return "Alle auflisten";
                case LangId.KARTA: return "Karte";
                case LangId.LYSSNA: return "Hören";
                case LangId.APPNAME: return "Das Mächenland";
            }

            return GetText_sv(id);
        }


    }
}
