/*
 * Declares a view that adds nothing to RecSetCopyCommonView and reuses it unchanged.
 */
using System.Windows.Controls;
using System.Windows;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    public class ImpositionRecSetCopyView : RecSetCopyCommonView
    {
        public ImpositionRecSetCopyView()
        {
        }
   }
}
