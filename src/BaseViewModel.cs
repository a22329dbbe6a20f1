/*
 * Holds the page title and busy flag that the view models inherit.
 */
namespace Fensavik
{
    public class BaseViewModel
    {
        public string Title { get; set; }
        public bool IsBusy { get; set; }
    }
}
