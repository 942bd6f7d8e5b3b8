/*
 * Declares an editing view that adds nothing of its own: its constructor is empty, so all layout
 * and behaviour come from JobResEditCommonWithTempView.
 */
using System.Windows.Controls;
using TalviTec.PPSP.Foundation;
using System.Windows;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    public class FormPropEditView : JobResEditCommonWithTempView
    {
        #region 外部メソッド
        public FormPropEditView()
        {
        }
        #endregion
    }
}
