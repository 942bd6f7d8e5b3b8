/*
 * Builds the tray list screen. After the XAML is loaded, the constructor starts loading a tray
 * list model. When that succeeds, it picks a tray parts view model by the engine type of the first
 * device, binds it to the IotMimic part, and then binds a TrayListVM, built from the model and
 * that parts view model, to the whole view. If the load fails, neither data context is set.
 */
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.ResourceManager.Printer.ViewModels;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.ResourceManager.Printer.Models;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Services;
using EngineType = TalviTec.PPSP.Services.UPRTStructuresEnum.UPD_ENGINE;

namespace TalviTec.PPSP.ResourceManager.Printer.Views
{
    /// <summary> 
    /// TrayListViewのクラスです。 
    /// </summary> 
    public partial class TrayListView
    {
        /// <summary> 
        /// TrayListViewのコンストラクタ。 
        /// </summary> 
        public TrayListView()
            : base()
        {
            InitializeComponent();

            //Modelを生成  
            TrayListModel model = new TrayListModel();
            // The callback runs when loading completes; until then the view has no data context.
            model.LoadAsync(result =>
            {
                if (result)
                {
                    //IOTのミミックにてエンジンタイプによって処理を変更する
                    EngineType eEngine = DeviceInfo.Items[0].EngineType;   // IOTのエンジンタイプ取得
                    // Only the first entry of DeviceInfo.Items decides which branch runs.
                    if (eEngine == EngineType.PHENIX)
                    {
                        // IOTのミミックへのバインド
                        TrayPartsPhinVM _vm = new TrayPartsPhinVM();
                        this.IotMimic.DataContext = _vm;

                        // PREとPOSTの存在状態を確認して取得する
                        _vm.GetPrePostDeviceList(r =>
                        {
                            // レイアウト枠へのバインド
                            TrayListVM _dataVm = new TrayListVM(model, _vm);
                            // For PHENIX, and likewise MATTERHORN, the list view model is made
                            // inside the pre/post device callback, so the whole view is bound only
                            // after that list is fetched, while the mimic is bound before it.
                            this.DataContext = _dataVm;
                        });
                    }
                    else if (eEngine == EngineType.MATTERHORN)
                    {
                        // IOTのミミックへのバインド
                        TrayPartsMattVM _vm = new TrayPartsMattVM();
                        this.IotMimic.DataContext = _vm;

                        // PREとPOSTの存在状態を確認して取得する
                        _vm.GetPrePostDeviceList(r =>
                        {
                            // レイアウト枠へのバインド
                            TrayListVM _dataVm = new TrayListVM(model, _vm);
                            this.DataContext = _dataVm;
                        });
                    }
                    else
                    {
                        // IOTのミミックへのバインド
                        TrayPartsVM vm = new TrayPartsVM();
                        // Other engine types need no pre/post query, so both contexts are bound at
                        // once.
                        this.IotMimic.DataContext = vm;

                        // レイアウト枠へのバインド
                        TrayListVM dataVm = new TrayListVM(model, vm);
                        this.DataContext = dataVm;
                    }
                }
            });
        }
        
        private void TraySelect_Checked(object sender, System.Windows.RoutedEventArgs e)
        {
        }
    }
}
