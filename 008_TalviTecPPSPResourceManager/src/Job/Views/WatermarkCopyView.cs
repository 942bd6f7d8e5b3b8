/*
 * A watermark copy view that adds nothing to JobResCopyCommonView; its layout and behaviour come
 * entirely from that base class.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework.Helpers;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    public class WatermarkCopyView : JobResCopyCommonView
    {
        public WatermarkCopyView()
            : base()
        {
        }
    }
}
