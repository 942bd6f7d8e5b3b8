/*
 * Provides a cancelable page-change event argument and a DockPanel subclass under this library's
 * namespace.
 */
namespace TalviTec.PPSP.Portability
{
    using System.ComponentModel;

    /// <summary>
    /// Cancel is inherited from CancelEventArgs.
    /// </summary>
    public class PageChangingEventArgs : CancelEventArgs
    {
        public PageChangingEventArgs(int newPageIndex)
        {
        }
    }
}
namespace TalviTec.PPSP.Portability
{
    public class DockPanel : System.Windows.Controls.DockPanel
    {
        public DockPanel()
        {
        }
    }
}
