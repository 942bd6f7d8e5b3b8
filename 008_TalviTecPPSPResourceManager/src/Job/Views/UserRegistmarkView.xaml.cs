/*
 * Registration mark settings view that builds its own UserRegistmarkModel and UserRegistmarkVM. It
 * hands the view model both to the base SettingCommonView and to DataContext. ScrollSelectView
 * scrolls dgRecList to the model's selected mark, using the first column as the horizontal target,
 * and does nothing when nothing is selected.
 */
namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    using System.Timers;
    using System.Windows.Controls;

    using TalviTec.PPSP.ResourceManager.Job.Models;
    using TalviTec.PPSP.ResourceManager.Job.ViewModels;
    using TalviTec.PPSP.Services;
    using TalviTec.PPSP.PrintService;
    using System.Windows;
    using Microsoft.Win32;
    using TalviTec.PPSP.Framework;
    using TalviTec.PPSP.Framework.Views;
    using TalviTec.PPSP.Foundation.Localizability;
    using System.Resources;
    using TalviTec.PPSP.Portability;
    using TalviTec.PPSP.Framework.Printer;
    using TalviTec.PPSP.Portability.Helper;

    public class UserRegistmarkView : SettingCommonView
    {
        /// <summary>レジストマークModel</summary>
        private UserRegistmarkModel _regmarkModel = null;

        /// <summary>レジストマーク編集画面のVM</summary>
        private UserRegistmarkVM _regmarkVM = null;

        /// <summary>コンストラクタ</summary>
        public UserRegistmarkView()
            : base()
        {
            _regmarkModel = new UserRegistmarkModel();
            // The view model must exist before the next lines, which give the same instance to the
            // base class and to the bindings.
            _regmarkVM = new UserRegistmarkVM(_regmarkModel);

            // ViewModelを共通viewにも設定
            vm = _regmarkVM;
            this.DataContext = _regmarkVM;
        }

        /// <summary>現在処理しているレジストマークの表示を調整する.</summary>
        public void ScrollSelectView()
        {
            // Columns[0] is read before the selection check, so the grid needs at least one column
            // even when nothing is selected.
            DataGridColumn column = dgRecList.Columns[0];//Columns[0]はID
            if (_regmarkModel.JobRscListSelect != null)
            {
                dgRecList.ScrollIntoView(_regmarkModel.JobRscListSelect, column);
            }
        }
    }
}
