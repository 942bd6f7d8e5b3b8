/*
 * View model for editing a watermark's properties; it passes most values straight through to
 * WatermarkPropEditModel. The constructor sets up a single-file picker whose source and start
 * folders come from AppSettings, and it subscribes to the picker so that choosing a file fills in
 * the resource name from the file name. Display-only values such as paper size and color type are
 * turned into text when read, and their setters discard whatever is written.
 */
using System;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Collections.ObjectModel;
using System.ComponentModel;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Foundation.Localizability;
using TalviTec.PPSP.Services.CommonInfoEnum;
using TalviTec.PPSP.Framework.Models.SubModels;

namespace TalviTec.PPSP.ResourceManager.Job.ViewModels
{
    public class WatermarkPropEditVM : PropsDialogViewModel<WatermarkPropEditModel>
    {

        /// <summary>
        /// Same object as the base model; every pass-through property reads and writes it directly.
        /// </summary>
        WatermarkPropEditModel _editModel;

        public WatermarkPropEditVM(WatermarkPropEditModel model) : base(model)
        {
            _editModel = model;


            // ファイルダイアログ作成
            var fileTypes = ApplicationStrings.jobRes_fileSelect_type2 +
                            "|*.ps;*.pdf;*.tif;*.tiff";

            // Both client and server sources are allowed here; the next block picks which one is
            // selected at start.
            FileSelection = new Framework.ViewModels.OpenFileSelectionViewModel(fileTypes,
                                                                        multiSelect: false,
                                                                        sourceType: Framework.ViewModels.FileSelectionViewModel.SelectableSourceType.Both,
                                                                        onlyHtml5FileSystem:false);

            // Only the exact text Client selects the client side; any other value, null included,
            // selects the server.
            if (AppSettings.Current.WatermarkSource == "Client")
            {
                FileSelection.SourceType = Framework.Models.FileSelection.FileSelectionSourceType.Client;
            }
            else
            {
                FileSelection.SourceType = Framework.Models.FileSelection.FileSelectionSourceType.Server;
            }

            //所要約->0138:ウォータマークのクライアント側‏ディレクトリ、サーバー側ディレクトリは、Job Conditionで使用者が指定したパスを参照させる
            if (AppSettings.Current.WatermarkClientFolder != "")
            {
                // Only an empty setting falls back to the default path below; any other value,
                // null included, is used as the start folder.
                FileSelection.InitialFolderPathClient = AppSettings.Current.WatermarkClientFolder;
            }
            else
            {
                FileSelection.InitialFolderPathClient = FileSelection.DefaultClientPath;
            }


            if (AppSettings.Current.WatermarkServerFolder != "")
            {
                FileSelection.InitialFolderPathServer = AppSettings.Current.WatermarkServerFolder;
            }
            else
            {
                FileSelection.InitialFolderPathServer = FileSelection.DefaultServerPath;
            }


            FileSelection.PropertyChanged += new PropertyChangedEventHandler(FileSelect_PropertyChanged);

        }

        private void FileSelect_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "SelectedFileName")
            {
                int pos = 0;
                if (FileSelection.SelectedFilePath != null && FileSelection.SelectedFileName != "")
                {
                    // Only the last dot counts: logo.v2.pdf gives pos 7 and the name logo.v2. A
                    // name with no dot gives -1, and a name whose only dot is at the start, such
                    // as .wm, gives 0; both are kept whole.
                    pos = FileSelection.SelectedFileName.LastIndexOf(".");
                    if (pos > 0)
                    {
                        JobRecListNameProp = FileSelection.SelectedFileName.Substring(0, pos);
                    }
                    else
                    {
                        JobRecListNameProp = FileSelection.SelectedFileName;
                    }

                    // Raised here because the JobRecListNameProp setter only writes to the model
                    // and raises no notification itself.
                    this.OnPropertyChanged("JobRecListNameProp");
                }
            }
        }

        public string JobRecListNameProp
        {
            get { return _editModel.JobRecListNameProp; }
            set { _editModel.JobRecListNameProp = value; }
        }

        public string JobRecListCommentProp
        {
            get { return _editModel.JobRecListCommentProp; }
            set { _editModel.JobRecListCommentProp = value; }
        }

        public string JobName
        {
            get { return _editModel.JobName; }
            // The setter is empty, so JobName is read-only in effect and any value written through
            // a binding is dropped.
            set { }
        }

        public string PaperSize
        {
            get
            {
                // The stored number is cast to COMM_MEDIA_SIZE and turned into its text by
                // EnumUtility each time the property is read.
                uint nValue = _editModel.PaperSize;
                string sValue = PaperSizeToString(nValue);
                return sValue;
            }

            set { }
        }
        public string ColorType
        {
            get
            {
                uint nValue = _editModel.ColorType;
                string sValue = "";
                // 1 maps to the full color text and 0 to the grayscale text; any other value
                // leaves the empty string.
                switch (nValue)
                {
                    case 1:
                        {
                            sValue = ApplicationStrings.JobRes_Watermark_FullColor;

                            break;
                        }
                    case 0:
                        {
                            sValue = ApplicationStrings.JobRes_Watermark_Grayscale;

                            break;
                        }
                }

                return sValue;
            }

            set { }
        }

        public ResThumbImageViewModel JobResource_ThumbNail
        {
            get { return _editModel.Watermark_ThumbNail; }
            set { _editModel.Watermark_ThumbNail = value; }
        }

        private string PaperSizeToString(uint nValue)
        {
            return EnumUtility.GetString<Services.CommonInfoEnum.COMM_MEDIA_SIZE>((COMM_MEDIA_SIZE)nValue);
        }


        public OpenFileSelectionViewModel FileSelection
        {
            // Stored on the edit model, so the picker built in the constructor lives there and the
            // view binds to it through this property.
            get { return _editModel.FileSelection; }
            set { _editModel.FileSelection = value; }
        }

        /// <summary>
        /// The setter is empty, so a binding cannot replace the collection held by the model.
        /// </summary>
        public ObservableCollection<string> TemplateAll
        {
            get { return _editModel.TemplateAll; }
            set { }
        }
        public string TemplateName
        {
            get { return _editModel.TemplateName; }
            set { _editModel.TemplateName = value; }
        }

        public int TemplateIndex
        {
            get { return _editModel.TemplateIndex; }
            set { _editModel.TemplateIndex = value; }
        }

    }
}
