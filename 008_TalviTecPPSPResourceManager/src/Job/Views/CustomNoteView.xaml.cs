/*
 * List view for custom note resources. The constructor creates the model, gives it this view
 * through SetView, wraps it in a CustomNoteVM and uses that as both vm and DataContext.
 * ScrollSelectView brings the model's selected item into view.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using Telerik.Windows.Controls;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    /// <summary>
    /// CustomNoteView.xaml <c>JX^Ê’miæ¾Û­K·Ìæêê¾ æ
    /// </c>
    /// </summary>
    public class CustomNoteView : SettingCommonView
    {
        private CustomNoteModel _customModel;
        private CustomNoteVM _customVM;
        /// <summary>
        /// RXgN^B
        /// </summary>
        public CustomNoteView()
        {
            _customModel = new CustomNoteModel();
            _customModel.SetView(this);
            _customVM = new CustomNoteVM(_customModel);
            vm = _customVM;
            DataContext = _customVM;
        }

        /// <summary>
        /// Ø è±ÝÉê·é¹v«Ì îñæêÉxXN[µÄñ¹B
        /// ·s ª\Ì èñÈ©Á½ÍxXNü·Èµæ¤É·éB
        /// </summary>
        public void ScrollSelectView()
        {
            // Needs at least one grid column, since column 0 is read even when nothing is
            // selected.
            DataGridColumn temp = dgRecList.Columns[0];
            // With no selection the grid is left where it is.
            if (_customModel.JobRscListSelect != null)
            {
                dgRecList.ScrollIntoView(_customModel.JobRscListSelect, temp);
            }
        }

    }
}
