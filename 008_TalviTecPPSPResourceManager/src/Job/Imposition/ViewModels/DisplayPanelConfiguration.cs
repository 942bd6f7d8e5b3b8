/*
 * Grid position and visibility of one sheet-face panel. The setters raise nothing, so callers set
 * all three values and then call NotifyChange to announce them together.
 */
using TalviTec.PPSP.Foundation;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels
{
    public class DisplayPanelConfiguration : NotificationObject
    {
        public int Column { get; set; }

        public int ColumnSpan { get; set; }

        public bool Visible { get; set; }

        public void NotifyChange()
        {
            OnPropertyChanged("Column");
            OnPropertyChanged("ColumnSpan");
            OnPropertyChanged("Visible");
        }
    }
}
