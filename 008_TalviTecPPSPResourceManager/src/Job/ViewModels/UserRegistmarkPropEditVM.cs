/*
 * View model for editing a user registration mark resource. The name, comment, thumbnail and file
 * selector properties all read and write the edit model directly. The constructor builds a TIFF
 * file selector and picks its source and starting folders from the pointing device type and the
 * app settings. When the selected file name changes, the resource name becomes the file name
 * without its extension, and a change notification is raised.
 */
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Models;
using static TalviTec.PPSP.Services.CommonInfoEnum;
using System;
using System.ComponentModel;
using ResourceCommon = TalviTec.PPSP.Foundation.Resources.Messages;

namespace TalviTec.PPSP.ResourceManager.Job.ViewModels
{
    public class UserRegistmarkPropEditVM : PropsDialogViewModel<UserRegistmarkPropEditModel>
    {
        /// <summary>
        /// This is the same instance that is passed to the base, and every property here goes
        /// through it, so the view model keeps no values of its own.
        /// </summary>
        private UserRegistmarkPropEditModel _editModel = null;

        //--------------------------------
        //  Constructor
        //--------------------------------
        public UserRegistmarkPropEditVM(UserRegistmarkPropEditModel model)
            : base(model)
        {
            _editModel = model;
            // The filter is a "description|pattern" pair that accepts both .tif and .tiff.
            string filter = ResourceCommon.ApplicationStrings.jobRes_fileSelect_type3 + "|*.tif;*.tiff";

            // On touch devices the selector is built with the Client selectable type and its
            // source set to Server; other devices allow Both and choose the starting source from
            // settings.
            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
            {
                FileSelection = new OpenFileSelectionViewModel(filter, false, FileSelectionViewModel.SelectableSourceType.Client, false, false);
                FileSelection.SourceType = Framework.Models.FileSelection.FileSelectionSourceType.Server;
            }
            else
            {
                FileSelection = new OpenFileSelectionViewModel(filter, false, FileSelectionViewModel.SelectableSourceType.Both, false, false);
                // デフォルトの場所の指定方法が「クライアント」の場合
                if (Framework.AppSettings.Current.UserRegistmarkSource == "Client" && !Services.ServiceBase.IsLoopback)
                {
                    FileSelection.SourceType = Framework.Models.FileSelection.FileSelectionSourceType.Client;
                }
                else
                {
                    FileSelection.SourceType = Framework.Models.FileSelection.FileSelectionSourceType.Server;
                }
            }

            // An empty folder setting falls back to the selector's default path; the server folder
            // below follows the same rule.
            if (Framework.AppSettings.Current.UserRegistmarkClientFolder != "")
            {
                FileSelection.InitialFolderPathClient = Framework.AppSettings.Current.UserRegistmarkClientFolder;
            }
            else
            {
                FileSelection.InitialFolderPathClient = FileSelection.DefaultClientPath;
            }

            if (Framework.AppSettings.Current.UserRegistmarkServerFolder != "")
            {
                FileSelection.InitialFolderPathServer = Framework.AppSettings.Current.UserRegistmarkServerFolder;
            }
            else
            {
                FileSelection.InitialFolderPathServer = FileSelection.DefaultServerPath;
            }

            // Attached after the selector is configured, and only SelectedFileName changes are
            // handled.
            FileSelection.PropertyChanged += new PropertyChangedEventHandler(FileSelect_PropertyChanged);
        }

        //-----------------------------------------
        //ユーザ登録マークファイル選択イベント
        //-----------------------------------------
        private void FileSelect_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            int nExtentIndex;

            if (e.PropertyName == "SelectedFileName")
            {
                nExtentIndex = 0;
                if (FileSelection.SelectedFilePath != null && FileSelection.SelectedFileName != "")
                {
                    // For example, "mark.v2.tif" gives index 7 and the name "mark.v2"; ".tif"
                    // gives index 0 and "mark" gives -1, and both of those keep the whole name.
                    nExtentIndex = FileSelection.SelectedFileName.LastIndexOf(".");
                    if (nExtentIndex > 0)
                    {
                        JobRecListNameProp = FileSelection.SelectedFileName.Substring(0, nExtentIndex);
                    }
                    else
                    {
                        JobRecListNameProp = FileSelection.SelectedFileName;
                    }
                    // The property setter raises no notification, so it is raised here for the
                    // view.
                    OnPropertyChanged("JobRecListNameProp");
                }
            }
        }

        // リソース名
        public string JobRecListNameProp
        {
            get
            {
                return this._editModel.JobRecListNameProp;
            }
            set
            {
                this._editModel.JobRecListNameProp = value;
            }
        }

        // コメント 
        public string JobRecListCommentProp
        {
            get
            {
                return this._editModel.JobRecListCommentProp;
            }
            set
            {
                this._editModel.JobRecListCommentProp = value;
            }
        }

         // サムネイル
        public ResThumbImageViewModel JobResource_ThumbNail
        {
            get
            {
                return this._editModel.UserRegistmark_ThumbNail;
            }
            set
            {
                this._editModel.UserRegistmark_ThumbNail = value;
            }
        }

        //------------------------
        // 用紙サイズ(文字列）
        //------------------------
        private string PaperSizeToString(UInt32 nValue)
        {
            // Casts the raw value to COMM_MEDIA_SIZE and returns the output paper size name
            // together with its direction.
            return Framework.Printer.PaperSizeInfo.Current.AllPaperSizesWithCustom.GetOutputPaperSizeNameWithDirection((COMM_MEDIA_SIZE)nValue);
        }

        // ファイル選択
        public OpenFileSelectionViewModel FileSelection
        {
            // Stored on the edit model, so the selector set up in the constructor lives in the
            // model.
            get
            {
                return this._editModel.FileSelection;
            }
            set
            {
                this._editModel.FileSelection = value;
            }
        }

    }
}
