/*
 * Code-behind for the shared job resource list (a search box over a data grid) and for
 * FormFactoryView, a subclass that adds nothing. User actions go to the SettingCommonVM in the
 * public vm field: a double-click runs EditCommand, search text goes to SetSearchKeyword, and
 * selection changes call SetCommandsSelectable. The selection handler reads DataContext rather
 * than vm. On the grid's first Loaded, the view dispatches a JobRecListRefresh server event and
 * hides the search box while vm is null. A JobRecListFocus event moves focus to the grid.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    public abstract partial class SettingCommonView : TalviTec.PPSP.Controls.UserControl
    {
        /// <summary>
        /// SettingCommonVM
        /// </summary>
        public ViewModels.SettingCommonVM vm;

        /// <summary>
        ///  コンストラクタ
        /// </summary>
        public SettingCommonView()
        {
            InitializeComponent();

            // Viewのロード完了時イベント
            dgRecList.Loaded += new RoutedEventHandler(dgRecList_Loaded);

            // ジョブリソース一覧フォーカス設定
            ServiceLocator.Event.AddEventHandler("JobRecListFocus", new Action<ServerEventArgs>(JobResourceListFocus));

            // リストダブルクリック
            dgRecList.MouseDoubleClick +=new MouseButtonEventHandler(JobRecList_MouseDoubleClick);

            // listのコマンド活性制御
            dgRecList.SelectionChanged += new SelectionChangedEventHandler((s, e) => { var jsvm = DataContext as ViewModels.SettingCommonVM; if (jsvm != null) jsvm.SetCommandsSelectable(); });

            // 検索内容が変更されたら
            searchTextBox.TextChanged += new TextChangedEventHandler(this.searchTextBox_TextChanged);
        }

        /// <summary>
        /// Viewロードイベント
        /// </summary>
        private void dgRecList_Loaded(object sender, RoutedEventArgs e)
        {
            // リスト更新
            PrintService.ServerEvent ev = new PrintService.ServerEvent()
            {
                type = "JobRecListRefresh"
            };
            // The refresh is dispatched before the handler detaches.
            ServiceLocator.Event.DispatchEvent(ev);

            // Removing the handler limits the refresh event to the first load, even if the grid is
            // loaded again.
            dgRecList.Loaded -= new RoutedEventHandler(dgRecList_Loaded);

            // 検索テキスト領域の非表示
            if (this.vm == null)
                this.searchTextBox.Visibility = System.Windows.Visibility.Collapsed;
        }

        /// <summary>
        /// ジョブリストダブルクリック
        /// </summary>
        private void JobRecList_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // Nothing here assigns vm; while it is null, a double-click does nothing.
            if (this.vm != null)
                vm.EditCommand.Execute(vm);
        }

        /// <summary>
        /// ジョブリソース一覧フォーカス設定
        /// </summary>
        private void JobResourceListFocus(ServerEventArgs e)
        {
            dgRecList.Focus();
        }

        /// <summary>
        /// 検索テキストが変更された際の処理
        /// </summary>
        private void searchTextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Each change passes the whole current text, including an empty string after the box
            // is cleared.
            string keyword = this.searchTextBox.Text;
            if (this.vm != null)
            {
                this.vm.SetSearchKeyword(keyword);
            }
        }
    } // end of class SettingCommonView


    public class FormFactoryView : SettingCommonView
    {
        /// <summary>
        ///  コンストラクタ
        /// </summary>
        public FormFactoryView()
            : base()
        {
        }
    }
}
