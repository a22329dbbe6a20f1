/*
 * One entry of the settings page: its shown name and, for links, its address.
 */
namespace Fensavik
{
    public class AboutPageItem
    {
        public string Name { get; set; }
        public string URL { get; set; }
    }
}
