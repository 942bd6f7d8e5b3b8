/*
 * Backs a stock library export dialog by exposing the export model's name, comment and folder
 * selection to the view, all read and written straight through to that model. The constructor
 * builds the folder selection once, restricting it to client folders on pen-tablet devices and
 * otherwise allowing both sources, with the starting source taken from saved application settings.
 * Starting folders for client and server come from saved settings when those are non-empty, else
 * from the selection's defaults. Busy-state text, mode and progress are read-only pass-throughs
 * from the base model.
 */
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Services;
using System.Windows;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.Printer.Models;
using TalviTec.PPSP.ResourceManager.Printer.StockLib;
using TalviTec.PPSP.Framework.Models.FileSelection;
using TalviTec.PPSP.Foundation.Resources.Messages;

namespace TalviTec.PPSP.ResourceManager.Printer.ViewModels
{
    /// <summary>
    /// 用紙属性のダイアログのViewModel
    /// </summary>
    public class StockLibCfExportVM : PropsDialogViewModel<StockLibCfExportModel>
    {
        /// <summary>
        /// Holds the same model given to the base class, so the forwarding properties and the
        /// base's Model refer to one object.
        /// </summary>
        StockLibCfExportModel _exportModel = null;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="model"></param>
        public StockLibCfExportVM(StockLibCfExportModel model) :
            base(model)
        {
            _exportModel = model;

            // PPSP-10610 FileSelectionView - ラジオボタンを表示するかを判別
            // PPSP-10609 SaveFile - ラジオボタンを表示するかを判別
            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.PenTablet)
            {
                // Pen-tablet devices can only pick client folders, so the saved source setting is
                // not consulted.
                this.FolderSelection = new FolderSelectionViewModel(FileSelectionViewModel.SelectableSourceType.Client, false);
            }
            else
            {
                this.FolderSelection = new FolderSelectionViewModel(FileSelectionViewModel.SelectableSourceType.Both, false);

                // The saved source only matters when both sources are selectable.
                if (this.FolderSelection.SelectableType == FileSelectionViewModel.SelectableSourceType.Both)
                {
                    
                    // Only the exact, case-sensitive string "Client" selects the client side; any
                    // other saved value, including an empty one, selects the server.
                    if ("Client" == AppSettings.Current.StockLibCfSource)
                    {
                        this.FolderSelection.SourceType = FileSelectionSourceType.Client;
                    }
                    else
                    {
                        this.FolderSelection.SourceType = FileSelectionSourceType.Server;
                    }
                }
            }

            // An empty saved client folder falls back to the selection's default client path.
            if (AppSettings.Current.StockLibCfClientFolder != "")
            {
                this.FolderSelection.InitialFolderPathClient = AppSettings.Current.StockLibCfClientFolder;
            }
            else
            {
                this.FolderSelection.InitialFolderPathClient = this.FolderSelection.DefaultClientPath;
            }

            // Same fallback for the server side, using the default server path.
            if (AppSettings.Current.StockLibCfServerFolder != "")
            {
                this.FolderSelection.InitialFolderPathServer = AppSettings.Current.StockLibCfServerFolder;
            }
            else
            {
                this.FolderSelection.InitialFolderPathServer = this.FolderSelection.DefaultServerPath;
            }
        }

        #region Properties - とりあえず保留
        public string StockName
        {
            get { return _exportModel.StockName; }
            set { _exportModel.StockName = value; }
        }

        public string StockComment
        {
            get { return _exportModel.StockComment; }
            set { _exportModel.StockComment = value; }
        }

        /// <summary>
        /// The folder selection lives on the model, so the constructor's assignments are stored
        /// there.
        /// </summary>
        public FolderSelectionViewModel FolderSelection
        {
            get { return _exportModel.FolderSelection; }
            set { _exportModel.FolderSelection = value; }
        }

        #endregion Properties - とりあえず保留

        #region properties to Manage States - Set visibility and so on.

        // for Business Logic
        /// <summary>
        /// Busy状態時にアプリケーション全体に表示されるメッセージ
        /// </summary>
        public string BusyStateText => base.Model.BusyStateText;

        /// <summary>
        /// Busy状態での進行状況表示を不定状態で表示するか。
        /// true  : 不定状態(スライド動作する)
        /// false : 確定状態(0～100で推移する)
        /// </summary>
        public bool IsIndeterminateBusyState => base.Model.IsIndeterminateBusyState;

        /// <summary>
        /// Busy状態時の処理進捗。
        /// </summary>
        public int BusyStateProgressValue => base.Model.BusyStateProgressValue;


        #endregion properties to Manage States - Set visibility and so on.
    }
}
