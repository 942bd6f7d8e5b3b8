/*
 * Drives a dialog for editing a form resource's properties on top of a FormPropEditModel, which
 * holds every value shown. The constructor builds a file picker for PS, PDF and TIFF files. It
 * chooses a client or server source and starting folders from AppSettings, then listens for file
 * picks so the name field is filled with the chosen file's name minus its extension. The
 * Information properties are read-only views that turn raw model numbers into display text. Their
 * empty setters ignore writes from bindings. The name, comment, template and thumbnail properties
 * read and write the model directly.
 */
using System;

using static TalviTec.PPSP.Foundation.Logger;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Foundation.Resources.Messages;

using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;

using static TalviTec.PPSP.Services.CommonInfoEnum;

using System.ComponentModel;
using System.Windows.Controls;
using System.Windows.Media;
using TalviTec.PPSP.Framework.Models.FileSelection;
using TalviTec.PPSP.Services;

using System.Collections.ObjectModel;

namespace TalviTec.PPSP.ResourceManager.Job.ViewModels
{
    /// <summary>
    /// Form Properties editing dialog's ViewModel
    /// </summary>
    public class FormPropEditVM : PropsDialogViewModel<FormPropEditModel>
    {
        // Model holds detail of Job
        FormPropEditModel _editModel;
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="model">Form Properties editing model</param>
        public FormPropEditVM(FormPropEditModel model)
            : base(model)
        {
            // The model must be stored first, because FileSelection below reads and writes
            // _editModel.FileSelection; assigning it before this line would throw a
            // NullReferenceException.
            _editModel = model;
            string filterStr = ApplicationStrings.jobRes_fileSelect_type2 + "|*.ps;*.pdf;*.tif;*.tiff";
            // The filter string pairs the localized label with the patterns after the bar. So only
            // .ps, .pdf, .tif and .tiff files are offered.
            FileSelection = new OpenFileSelectionViewModel(filterStr, false, FileSelectionViewModel.SelectableSourceType.Both, false, false);

            // The client source is used only when the setting is exactly "Client" (case-sensitive)
            // and ServiceBase.IsLoopback is false; any other combination falls through to the
            // server source.
            if (("Client" == AppSettings.Current.FormSource) && (false == Services.ServiceBase.IsLoopback))
            {
                FileSelection.SourceType = FileSelectionSourceType.Client;
            }
            else
            {
                FileSelection.SourceType = FileSelectionSourceType.Server;
            }

            // Only an empty setting falls back to the picker's default client path; any other
            // value is used as given.
            if (AppSettings.Current.FormClientFolder != "")
            {
                FileSelection.InitialFolderPathClient = AppSettings.Current.FormClientFolder;
            }
            else
            {
                FileSelection.InitialFolderPathClient = FileSelection.DefaultClientPath;
            }

            if (AppSettings.Current.FormServerFolder != "")
            {
                FileSelection.InitialFolderPathServer = AppSettings.Current.FormServerFolder;
            }
            else
            {
                FileSelection.InitialFolderPathServer = FileSelection.DefaultServerPath;
            }


            // The subscription lasts as long as the picker, so each later file pick updates the
            // job name through FileSelect_PropertyChanged.
            FileSelection.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(FileSelect_PropertyChanged);
        }

        #region override

        private void FileSelect_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Other picker property changes are ignored; only a change of the selected file name
            // renames the entry.
            if (e.PropertyName == "SelectedFileName")
            {
                int nDot = 0;
                if (FileSelection.SelectedFilePath != null && FileSelection.SelectedFileName != "") // On file select event
                {
                    // LastIndexOf finds the final dot. For "report.v2.pdf" it returns 9, so the
                    // name becomes "report.v2" and inner dots are kept.
                    nDot = FileSelection.SelectedFileName.LastIndexOf(".");

                    // The test is nDot > 0, so a name with no dot (-1) and a name that starts with
                    // its only dot, such as ".pdf" (0), both keep the whole file name.
                    if (nDot > 0)
                    {
                        JobRecListNameProp = FileSelection.SelectedFileName.Substring(0, nDot);
                    }
                    else
                    {
                        JobRecListNameProp = FileSelection.SelectedFileName;
                    }
                    // The JobRecListNameProp setter only writes to the model and raises no
                    // notification. This explicit call is what makes the bound name field show the
                    // new value.
                    OnPropertyChanged("JobRecListNameProp");
                }

            }
        }
        #endregion

        #region  Dialog Common

        /// <summary>
        /// Job Name
        /// </summary>
        public string JobRecListNameProp
        {
            get
            {
                return _editModel.JobRecListNameProp;
            }
            set
            {
                // The value goes straight into the model; no change notification is raised from
                // here.
                _editModel.JobRecListNameProp = value;
            }
        }

        /// <summary>
        /// Comment
        /// </summary>
        public string JobRecListCommentProp
        {
            get
            {
                return _editModel.JobRecListCommentProp;
            }
            set
            {
                _editModel.JobRecListCommentProp = value;
            }
        }
        #endregion

        #region Information

        /// <summary>
        /// Propertyt - Job name
        /// </summary>
        public string JobName
        {
            get
            {
                return _editModel.JobName;
            }
            // The empty setter lets the property take part in two-way bindings while discarding
            // every write; the shown value always comes from the model.
            set { }
        }

        /// <summary>
        /// Property - Page size ( like A4 )
        /// </summary>
        public string PaperSize
        {
            get
            {
                uint num = _editModel.PaperSize;
                // The raw number is turned into a readable size name by PaperSizeToString.
                return PaperSizeToString(num);
            }
            set { }
        }

        /// <summary>
        /// Property - Page number
        /// </summary>
        public string FormPageNum
        {
            get
            {
                uint num = _editModel.PageNum;
                // The count is shown as a plain decimal number.
                return num.ToString();
            }
            set { }
        }

        /// <summary>
        /// Property - Owner
        /// </summary>
        public string Owner
        {
            get
            {
                return _editModel.Owner;
            }
            set { }
        }

        /// <summary>
        /// Property - file type
        /// </summary>
        public string FileType
        {
            get
            {
                uint num = _editModel.FileType;
                string Filetype = "";
                // Only 0 and 1 are mapped; any other value leaves the result as the empty string.
                switch (num)
                {
                    case 0:
                        Filetype = "PS";
                        break;
                    case 1:
                        Filetype = "PDF";
                        break;
                }
                return Filetype;
            }
            set { }
        }

        /// <summary>
        /// Importd date
        /// </summary>
        public string InputDateTime
        {
            get
            {
                return _editModel.InputDateTime;
            }
            set { }
        }

        /// <summary>
        /// Property - file size
        /// </summary>
        public string FileSize
        {
            get
            {
                // The division is done in double, so fractional kilobytes are kept. For example,
                // 2560 bytes gives 2.5, shown as "2.5KB".
                double num = (double)_editModel.FileSize / 1024;
                // The format "0.#" keeps at most one decimal and drops a trailing zero: 1000 bytes
                // gives 0.977, rounded and shown as "1KB".
                return num.ToString("0.#") + "KB";
            }
            set { }
        }

        /// <summary>
        /// Property - Application
        /// </summary>
        public string Application
        {
            get
            {
                return _editModel.Application;
            }
            set { }
        }

        /// <summary>
        /// Property - Job status
        /// </summary>
        public string JobStatus
        {
            get
            {
                uint num = _editModel.JobStatus;
                string Jobstatus = "";
                // As with FileType, only 0 and 1 have text; any other status shows as an empty
                // string.
                switch (num)
                {
                    case 0:
                        Jobstatus = "Hold";
                        break;
                    case 1:
                        Jobstatus = "Error";
                        break;
                }
                return Jobstatus;
            }
            set { }
        }

        /// <summary>
        /// Property - Account
        /// </summary>
        public string Account
        {
            get
            {
                return _editModel.Account;
            }
            set { }
        }

        /// <summary>
        /// Property - Color Type
        /// </summary>
        public string ColorType
        {
            get
            {
                uint num = _editModel.ColorType;
                string Watermark_ColorType = "";
                // The labels come from localized ApplicationStrings. Here 1 is full color and 0 is
                // grayscale, and any other value gives an empty string.
                switch (num)
                {
                    case 1:
                        Watermark_ColorType = ApplicationStrings.JobRes_Watermark_FullColor;
                        break;
                    case 0:
                        Watermark_ColorType = ApplicationStrings.JobRes_Watermark_Grayscale;
                        break;
                }
                return Watermark_ColorType;
            }
            set { }
        }

        /// <summary>
        /// Property - Thumbnail
        /// </summary>
        public ResThumbImageViewModel JobResource_ThumbNail
        {
            get
            {
                return _editModel.Form_ThumbNail;
            }
            set
            {
                // The thumbnail view model is stored on the model itself, so the model and this
                // dialog share the same instance.
                _editModel.Form_ThumbNail = value; ;
            }
        }

        #endregion


        #region Common

        private string PaperSizeToString(uint nValue)
        {
            // The number is cast to COMM_MEDIA_SIZE with no range check. The name is looked up in
            // the shared list of all paper sizes, including custom ones, and includes the paper's
            // direction.
            return PaperSizeInfo.Current.AllPaperSizesWithCustom.GetOutputPaperSizeNameWithDirection((COMM_MEDIA_SIZE)nValue);
        }

        #endregion

        /// <summary>
        /// file selection mode
        /// </summary>
        public OpenFileSelectionViewModel FileSelection
        {
            get
            {
                // The picker is held by the model rather than by this view model, so the one built
                // in the constructor is the one the model holds afterwards.
                return _editModel.FileSelection;
            }
            set
            {
                _editModel.FileSelection = value;
            }
        }
        /// <summary>
        /// The setter ignores writes, so the list cannot be replaced through a binding. Changes to
        /// its contents still notify the view because it is an ObservableCollection.
        /// </summary>
        public ObservableCollection<string> TemplateAll
        {
            get
            {
                return _editModel.TemplateAll;
            }
            set { }
        }
        /// <summary>
        /// The template name and index are kept separately on the model; nothing here keeps them in
        /// step with each other or with TemplateAll.
        /// </summary>
        public string TemplateName
        {
            get
            {
                return _editModel.TemplateName;
            }
            set
            {
                _editModel.TemplateName = value;
            }
        }
        public int TemplateIndex
        {
            get
            {
                return _editModel.TemplateIndex;
            }
            set
            {
                _editModel.TemplateIndex = value;
            }
        }
    }

}
