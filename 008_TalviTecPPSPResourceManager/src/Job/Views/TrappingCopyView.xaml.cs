using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using TalviTec.PPSP.ResourceManager.Common.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    /// <summary>

    /// 設定(複写)用のビュー。

    /// </summary>
    public class TrappingCopyView : JobResCopyCommonView
    {
    }
}
