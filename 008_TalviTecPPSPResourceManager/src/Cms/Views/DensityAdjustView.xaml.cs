/*
 * View for density adjustment that adds nothing of its own; its empty constructor implicitly runs
 * the ColorResourceManagerView constructor, which loads the layout.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    /// <summary>
    /// 濃度調整のビュー
    /// </summary>
    public class DensityAdjustView : ColorResourceManagerView
    {
        public DensityAdjustView()
        {
        }
    }
}
