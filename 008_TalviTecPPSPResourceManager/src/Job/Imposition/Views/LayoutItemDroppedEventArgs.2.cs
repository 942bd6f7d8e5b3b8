/*
 * Carries the dragged item and its new sheet offset to OnItemDropped subscribers.
 */
using System.Windows;
using System.Windows.Controls;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    public class LayoutItemDroppedEventArgs
    {
        public Point MovedPoint { set; get; }
        public ListBoxItem Item { get; set; }
    }
}
