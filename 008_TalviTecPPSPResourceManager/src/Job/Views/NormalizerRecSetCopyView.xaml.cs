/*
 * Declares a view that adds nothing to RecSetCopyCommonView and reuses its layout and behavior
 * unchanged.
 */
using System.Windows.Controls;
using System.Windows;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    public class NormalizerRecSetCopyView : RecSetCopyCommonView
    {
        public NormalizerRecSetCopyView()
        {
        }
    }
}
