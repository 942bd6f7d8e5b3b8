/*
 * Adds nothing to JobResCopyCommonView, and its empty constructor leaves all content and behaviour
 * to the base class.
 */
using TalviTec.PPSP.Controls;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    public class ImpositionCopyView : JobResCopyCommonView
    {
        public ImpositionCopyView()
        {
            
        }
    }
}
