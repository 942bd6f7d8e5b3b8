/*
 * Backs the resource import dialog. It builds a file picker whose filter matches the resource type
 * being imported, suggests a resource name from the chosen file, and copies the picker's selection
 * into the model when the dialog is applied. The constructor chooses the filter from the model's
 * nRecType, so the model must already carry its record type when this view model is created. When
 * one file is selected, its name without the extension fills the name box and the box is unlocked.
 * Several files clear and lock the name instead. Apply copies the source type, the folder and the
 * file names into the model, then runs the model's own Apply.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Portability.Threading;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.Resources;
using TalviTec.PPSP.ResourceManager.Job.Task;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.ViewModels.FileSelection;
using TalviTec.PPSP.Framework.Models.FileSelection;

namespace TalviTec.PPSP.ResourceManager.Job.ViewModels
{
    public class JobResImportCommonVM : PropsDialogViewModel<JobResImportCommonModel>
    {
        JobResImportCommonModel _importModel;

        /// <summary>
        /// Lock flag for the name box, kept in the view model rather than in the model. It starts
        /// false, so the name is editable until a selection that is not a single file locks it.
        /// </summary>
        private bool _cannotEdit = false;       // AddRecSetの名前変更が可能か判別する
        /// <summary>
        /// Resourceに応じたファイルフィルター配列
        /// </summary>
        private string[] ChangeFilter = new string[]
        {
            "",
            "",
            Messages.ApplicationStrings.Imposition_Resource_Import_FileSelect + "|*.imp",
            "|*.nrm",
            Messages.ApplicationStrings.Trapping_Resource_Import_FileSelect + "|*.trp",
            Messages.ApplicationStrings.UserRegistmark_Resource_Import_FileSelect + "|*.tif;*.tiff;*.pmk",
            Messages.ApplicationStrings.Watermark_Resource_Import_FileSelect + "|*.ps;*.pdf;*.tif;*.tiff;*.wmk",
            Messages.ApplicationStrings.ClearPattern_Resource_Import_FileSelect + "|*.ps;*.pdf;*.tif;*.tiff;*.cpt",
            "",
            Messages.ApplicationStrings.Form_Resource_Import_FileSelect + "|*.ps;*.pdf;*.tif;*.tiff;*.frm",
            "|*.pft","","","",
            Messages.ApplicationStrings.Pagination_Resource_Import_FileSelect + "|*.pgn",
            Messages.ApplicationStrings.CustomNote_Resource_Import_FileSelect + "|*.ps;*.cmm",
            Messages.ApplicationStrings.Note_Resource_Import_FileSelect + "|*.omm",
            Messages.ApplicationStrings.ColorPatch_Resource_Import_FileSelect + "|*.eps;*.tif;*.tiff;*.clp"
        };

        #region プロパティ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public JobResImportCommonVM(JobResImportCommonModel model)
            : base(model)
        {
            _importModel = model;

            // The record type is a direct index into ChangeFilter, which has 18 entries, so only
            // types 0 to 17 are valid and any other value throws. For example, type 6 yields the
            // watermark filter of ps, pdf, tif, tiff and wmk files, type 9 the form filter and
            // type 16 the note filter. Indices holding an empty string give no filter text.
            string filter = ChangeFilter[_importModel.nRecType];

            // With a mouse the picker offers local sources, otherwise server sources; the other
            // three arguments are the same in both branches.
            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Mouse)
            {
                this.FileSelection = new OpenFileSelectionViewModel(
                    filter,
                    true,
                    FileSelectionViewModel.SelectableSourceType.Local,
                    true);
            }
            else
            {
                this.FileSelection = new OpenFileSelectionViewModel(
                    filter,
                    true,
                    FileSelectionViewModel.SelectableSourceType.Server,
                    true);
            }

            // なしから始まることはありえないので Server がないときは，Local になる．
            this.FileSelection.SourceType = FileSelectionSourceType.Server;
            this.FileSelection.InitialFolderPathServer = @"C:\Users\";

            // Subscribed last, so property changes raised while the picker is configured above
            // never reach the handler.
            this.FileSelection.PropertyChanged += FileSelect_PropertyChanged;
        }

        void FileSelect_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only the SelectedFileName notification is handled; every other picker change is
            // ignored.
            if (e.PropertyName == "SelectedFileName")
            {
                int point = 0;
                // While no path is selected nothing changes, and the previous name and lock state
                // remain.
                if (this.FileSelection.SelectedFilePath != null)
                {
                    // The name is filled only for exactly one file. A single file whose name is
                    // empty leaves everything unchanged.
                    if (this.FileSelection.SelectedFileItems.Count == 1)
                    {
                        if (this.FileSelection.SelectedFileName != "")
                        {
                            // LastIndexOf finds the final dot, so "cover.v2.wmk" becomes
                            // "cover.v2". A name with no dot (-1) or one starting with a dot such
                            // as ".wmk" (0) is used whole.
                            point = this.FileSelection.SelectedFileName.LastIndexOf(".");
                            if (point > 0)
                            {
                                this.JobRecListNameProp = this.FileSelection.SelectedFileName.Substring(0, point);
                            }
                            else
                            {
                                this.JobRecListNameProp = this.FileSelection.SelectedFileName;
                            }
                            this.NameCannotEdit = false;
                            // The JobRecListNameProp setter raises no notification itself, so the
                            // bound name box is told here.
                            this.OnPropertyChanged("JobRecListNameProp");
                        }
                    }
                    else
                    {
                        // Zero or several files lock the name and clear it. For example, picking
                        // three files leaves an empty, read-only name.
                        this.NameCannotEdit = true;
                        this.JobRecListNameProp = "";
                        this.OnPropertyChanged("JobRecListNameProp");
                    }
                }
            }
        }

        /// <summary>
        /// Import.JobResourceSet Name for JobRec
        /// </summary>
        public string JobRecSetName
        {
            get
            {
                return _importModel.JobRecSetName;
            }
            set
            {
                _importModel.JobRecSetName = value;
            }
        }
        /// <summary>
        /// Index for Import.JobResourceSet Name for JobRec
        /// </summary>
        public int JobRecSetIndex
        {
            get
            {
                return _importModel.JobRecSetIndex;
            }
            set
            {
                int _index = (int)value;
                // Negative values and repeats of the current index are never written to the model.
                // For example, 1 to -1 is ignored.
                if (_index >= 0 && _importModel.JobRecSetIndex != _index)
                {
                    _importModel.JobRecSetIndex = _index;
                }
            }
        }

        /// <summary>
        /// Import.JobResourceSet All
        /// </summary>
        public ObservableCollection<JobResourceSetItemModel> ImportJobRecSetAll
        {
            get
            {
                return _importModel.ImportJobRecSetAll;
            }
            // Empty setter: assignments from a binding are dropped, and the model's collection is
            // always returned.
            set
            {
                // Read Only
            }
        }

        /// <summary>
        /// JobRecListName
        /// </summary>
        public string JobRecListNameProp
        {
            get
            {
                return _importModel.JobRecListNameProp;
            }
            set
            {
                _importModel.JobRecListNameProp = value;
            }
        }

        /// <summary>
        /// For JobRecListName
        /// </summary>
        public bool NameCannotEdit
        {
            get
            {
                return _cannotEdit;
            }
            set
            {
                _cannotEdit = value;
                // Notifies on every assignment, even when the value is unchanged.
                this.OnPropertyChanged("NameCannotEdit");
            }
        }

        /// <summary>
        /// JobRecListComment
        /// </summary>
        public string JobRecListCommentProp
        {
            get
            {
                return _importModel.JobRecListCommentProp;
            }
            set
            {
                _importModel.JobRecListCommentProp = value;
            }
        }

        /// <summary>
        /// ファイル選択用VM
        /// </summary>
        public FileSelectionViewModel FileSelection
        {
            set;
            get;
        }

        /// <summary>
        /// TemplateAll
        /// </summary>
        public ObservableCollection<string> TemplateAll
        {
            get { return _importModel.TemplateAll; }
            // Empty setter, so the template list can only come from the model.
            set
            {
            }
        }
        /// <summary>
        /// TemplateName
        /// </summary>
        public string TemplateName
        {
            get { return _importModel.TemplateName; }
            set { _importModel.TemplateName = value; }

        }
        /// <summary>
        /// TemplateIndex
        /// </summary>
        public int TemplateIndex
        {
            get { return _importModel.TemplateIndex; }
            set { _importModel.TemplateIndex = value; }
        }
        /// <summary>
        /// IsVisibilityTemplate
        /// </summary>
        public Visibility IsVisibilityTemplate
        {
            get { return _importModel.IsVisibilityTemplate; }
            set { _importModel.IsVisibilityTemplate = value; }
        }

        /// <summary>
        /// IsResSetSettingVisible
        /// </summary>
        public Visibility IsResSetSettingVisible
        {
            get
            {
                // Only the first entry in DeviceInfo.Items is checked. The set choice is hidden
                // for an offline engine or a continuous-sheet device and shown otherwise. The
                // value is worked out again on every read, and no change notification is raised
                // for it.
                if ((UPRTStructuresEnum.UPD_ENGINE.UPD_FD_OFFLINE == DeviceInfo.Items[0].EngineType) || // オフラインデバイス
                    (DeviceInfo.Items[0].IsContinuousSheet))
                {
                    return System.Windows.Visibility.Collapsed;
                }
                else
                {
                    return System.Windows.Visibility.Visible;
                }
            }
        }
        #endregion

        #region 処理中インジケータ
        /// <summary>
        /// 進捗率100%表示
        /// </summary>
        public string BusyStateText
        {
            // These three busy readouts read the model on every access and have no setters.
            get { return base.Model.BusyStateText; }
        }
        /// <summary>
        /// 進捗率不定かどうか
        /// </summary>
        public bool IsIndeterminateBusyState
        {
            get { return base.Model.IsIndeterminateBusyState; }
        }
        /// <summary>
        /// Progress値
        /// </summary>
        public int BusyStateProgressValue
        {
            get { return base.Model.BusyStateProgressValue; }
        }
        #endregion //処理中インジケータ

        /// <summary>
        /// 指定したファイルフィルタで絞り込んだ情報を Model に適用する
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            // The picker state is copied into the model before the model's Apply runs, so the
            // model works on the current selection.
            base.Model.SourceType = FileSelection.SourceType;
            // Requires a selected folder item, because FullName is read from it without a null
            // check.
            base.Model.SelectedFolderPath = FileSelection.SelectedFolderItem.FullName;

            // インスタンス作り直しをすると，Binding が外れるので Clear で消す．
            base.Model.SelectedFiles.Clear();
            // If the picker has no item list, SelectedFiles stays empty after the Clear above.
            if (FileSelection.SelectedFileItems != null)
            {
                foreach (FileItem file in FileSelection.SelectedFileItems)
                {
                    // Only bare file names are stored; the folder travels separately in
                    // SelectedFolderPath.
                    base.Model.SelectedFiles.Add(file.Name);
                }
            }

            ((DialogModel)base.Model).Apply(completed);
        }
    }
}
