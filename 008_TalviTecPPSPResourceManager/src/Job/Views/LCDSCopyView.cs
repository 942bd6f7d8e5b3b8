/*
 * A copy view for LCDS items that adds nothing to the shared job-resource copy view.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.Common.Views;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    internal class LCDSCopyView : JobResCopyCommonView
    {
        public LCDSCopyView()
        {
        }
    }
}
