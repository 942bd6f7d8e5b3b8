/*
 * Carries a page change as cancelable event data through CancelEventArgs.Cancel.
 */
namespace TalviTec.PPSP.Portability
{
    public class PageChangingEventArgs : System.ComponentModel.CancelEventArgs
    {
        public PageChangingEventArgs(int newPageIndex)
        {
        }
   }
}
