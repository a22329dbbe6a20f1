/*
 * One start menu entry: the Id that StartPage switches on, and its shown text.
 */
namespace Fensavik
{
    public class StartPageItem
    {
        public int Id { get; set; }
        public string Text { get; set; }
    }
}
