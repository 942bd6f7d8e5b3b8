/*
 * Model behind the dialog that chooses an input or output file reference for a device link. Load
 * shows or hides the printer configuration list according to the dialog type. Apply first stores
 * the chosen source and folder in AppSettings, then builds a PropDict with file kind, path,
 * pattern choice and, for output dialogs, printer configuration, and hands it to the factory
 * through SetFactoryProps. For a client-side source the file is first uploaded, and the factory
 * receives the dict only after a successful upload; every failure path reports completed(false)
 * instead.
 */
using System;
using System.IO;
using System.Collections.ObjectModel;
using System.Text;
using System.Windows;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Models.FileSelection;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    public class DeviceLinkNewFileReferenceModel : PropsDialogModel
    {
        private string _folderPath = string.Empty;
        private string _fileName = string.Empty;
        private ObservableCollection<string> _printerConfigFiles = new ObservableCollection<string>();
        private ObservableCollection<string> _printerConfigFilesDisplay = new ObservableCollection<string>();
        private string _fullPath = string.Empty;

        /// <summary>
        /// Pattern option starts enabled but unchecked, and item selection starts disabled until
        /// IsMesPatternChecked is set true.
        /// </summary>
        private bool _isMesPatternEnabled = true;
        private bool _isMesPatternChecked = false;
        private bool _isSetPatternItemEnable = false;
        private string _selectedFileType = string.Empty;

        private DeviceLinkNewFileReferenceFactory _factory;
        private FileSelectionSourceType _sourceType;

        private string _selectedPatternItem = string.Empty;
        private OpenDeviceLinkFileReferenceDialogType _dialogType;
        private Visibility _isPrinterConfigFilesShow;
        private int _selectedDeviceInfoIndex;
        /// <summary>
        /// The two constants frame the upload target: "/UI/" + ClientUniqueID +
        /// "/ColorProfileUploads/" + FileName, so for ID "abc" and file "a.icc" the file goes to
        /// "/UI/abc/ColorProfileUploads/a.icc".
        /// </summary>
        private const string UPLOAD_DIR_PATH_UI = "/UI/";
        private const string UPLOAD_DIR_PATH = "/ColorProfileUploads/";

        public FileSelectionSourceType SourceType
        {
            get { return _sourceType; }
            set
            {
                _sourceType = value;
                OnPropertyChanged("SourceType");
            }
        }

        public string FolderPath
        {
            get { return _folderPath; }
            set
            {
                _folderPath = value;
                OnPropertyChanged("FolderPath");
            }
        }

        public string FileName
        {
            get { return _fileName; }
            set
            {
                _fileName = value;
                OnPropertyChanged("FileName");
            }
        }

        /// <summary>
        /// Unlike the other properties, this setter raises no change notification.
        /// </summary>
        public OpenDeviceLinkFileReferenceDialogType DialogType
        {
            get { return _dialogType; }
            set
            {
                _dialogType = value;
            }
        }

        public Visibility IsPrinterConfigFilesShow
        {
            get { return _isPrinterConfigFilesShow; }
            set
            {
                _isPrinterConfigFilesShow = value;
                OnPropertyChanged("IsPrinterConfigFilesShow");
            }
        }

        public ObservableCollection<string> PrinterConfigFiles
        {
            get { return _printerConfigFiles; }
            set
            {
                _printerConfigFiles = value;
                OnPropertyChanged("PrinterConfigFiles");
            }
        }

        public ObservableCollection<string> PrinterConfigFilesDisplay
        {
            get { return _printerConfigFilesDisplay; }
            set
            {
                _printerConfigFilesDisplay = value;
                OnPropertyChanged("PrinterConfigFilesDisplay");
            }
        }

        public int SelectedDeviceInfoIndex
        {
            get { return _selectedDeviceInfoIndex; }
            set
            {
                _selectedDeviceInfoIndex = value;
                OnPropertyChanged("SelectedDeviceInfoIndex");
            }
        }

        public string FullPath
        {
            get { return _fullPath; }
            set
            {
                _fullPath = value;
                OnPropertyChanged("FullPath");
            }
        }

        /// <summary>
        /// Notification is raised only when the value actually changes, and under the name
        /// SelectedFilterPattern, not SelectedFileType.
        /// </summary>
        public string SelectedFileType
        {
            get { return _selectedFileType; }
            set
            {
                if (_selectedFileType != value)
                {
                    _selectedFileType = value;
                    OnPropertyChanged("SelectedFilterPattern");
                }
            }
        }

        public string SelectedPatternItem
        {
            get { return _selectedPatternItem; }
            set
            {
                _selectedPatternItem = value;
                OnPropertyChanged("SelectedPatternItem");
            }
        }

        public bool IsMesPatternEnabled
        {
            get { return _isMesPatternEnabled; }
            set
            {
                _isMesPatternEnabled = value;
                OnPropertyChanged("IsMesPatternEnabled");
            }
        }

        /// <summary>
        /// Setting this also copies the same value into IsSetPatternItemEnable, so the two flags
        /// stay equal whenever this setter is used.
        /// </summary>
        public bool IsMesPatternChecked
        {
            get { return _isMesPatternChecked; }
            set
            {
                _isMesPatternChecked = value;
                OnPropertyChanged("IsMesPatternChecked");
                IsSetPatternItemEnable = value;
            }
        }
        public bool IsSetPatternItemEnable
        {
            get { return _isSetPatternItemEnable; }
            set
            {
                _isSetPatternItemEnable = value;
                OnPropertyChanged("IsSetPatternItemEnable");
            }
        }

        /// <summary>
        /// The factory is kept so Apply and the upload callback can pass their result to it; the
        /// dialog type decides both Load's visibility and which AppSettings keys are written.
        /// </summary>
        public DeviceLinkNewFileReferenceModel(DeviceLinkNewFileReferenceFactory factory,
            OpenDeviceLinkFileReferenceDialogType dialogType)
        {
            _dialogType = dialogType;
            _factory = factory;
        }

        /// <summary>
        /// Writes the backing field directly, so no IsPrinterConfigFilesShow notification is
        /// raised, and reports success synchronously.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            if (_dialogType == OpenDeviceLinkFileReferenceDialogType.OpenInputFileReferenceDialog)
            {
                _isPrinterConfigFilesShow = Visibility.Collapsed;
            }
            else
            {
                _isPrinterConfigFilesShow = Visibility.Visible;
            }
            completed(true);
        }

        /// <summary>
        /// Settings are saved before anything else, so the chosen source and folder are remembered
        /// even if the upload later fails.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            SaveSourceTypeFolderPath();
            PropDict fileInfo = new PropDict();
            // File kind 10 or 11 is chosen in order: SelectedFileType first, then substrings of
            // FullPath; anything not matching .icc or .icm ends up as 11. Checks are
            // case-sensitive substring tests, so with an empty SelectedFileType, "C:\p\a.icm"
            // gives 10 while "C:\p\a.ICC" gives 11.
            if (SelectedFileType.Contains(".icc"))
            {
                fileInfo.Add("FileKind", 10u);
            }
            else if (SelectedFileType.Contains(".mes"))
            {
                fileInfo.Add("FileKind", 11u);
            }
            else if (FullPath.Contains(".icc") || FullPath.Contains(".icm"))
            {
                fileInfo.Add("FileKind", 10u);
            }
            else if (FullPath.Contains(".it8") || FullPath.Contains(".txt") || 
                     FullPath.Contains(".fxc") || FullPath.Contains(".mes"))
            {
                fileInfo.Add("FileKind", 11u);
            }
            else
            {
                fileInfo.Add("FileKind", 11u);
            }

            fileInfo.Add("FileName", FullPath);
            fileInfo.Add("IsMesPatternChecked", IsMesPatternChecked);
            fileInfo.Add("PatternName", SelectedPatternItem);
            // Only output dialogs carry a printer configuration name; SelectedDeviceInfoIndex
            // indexes PrinterConfigFiles, not the display list, and must be in range whenever that
            // list is non-empty.
            if (DialogType == OpenDeviceLinkFileReferenceDialogType.OpenOutputFileReferenceDialog)
            {
                if (PrinterConfigFiles.Count > 0)
                {
                    fileInfo.Add("PrinterConfigFileName", PrinterConfigFiles[SelectedDeviceInfoIndex]);
                }
                else
                {
                    fileInfo.Add("PrinterConfigFileName", string.Empty);
                }
            }

            //set RealFilePath empty
            fileInfo.Add("RealFilePath", string.Empty);
            //set UploadPath empty
            fileInfo.Add("UploadPath", string.Empty);

            // For client files the factory is fed from the upload callback, so this returns
            // without calling SetFactoryProps or completed here.
            if (SourceType == FileSelectionSourceType.Client)
            {
                UpLoadLocalFile(fileInfo, completed);
                return;
            }

            // Server-side files are passed on with FullPath as given and the two path entries left
            // empty.
            _factory.SetFactoryProps(null, fileInfo);
            completed(true);
        }

        /// <summary>
        /// Covers four cases: any source other than Client is recorded as "Server", and any dialog
        /// type other than the input one writes the output keys.
        /// </summary>
        private void SaveSourceTypeFolderPath()
        {
            if (SourceType == FileSelectionSourceType.Client)
            {
                if (DialogType == OpenDeviceLinkFileReferenceDialogType.OpenInputFileReferenceDialog)
                {
                    //save InputFileReference Source
                    AppSettings.Current.DeviceLinkInputFileReferenceSource = "Client";
                    AppSettings.Current.DeviceLinkInputFileReferenceClientFolder = FolderPath;
                }
                else
                {
                    //save OutputFileReference Source
                    AppSettings.Current.DeviceLinkOutputFileReferenceSource = "Client";
                    AppSettings.Current.DeviceLinkOutputFileReferenceClientFolder = FolderPath;
                }
            }
            else
            {
                if (DialogType == OpenDeviceLinkFileReferenceDialogType.OpenInputFileReferenceDialog)
                {
                    //save InputFileReference Source
                    AppSettings.Current.DeviceLinkInputFileReferenceSource = "Server";
                    AppSettings.Current.DeviceLinkInputFileReferenceServerFolder = FolderPath;
                }
                else
                {
                    //save OutputFileReference Source
                    AppSettings.Current.DeviceLinkOutputFileReferenceSource = "Server";
                    AppSettings.Current.DeviceLinkOutputFileReferenceServerFolder = FolderPath;
                }
            }
        }

        /// <summary>
        /// Uploads FullPath to the server and, on success, fills RealFilePath and UploadPath in the
        /// dict before handing it to the factory; all error branches call completed(false) from the
        /// message callback.
        /// </summary>
        private void UpLoadLocalFile(PropDict info, Action<bool> completed)
        {
            // A missing local file is reported with FolderPath and FileName joined directly,
            // without a separator being added.
            if (!File.Exists(FullPath))
            {
                AsyncMessage.ShowErrorMessage((s, ev) =>
                {
                    Logger.Error("File Not Found.");
                    completed(false);
                }, "common_import_upload_fail", _factory.Title, FolderPath + FileName);
                return;
            }

            FileInfo fi = new FileInfo(FullPath);
            try
            {
                // The stream stays open during the asynchronous upload and is disposed at the
                // start of the result callback.
                FileStream inputStream = new FileStream(fi.FullName, FileMode.Open, FileAccess.Read);
                StringBuilder path = new StringBuilder();
                path.Append(UPLOAD_DIR_PATH_UI);
                path.Append(SystemConfiguration.Current.ClientUniqueID);
                path.Append(UPLOAD_DIR_PATH);
                // Taken before FileName is appended, so it names the upload folder; it is stored
                // as UploadPath and used to remove the folder after a failed upload.
                string upLoadPath = path.ToString();
                path.Append(FileName);

                // The progress callback is empty, so no progress is shown during the upload.
                ServiceLocator.File.Upload(path.ToString(), inputStream, (progress, curr, total) =>
                {

                },
                result =>
                {
                    inputStream.Dispose();
                    if (result == ServiceResult.OK)
                    {
                        Logger.Debug("Upload completed {0} into {1}", fi.FullName, path.ToString());
                        // RealFilePath is the server-side location: UiTempDirOnServer + "/" +
                        // ClientUniqueID + "/ColorProfileUploads/" + FileName, for example
                        // "T/abc/ColorProfileUploads/a.icc" when the temp directory is "T".
                        StringBuilder pathSplit = new StringBuilder();
                        pathSplit.Append(SystemConfiguration.Current.UiTempDirOnServer);
                        pathSplit.Append("/");
                        pathSplit.Append(SystemConfiguration.Current.ClientUniqueID);
                        pathSplit.Append(UPLOAD_DIR_PATH);
                        pathSplit.Append(FileName);

                        // Set replaces the empty placeholders that Apply added, which is why Apply
                        // adds both keys before uploading.
                        info.Set("RealFilePath", pathSplit.ToString());
                        info.Set("UploadPath", upLoadPath);
                        _factory.SetFactoryProps(null, info);
                        completed(true);
                    }
                    else if (result == ServiceResult.FileNotFound)
                    {
                        AsyncMessage.ShowErrorMessage((s, ev) =>
                        {
                            Logger.Error("File Not Found.");
                            completed(false);
                        }, "common_import_upload_fail", _factory.Title, FolderPath + FileName);
                        // The uploaded folder is removed after a failed result, and the outcome of
                        // that removal is ignored.
                        ServiceLocator.File.RemoveTempFolder(upLoadPath, res => { });
                    }
                    else if (result == ServiceResult.FileLockError)
                    {
                        AsyncMessage.ShowErrorMessage((s, ev) =>
                        {
                            Logger.Error("File Lock Error.");
                            completed(false);
                        }, "common_file_unauthorizedAccess", FileName);
                        ServiceLocator.File.RemoveTempFolder(upLoadPath, res => { });
                    }
                    else
                    {
                        AsyncMessage.ShowErrorMessage((s, ev) =>
                        {
                            Logger.Error("General Exception.");
                            completed(false);
                        }, "common_file_generalException", FileName);
                        ServiceLocator.File.RemoveTempFolder(upLoadPath, res => { });
                    }
                }, 0L, 0, null);
            }
            catch (UnauthorizedAccessException)
            {
                AsyncMessage.ShowErrorMessage((s, ev) =>
                {
                    completed(false);
                }, "common_file_unauthorizedAccess", fi.FullName);
            }
            catch (Exception ex)
            {
                // Other exceptions have their stack trace logged before the general error message
                // is shown.
                Logger.Error(ex.StackTrace);
                AsyncMessage.ShowErrorMessage((s, ev) =>
                {
                    completed(false);
                }, "common_file_generalException", fi.FullName);
            }
        }

    }
}
