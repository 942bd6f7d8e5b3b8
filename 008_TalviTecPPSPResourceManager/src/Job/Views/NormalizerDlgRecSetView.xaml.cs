/*
 * Supplies the normalizer's resource-set view. All of its layout and behaviour comes from
 * RecSetCommonView, and the constructor adds nothing.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Portability.Helper;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    public class NormalizerDlgRecSetView : RecSetCommonView
    {
        public NormalizerDlgRecSetView()
        {
        }
    }
}
