/*
 * A combo box from the shared control library whose items key is fixed to "MediaSize" when it is
 * constructed.
 */
using System.Windows;
using System.Windows.Controls;

using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.Framework.Controls
{
    public class MediaSizeComboBox : TalviTec.PPSP.Controls.ComboBox
    {
        public MediaSizeComboBox()
        {
            this.ItemsKey = "MediaSize";
        }
    }
}
