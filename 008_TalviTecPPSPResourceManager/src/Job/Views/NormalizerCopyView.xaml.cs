/*
 * Declares NormalizerCopyView, an empty view that reuses JobResCopyCommonView for normalizer
 * copying.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    public class NormalizerCopyView : JobResCopyCommonView
    {
        public NormalizerCopyView()
        {
        }
    }
}
