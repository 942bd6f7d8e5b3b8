/*
 * Builds the file chooser for the stock library import dialog, restores the last source and
 * folders from application settings, and hands it to the import model. Name, comment and
 * busy-state properties pass straight through to that model, so the view binds here while the
 * model keeps the state.
 */
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models.FileSelection;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Printer.Models;

namespace TalviTec.PPSP.ResourceManager.Printer.ViewModels
{
    /// <summary>
    /// 用紙ライブラリのインポート画面のViewModel。ファイル選択 (*.stk) をモデルに渡す。
    /// </summary>
    public class StockLibCfImportVM : PropsDialogViewModel<StockLibCfImportModel>
    {
        private readonly StockLibCfImportModel _importModel;

        public StockLibCfImportVM(StockLibCfImportModel model)
            : base(model)
        {
            _importModel = model;

            OpenFileSelectionViewModel fileSelection = new OpenFileSelectionViewModel("*.stk|*.stk", true);
            // 前回の参照先 (クライアント/サーバー) とフォルダを復元する
            if (fileSelection.SelectableType == FileSelectionViewModel.SelectableSourceType.Both)
            {
                // Only the exact string "Client" selects the client side; any other stored value
                // selects the server.
                if ("Client" == AppSettings.Current.StockLibCfSource)
                {
                    fileSelection.SourceType = FileSelectionSourceType.Client;
                }
                else
                {
                    fileSelection.SourceType = FileSelectionSourceType.Server;
                }
            }
            // When a saved folder is empty, the chooser's default path is used; the server folder
            // follows the same rule.
            fileSelection.InitialFolderPathClient = (AppSettings.Current.StockLibCfClientFolder != "")
                ? AppSettings.Current.StockLibCfClientFolder : fileSelection.DefaultClientPath;
            fileSelection.InitialFolderPathServer = (AppSettings.Current.StockLibCfServerFolder != "")
                ? AppSettings.Current.StockLibCfServerFolder : fileSelection.DefaultServerPath;

            // The chooser is stored on the model, and FileSelection reads it back from there, so
            // both share one instance.
            _importModel.FileSelection = fileSelection;
        }

        public FileSelectionViewModel FileSelection
        {
            get { return _importModel.FileSelection; }
        }

        public string StockName
        {
            get { return _importModel.StockName; }
            set { _importModel.StockName = value; }
        }

        public string StockComment
        {
            get { return _importModel.StockComment; }
            set { _importModel.StockComment = value; }
        }

        public string BusyStateText
        {
            get { return _importModel.BusyStateText; }
        }

        public bool IsIndeterminateBusyState
        {
            get { return _importModel.IsIndeterminateBusyState; }
        }

        public int BusyStateProgressValue
        {
            get { return _importModel.BusyStateProgressValue; }
        }
    }
}
