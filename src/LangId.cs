/*
 * Lists the keys of translated interface texts, from page names to the app's name.
 */
namespace Fensavik
{
    public enum LangId
    {
        SAGENPLATSER,
        SAGOMUSEET,
        GEOCACHING,
        INSTALLNINGAR,
        TILLBAKA,
        I_SAMARBETE_MED,
        VISA_ALLA,
        KARTA,
        LYSSNA,
        APPNAME
    }
}
