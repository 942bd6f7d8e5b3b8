/*
 * Backs the output gamut viewer dialog by passing the model's comparison and file-name properties
 * through to the view. Changing the compare-with-other-file flag or the compare category makes the
 * file-select command re-check whether it can run. The command and the view model share one model,
 * so values set here are what the command sees. The close handler removes the per-client working
 * folder under local application data.
 */
using System;
using System.Windows;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.Cms.Models;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// OutputGamutViewerVM
    /// </summary>
    public class OutputGamutViewerVM : PropsDialogViewModel<OutputGamutViewerModel>
    {
        /// <summary>
        /// Model
        /// </summary>
        private OutputGamutViewerModel _model;
        /// <summary>
        /// 比較対象ファイル選択コマンド
        /// </summary>
        private OutputGamutViewerComptTargetFileSelectCommand _compTargetFileSelectCommand;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="model">model</param>
        public OutputGamutViewerVM(OutputGamutViewerModel model)
            : base(model)
        {
            _model = model;
        }

        /// <summary>
        /// 比較対象ファイル選択コマンド プロパティ
        /// </summary>
        public OutputGamutViewerComptTargetFileSelectCommand CompTargetFileSelectCommand
        {
            get
            {
                // Created on the first read and reused after that; it gets the same model as this
                // view model, so it reads the flag and category set through this class.
                return _compTargetFileSelectCommand ?? (_compTargetFileSelectCommand = new OutputGamutViewerComptTargetFileSelectCommand(_model));
            }
        }

        /// <summary>
        /// 他プロファイルと比較プロパティ
        /// </summary>
        public bool isCompareWithOtherFileCheck
        {
            get { return base.Model.IsCompareWithOtherFileCheck; }
            set
            {
                base.Model.IsCompareWithOtherFileCheck = value;
                // The command is made only when CompTargetFileSelectCommand is first read, so it
                // is reached through that property here.
                CompTargetFileSelectCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// 比較対象ファイル選択 プロパティ
        /// </summary>
        public string CompareTargetFileCategorySelected
        {
            get { return base.Model.CompareTargetFileCategorySelected; }
            set
            {
                // A null value is dropped: the model keeps its earlier category and the command is
                // not asked to re-check, so the category cannot be cleared through this setter.
                if (value != null)
                {
                    base.Model.CompareTargetFileCategorySelected = value;
                    CompTargetFileSelectCommand.RaiseCanExecuteChanged();
                }
            }
        }

        /// <summary>
        /// 出力ファイル表示プロパティ
        /// </summary>
        public string SelectedFileRscName
        {
            // Read-only here, so the view can only show this name; any change to it has to come
            // from the model.
            get { return base.Model.SelectedFileRscName; }
        }

        /// <summary>
        /// 比較ファイル表示プロパティ
        /// </summary>
        public string CompareTargetRscName
        {
            get { return base.Model.CompareTargetRscName; }
            set { base.Model.CompareTargetRscName = value; }
        }

        /// <summary>
        /// 比較先ファイル 表示プロパティ
        /// </summary>
        public Visibility CompTargetFileVisibility
        {
            get { return base.Model.CompTargetFileVisibility; }
            set { base.Model.CompTargetFileVisibility = value; }
        }

        /// <summary>
        /// ダイアログクローズイベントハンドラ
        /// </summary>
        /// <param name="sender">イベントの発生元</param>
        /// <param name="e">EventArgs参照</param>
        public void OutputGamutViewerClose(object sender, EventArgs e)
        {
            // 前回起動時のデータが残っていた場合は削除する
            string pathClient = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData)
                                + @"\GamutViewer_" + SystemConfiguration.Current.ClientUniqueID.ToString();
            // The folder name ends in this client's unique ID, so each client removes only its own
            // GamutViewer folder, for example GamutViewer_ followed by that ID.
            System.IO.DirectoryInfo di = new System.IO.DirectoryInfo(pathClient);
            if (!di.Exists)
            {
                return;
            }

            // Deletes recursively, with all contents, and any exception from the delete is
            // discarded, so the close handler does not throw from it.
            try
            {
                System.IO.Directory.Delete(pathClient, true);
            }
            catch
            {
            }
        }
    }
}
