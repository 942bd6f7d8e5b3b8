using System;
using System.Windows;

using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework.Job;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Services;
using System.Collections.ObjectModel;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Framework.ResourceSet.Models;
using System.ComponentModel;
using TalviTec.PPSP.Foundation.Resources;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.ViewModels.FileSelection;
using TalviTec.PPSP.Framework.Models.FileSelection;


namespace TalviTec.PPSP.ResourceManager.Job.ViewModels
{
    /// <summary> 
    /// インポートJOB資源共通部VM
    /// </summary> 
    public class JobResImportCommonVM : PropsDialogViewModel<JobResImportCommonModel>
    {
        #region フィールド
        /// <summary>
        /// Typed reference to the same model passed to the base class, used by the properties
        /// below.
        /// </summary>
        JobResImportCommonModel _importModel = null;
        bool _cannotEdit = false;

        /// <summary>
        /// Indexed directly by the resource type number, so the order must match those numbers; an
        /// empty entry means that type has no filter, and a type of 23 or more throws
        /// IndexOutOfRangeException.
        /// </summary>
        private string[] ChangeFilter = new string[] { 
                "",
                "",
                Foundation.Resources.Messages.ApplicationStrings.Imposition_Resource_Import_FileSelect + "|*.imp",
                "|*.nrm",
                Foundation.Resources.Messages.ApplicationStrings.Trapping_Resource_Import_FileSelect + "|*.trp", 
                Foundation.Resources.Messages.ApplicationStrings.UserRegistmark_Resource_Import_FileSelect + "|*.tif;*.tiff;*.pmk",
                Foundation.Resources.Messages.ApplicationStrings.Watermark_Resource_Import_FileSelect + "|*.ps;*.pdf;*.tif;*.tiff;*.wmk",
                Foundation.Resources.Messages.ApplicationStrings.ClearPattern_Resource_Import_FileSelect + "|*.ps;*.pdf;*.tif;*.tiff;*.cpt",
                "",
                Foundation.Resources.Messages.ApplicationStrings.Form_Resource_Import_FileSelect + "|*.ps;*.pdf;*.tif;*.tiff;*.frm",
                "|*.pft",
                "",
                "",
                "",
                Foundation.Resources.Messages.ApplicationStrings.Pagination_Resource_Import_FileSelect + "|*.pgn",
                Foundation.Resources.Messages.ApplicationStrings.CustomNote_Resource_Import_FileSelect + "|*.ps;*.cmm",
                Foundation.Resources.Messages.ApplicationStrings.Note_Resource_Import_FileSelect + "|*.omm",
                Foundation.Resources.Messages.ApplicationStrings.ColorPatch_Resource_Import_FileSelect + "|*.eps;*.tif;*.tiff;*.clp",
                Foundation.Resources.Messages.ApplicationStrings.LCDS_Resource_Import_FileSelect_All + "|*.FNT;*.FRM;*.IMG;*.LGO;*.TIL;*.JDL;*.PDE;*.CME;*.TST|" +
                Foundation.Resources.Messages.ApplicationStrings.LCDS_Resource_Import_FileSelect_FNT + "|*.FNT|" +
                Foundation.Resources.Messages.ApplicationStrings.LCDS_Resource_Import_FileSelect_FRM + "|*.FRM|" +
                Foundation.Resources.Messages.ApplicationStrings.LCDS_Resource_Import_FileSelect_IMG + "|*.IMG|" +
                Foundation.Resources.Messages.ApplicationStrings.LCDS_Resource_Import_FileSelect_LGO + "|*.LGO|" +
                Foundation.Resources.Messages.ApplicationStrings.LCDS_Resource_Import_FileSelect_TIL + "|*.TIL|" +
                Foundation.Resources.Messages.ApplicationStrings.LCDS_Resource_Import_FileSelect_JDL + "|*.JDL|" +
                Foundation.Resources.Messages.ApplicationStrings.LCDS_Resource_Import_FileSelect_PDE + "|*.PDE|" +
                Foundation.Resources.Messages.ApplicationStrings.LCDS_Resource_Import_FileSelect_CME + "|*.CME|" +
                Foundation.Resources.Messages.ApplicationStrings.LCDS_Resource_Import_FileSelect_FRM + "|*.TST"};

        #endregion

        /// <summary> 
        /// コンストラクタ 
        /// </summary> 
        public JobResImportCommonVM(JobResImportCommonModel model)
            : base(model)
        {
            // The filter is taken from the table by nRecType; for example type 2 gives the
            // imposition filter for *.imp files.
            _importModel = model;

            // フィルターの切替え
            string filter = ChangeFilter[_importModel.nRecType];

            // フィルターの切替え
            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Mouse ||
                (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch
                    && ServiceBase.IsLoopback)
                )
            {
                // The server folder is offered on a workstation, or on a portable device connected
                // through loopback; otherwise only the client folder is offered.
                FileSelection = new OpenFileSelectionViewModel(filter,
                    true,
                    FileSelectionViewModel.SelectableSourceType.Server,
                    true, false);
            }
            else
            {
                FileSelection = new OpenFileSelectionViewModel(filter,
                    true,
                    FileSelectionViewModel.SelectableSourceType.Client,
                    true, false);
            }
            // 初期状態はサーバー
            FileSelection.SourceType = Framework.Models.FileSelection.FileSelectionSourceType.Server;

            //画面初期時、ログインユーザ配下のデータを選択する、ver702f
            FileSelection.InitialFolderPathServer = @"C:\Users\" ;

            // Subscribed last, so setting the source and path above does not trigger the name
            // update.
            FileSelection.PropertyChanged += FileSelect_PropertyChanged;
        }

        /// <summary>
        /// FileSelect_PropertyChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void FileSelect_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only a change of the selected file name updates the resource name; other file
            // selection changes are ignored.
            if (e.PropertyName == "SelectedFileName")
            {
                int nPos = 0;
                if (FileSelection.SelectedFilePath != null)
                {
                    // One selected file proposes its name without the extension; several files
                    // clear the name and lock it, since one name cannot fit all of them.
                    if (FileSelection.SelectedFileItems.Count == 1)
                    {
                        if (FileSelection.SelectedFileName != "")
                        {
                            // For example "sample.imp" gives "sample"; a name whose only dot is at
                            // position 0, such as ".imp", is used whole.
                            nPos = FileSelection.SelectedFileName.LastIndexOf(".");
                            if (nPos > 0)
                                JobRecListNameProp = FileSelection.SelectedFileName.Substring(0, nPos);
                            else
                                JobRecListNameProp = FileSelection.SelectedFileName;
                            NameCannotEdit = false;
                            OnPropertyChanged("JobRecListNameProp");
                        }
                    }
                    else
                    {
                        // With zero or several files selected, the name is cleared and cannot be
                        // edited.
                        NameCannotEdit = true;
                        JobRecListNameProp = "";
                        OnPropertyChanged("JobRecListNameProp");
                    }
                }
            }
        }


        #region プロパティ

        public string JobRecSetName
        {
            get { return _importModel.JobRecSetName; }
            set { _importModel.JobRecSetName = value; }
        }

        public int JobRecSetIndex
        {
            get { return _importModel.JobRecSetIndex; }
            // Negative values, as sent when a selector has no item chosen, are ignored so the
            // model keeps its last valid index.
            set
            {
                int nIndex = (int)value;

                if (nIndex >= 0)
                {
                    if (_importModel.JobRecSetIndex != nIndex)
                    {
                        _importModel.JobRecSetIndex = nIndex;
                    }
                }
            }
        }

        public ObservableCollection<ResourceSetItemModel> ImportJobRecSetAll
        {
            get
            {
                return _importModel.ImportJobRecSetAll;
            }
            // The setter does nothing, so a two-way binding cannot replace the model's list.
            set { }
        }

        public string JobRecListNameProp
        {
            get { return _importModel.JobRecListNameProp; }
            // No change notification is raised here; code that changes this value calls
            // OnPropertyChanged itself, as the file handler does.
            set { _importModel.JobRecListNameProp = value; }
        }

        public bool NameCannotEdit
        {
            get { return _cannotEdit; }
            set 
            {
                _cannotEdit = value;
                OnPropertyChanged("NameCannotEdit");
            }
        }
        public string JobRecListCommentProp
        {
            get { return _importModel.JobRecListCommentProp; }
            set { _importModel.JobRecListCommentProp = value; }
        }

        /// <summary> ファイル選択 </summary>
        public FileSelectionViewModel FileSelection { get; set; }

        //テンプレート関連
        public ObservableCollection<string> TemplateAll
        {
            get
            {
                return _importModel.TemplateAll;
            }
            set { }
        }

        public string TemplateName
        {
            get { return _importModel.TemplateName; }
            set 
            { 
                _importModel.TemplateName = value; 
            }
        }

        public int TemplateIndex
        {
            get { return _importModel.TemplateIndex; }
            set { _importModel.TemplateIndex = value; }
        }

        public Visibility IsVisibilityTemplate
        {
            get { return _importModel.IsVisibilityTemplate; }
            set { _importModel.IsVisibilityTemplate = value; }
        }

        public Visibility IsResSetSettingVisible
        {//ロールの時だけ設定を有効に
            // Depends on the first device entry, so DeviceInfo.Items must not be empty when this
            // is read.
            get
            {
                if (!DeviceInfo.Items[0].IsContinuousSheet)
                {
                    return Visibility.Collapsed;
                }
                return Visibility.Visible;
            }
        }

        public string BusyStateText
        {
            get { return Model.BusyStateText; }
        }

        public bool IsIndeterminateBusyState
        {
            get { return Model.IsIndeterminateBusyState; }
        }

        public int BusyStateProgressValue
        {
            get { return Model.BusyStateProgressValue; }
        }

        #endregion

        #region メソッド

        /// <summary>
        /// 保存処理
        /// </summary>
        /// <param name="completed"></param>
        public override void Apply(Action<bool> completed)
        {
            // ソース情報設定
            Model.SourceType = FileSelection.SourceType;

            // A missing folder stops the save with an error message and reports failure through
            // completed.
            if (FileSelection.SelectedFolderItem == null)
            {
                //フォルダが選択されていません。
                AsyncMessage.ShowErrorMessage(null, "jobRes_import_no_folder");
                completed(false);
                return;
            }
            Model.SelectedFolderPath = FileSelection.SelectedFolderItem.FullName;

            // Cleared before filling so files from an earlier failed apply are not sent twice.
            Model.SelectedFiles.Clear();
            if (FileSelection.SelectedFileItems != null)
            {
                foreach (FileItem item in FileSelection.SelectedFileItems)
                {
                    Model.SelectedFiles.Add(item.Name);
                }
            }

            // The model reports the result through completed, so this method does not call it
            // again on this path.
            Model.Apply(completed);
        }

        /// <summary>
        /// コメント欄の表示状態
        /// </summary>
        public Visibility CommentVisible
        {
            get { return _importModel.IsVisibilityComment; }
        }

        #endregion
    }
}
