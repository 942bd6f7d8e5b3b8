using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Portability.Helper;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    /// <summary>

    /// トラッピングのビュー。

    /// </summary>
    public class TrappingView : SettingCommonView
    {
        private TrappingModel _trpModel;
        private TrappingVM _trpVM;

        /// <summary>

        /// 初期化。

        /// </summary>
        public TrappingView()
        {
            // The model gets the view before the VM is built, so the model can act on the view
            // when ActionAuthority is off.
            _trpModel = new TrappingModel();
            _trpModel.SetView(this);                       //ActionAuthority OFF時の動作が出来ないので設定

            _trpVM = new TrappingVM(_trpModel, null);
            vm = _trpVM;
            this.DataContext = _trpVM;
        }

        /// <summary>

        /// 選択項目がスクロールビュー内に表示されるようスクロールバーを移動させる処理

        /// </summary>
        /// <remarks>

        /// 第1カラムを取得し、dgRecListのScrollIntoViewメソッドを使用し、

        /// 指定したアイテムが表示されるように一覧をスクロールを行います。

        /// </remarks>
        public void ScrollSelectView()
        {
            // Columns[0] is read before the null check, so a grid with no columns throws even when
            // nothing is selected.
            DataGridColumn target = dgRecList.Columns[0];

            // With no selection the list is left where it is.
            if (_trpModel.JobRscListSelect != null)
            {
                dgRecList.ScrollIntoView(_trpModel.JobRscListSelect, target);
            }
        }
    }
}
