using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

using TalviTec.PPSP.Framework;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    /// <summary>
    /// 印刷マスタクラス
    /// </summary>
    public abstract partial class SettingCommonTouchView
    {
        /// <summary>
        /// ViewModel
        /// </summary>
        public ViewModels.SettingCommonVM vm;

        /// <summary>
        /// 印刷マスタクラス
        /// </summary>
        public SettingCommonTouchView()
        {
            this.InitializeComponent();
            // The list asks for a refresh once, on its first load. The handler removes itself so
            // that later reloads, such as re-templating, do not dispatch it again.
            this.dgRecList.Loaded += dgRecList_Loaded;
            // Any sender can move keyboard focus to the list by raising this named event while the
            // view is loaded; the handler is removed when it is unloaded.
            this.Loaded += (s, e) => ServiceLocator.Event.AddEventHandler("JobRecListFocus", JobResourceListFocus);
            this.Unloaded += (s, e) => ServiceLocator.Event.RemoveEventHandler("JobRecListFocus", JobResourceListFocus);
            this.dgRecList.SelectionChanged += (s, e) =>
            {
                      // The data context is read on every change instead of using the vm field, so
                      // command states follow whatever view model is currently bound.
                      var vm = this.DataContext as SettingCommonVM;
                      if (vm != null)
                      {
                          vm.SetCommandsSelectable();
                      }
            };
        }

        /// <summary>
        /// 資源一覧ロードイベント
        /// </summary>
        private void dgRecList_Loaded(object sender, RoutedEventArgs e)
        {
            ServerEvent evt = new ServerEvent { type = "JobRecListRefresh"};
            ServiceLocator.Event.DispatchEvent(evt);
            this.dgRecList.Loaded -= dgRecList_Loaded;
        }
        
        /// <summary>
        /// 一覧ダブルクリック
        /// </summary>
        private void JobRecList_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // A double-click opens the edit command only outside job-property mode. vm is null
            // until a derived view assigns it, so a double-click before then is ignored.
            if(vm != null && vm._model.IsJobProp == false)
            { 
                this.vm.EditCommand.Execute(this.vm);
            }
        }
        
        /// <summary>
        /// リスト非選択アイテムフォーカスイベントハンドラ
        /// </summary>
        private void JobResourceListFocus(TalviTec.PPSP.Services.ServerEventArgs e)
        {
            dgRecList.Focus();
        }
    }
}
