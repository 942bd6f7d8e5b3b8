/*
 * Backs the colour patch property dialog and keeps no state of its own: every property forwards to
 * the model. The constructor sets up a file picker for EPS and TIFF images from the saved
 * settings. The picker is stored on the model, and its change events copy the picked file's name,
 * without its extension, into the patch name.
 */
using System;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Models;
using Res = TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework.Models.FileSelection;

namespace TalviTec.PPSP.ResourceManager.Job.ViewModels
{
    public class ColorPatchPropVM : PropsDialogViewModel<ColorPatchPropModel>
    {
        private ColorPatchPropModel _colorpatchPropModel;

        public ColorPatchPropVM(ColorPatchPropModel model)
            : base(model)
        {
            // The model must be stored before FileSelection is assigned, because that property
            // writes straight through to the model.
            _colorpatchPropModel = model;

            // 画像ファイル指定設定
            string filterType = Res.ApplicationStrings.jobRes_fileSelect_type + "|*.eps;*.tif;*.tiff";
            // The filter uses the label|patterns form, here a single entry that accepts .eps, .tif
            // and .tiff files.
            FileSelection = new OpenFileSelectionViewModel(filterType, false, FileSelectionViewModel.SelectableSourceType.AllSelectable, false);

            // 初期選択ソース
            if ("Client" == AppSettings.Current.ColorPatchSource)
            {
                // Only the exact setting value "Client" selects the client side; any other value,
                // including an empty one, falls back to the server.
                this.FileSelection.SourceType = FileSelectionSourceType.Client;
            }
            else
            {
                this.FileSelection.SourceType = FileSelectionSourceType.Server;
            }

            // 初期表示フォルダ
            if (AppSettings.Current.ColorPatchClientFolder != "")
            {
                // An empty saved folder means none was stored, so the picker's default client path
                // is used instead; the server folder below follows the same rule.
                this.FileSelection.InitialFolderPathClient = AppSettings.Current.ColorPatchClientFolder;
            }
            else
            {
                this.FileSelection.InitialFolderPathClient = this.FileSelection.DefaultClientPath;
            }
            if (AppSettings.Current.ColorPatchServerFolder != "")
            {
                this.FileSelection.InitialFolderPathServer = AppSettings.Current.ColorPatchServerFolder;
            }
            else
            {
                this.FileSelection.InitialFolderPathServer = this.FileSelection.DefaultServerPath;
            }

            // ファイルが選択されたときに、ファイル名をテキストボックスに設定する
            this.FileSelection.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(FileSelect_PropertyChanged);
        }

        /// <summary>
        /// ファイルが選択されたときに、ファイル名をテキストボックスに設定する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FileSelect_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only changes to SelectedFileName matter; other picker property changes are ignored.
            if (e.PropertyName == "SelectedFileName")
            {
                int pos = 0;
                if ((this.FileSelection.SelectedFilePath != null) && (this.FileSelection.SelectedFileName != ""))
                {
                    // The extension is cut at the last dot, so "patch.v2.tif" gives "patch.v2". A
                    // name with no dot (-1) or whose only dot comes first (0) is kept whole.
                    pos = this.FileSelection.SelectedFileName.LastIndexOf(".");
                    if (pos > 0)
                    {
                        this.JobRecListNameProp = this.FileSelection.SelectedFileName.Substring(0, pos);
                    }
                    else
                    {
                        this.JobRecListNameProp = this.FileSelection.SelectedFileName;
                    }
                    // The setter writes to the model without notifying, so the change is announced
                    // here for the bound text box.
                    this.OnPropertyChanged("JobRecListNameProp");
                }
            }
        }

        /// <summary>
        /// Colorpatchの名前
        /// </summary>
        public string JobRecListNameProp
        {
            get { return _colorpatchPropModel.JobRecListNameProp; }
            set { _colorpatchPropModel.JobRecListNameProp = value; }
        }
        /// <summary>
        /// Colorpatchのコメント
        /// </summary>
        public string JobRecListCommentProp
        {
            get { return _colorpatchPropModel.JobRecListCommentProp; }
            set { _colorpatchPropModel.JobRecListCommentProp = value; }
        }
        /// <summary>
        /// Colorpatchのファイル名
        /// </summary>
        public string JobRecListFileName
        {
            get { return _colorpatchPropModel.JobRecListFileName; }
            set { _colorpatchPropModel.JobRecListFileName = value; }
        }
        public bool IsSelectFile
        {
            get { return _colorpatchPropModel.IsSelectFile; }
            set { _colorpatchPropModel.IsSelectFile = value; }
        }
        /// <summary>
        /// ファイル選択
        /// </summary>
        public OpenFileSelectionViewModel FileSelection
        {
            // The picker lives on the model, so the change handler is attached only to the
            // instance created in the constructor; a picker assigned later through this setter has
            // no such handler.
            get { return _colorpatchPropModel.FileSelection; }
            set { _colorpatchPropModel.FileSelection = value; }
        }

    }
}
