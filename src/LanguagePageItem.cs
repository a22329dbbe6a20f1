/*
 * One language choice: its stored prefix, shown name and whether it is the current one.
 */
namespace Fensavik
{
    public class LanguagePageItem
    {
        public string Prefix { get; set; }
        public string Name { get; set; }
        public bool IsSelected { get; set; }
    }
}
