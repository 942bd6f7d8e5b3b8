/*
 * Code-behind for a user-adjustment curve control. The constructor builds the XAML content and
 * hooks Loaded. When the control loads, the handler reads its DataContext as a
 * DeviceLinkProfileAdjustUserAdjustmentCurveVM.
 */
using TalviTec.PPSP.Framework;

using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework.Models;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    // 出力プロファイル制御：LUT調整の形状調整(ユーザー調整)コントロール
    // 拡張メモ：コントロールに関しアクセス修飾子は極力"private"とし
    //           使用箇所がある場合のみ"public"とすること
    public partial class DeviceLinkAdjustUserAdjustmentCurveView
    {
        #region コンストラクタ／デストラクタ

        // コンストラクタ
        public DeviceLinkAdjustUserAdjustmentCurveView()
        {
            InitializeComponent();
            this.Loaded += DeviceLinkAdjustUserAdjustmentCurveView_Loaded;
        }
        #endregion

        #region 非公開メソッド

        private void DeviceLinkAdjustUserAdjustmentCurveView_Loaded(object sender, RoutedEventArgs e)
        {
            // A direct cast throws InvalidCastException on load if DataContext is another type. A
            // null DataContext yields null.
            var viewModel = (DeviceLinkProfileAdjustUserAdjustmentCurveVM)this.DataContext;
        }

        #endregion


    }
}
