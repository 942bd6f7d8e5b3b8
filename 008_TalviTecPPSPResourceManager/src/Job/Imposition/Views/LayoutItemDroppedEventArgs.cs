using System.Windows;
using System.Windows.Controls;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    /// <summary>
    /// Payload of OnItemDropped: the dragged ListBoxItem and its computed sheet offset.
    /// </summary>
    public class LayoutItemDroppedEventArgs
    {
        public Point MovedPoint { get; set; }

        public ListBoxItem Item { get; set; }
    }
}
