/*
 * Imports output (printer) color profiles into the selected resource set and holds the printer
 * configuration (PCF) and toner settings that go with each import. Load first reads the print
 * profile data and then the PCF toner limit, filling the PCF lists, the selected index and the
 * toner values that the dialog binds to. Apply saves the chosen source and folder, then imports
 * the selected files one at a time. In client mode the files are first uploaded to a server
 * folder. Each file has its type checked and is imported, and an existing-profile answer may carry
 * over to later files through shared flags. The names of imported profiles are passed to the
 * factory when the run ends, whether it succeeds or fails.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System;
using System.Linq;
using System.Text;

using System.IO;

using PrintService = TalviTec.PPSP.PrintService;
using PortService = TalviTec.PPSP.Services;
using PortFoundation = TalviTec.PPSP.Foundation;

using TalviTec.PPSP.Services;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Models.FileSelection;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework.ResourceSet;
using TalviTec.PPSP.Framework.Views;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    /// <summary>
    /// Dialog model for the output-profile import. Its asynchronous steps report through
    /// Action&lt;bool&gt; callbacks instead of return values, so each step must call its callback
    /// exactly once for the chain to finish.
    /// </summary>
    public class OutputProfImportModel : PropsDialogModel
    {
        /// <summary>
        /// Key names used in the PropDict parameter bags sent to ResourceProxy. The two directory
        /// constants are joined with the client id to form the upload folder in UpLoadLocalFile.
        /// </summary>
        private const string FULLPATH = "FullPath";
        private const string NAME = "Name";
        private const string COMMENT = "Comment";
        private const string BFORCE = "bForce";
        private const string SOURCETYPE = "SourceType";
        private const string UPLOAD_DIR_PATH_COLORPROFILEUPLOADS = "/ColorProfileUploads/";
        private const string UPLOAD_DIR_PATH_UI = "/UI/";
        private const string TYPE = "Type";
        private const string IOTID = "IotId";
        private const string ANPURPOSE = "AnPurpose";
        
        /// <summary>
        /// Factory that receives the list of imported names through SetFactoryProps each time an
        /// import run ends.
        /// </summary>
        private OutputProfImportFactory _factory;
        /// <summary>
        /// Total number of files selected for this run. SetBusyState divides by it.
        /// CheckTypeImportProfile and ImportProfile use a value of 1 to choose single-file
        /// behaviour.
        /// </summary>
        public int FileItemsTotalNum;
        /// <summary>
        /// Set when the user answers Yes with the "same way" option. CreateInputProps then sends
        /// bForce true for the files that follow. Both flags are reset at the start of each import
        /// run.
        /// </summary>
        private bool _bOverwriteAll;
        /// <summary>
        /// Set when the user answers No with the "same way" option. Later RscExist results are then
        /// skipped without asking and counted as success.
        /// </summary>
        private bool _bNoOverwriteAll;
        private FileSelectionSourceType _sourceType;
        private string _fullPath;

        /// <summary>
        /// Names of the profiles the server accepted during this run, in import order. Skipped or
        /// failed files are not added.
        /// </summary>
        private List<string> finallyImportNameList = new List<string>();
        private PortService.CommonInfoEnum.COMM_PRFILE_TYPE _profileType;

        private string _uploadProfileName = string.Empty;

        /// <summary>
        /// Field initializer that reads the first device once, when the model is built.
        /// Continuous-sheet devices get the alternative title, which is also used in the import
        /// error messages.
        /// </summary>
        public string TitleString = DeviceInfo.Items[0].IsContinuousSheet ? ApplicationStrings.outputProfile_mgr_NoSpot_title : ApplicationStrings.outputProfile_mgr_title; // output title

        private string _setMode = string.Empty;
        public OutputProfImportModel(OutputProfImportFactory factory)
        {
            this._factory = factory;
        }

        public string ProfileName { get; set; }

        public string Comment { get; set; }

        public FileSelectionSourceType SourceType
        {
            get
            {
                return this._sourceType;
            }

            set
            {
                this._sourceType = value;
            }
        }

        public string FolderPath { get; set; }

        public string FullPath
        {
            get
            {
                return this._fullPath;
            }

            set
            {
                this._fullPath = value;
            }
        }

        public string UploadProfileName
        {
            get
            {
                return this._uploadProfileName;
            }

            set
            {
                this._uploadProfileName = value;
            }
        }

        /// <summary>
        /// Read-only and never assigned here. CheckSelectedFileType compares the type reported by
        /// the server against this value.
        /// </summary>
        public PortService.CommonInfoEnum.COMM_PRFILE_TYPE ProfileType
        {
            get
            {
                return this._profileType;
            }
        }

        /// <summary>
        /// Holds the AnPurpose value as a numeric string. CreateInputProps parses it with
        /// uint.Parse, so it must contain digits before an import starts.
        /// </summary>
        public string SetMode
        {
             get
             {
                 return this._setMode;
             }
             set
             {
                 _setMode = value;
                 OnPropertyChanged("SetMode");
             }
        }

        #region PrinterConfigFile

        private Collection<string> _printerConfigFiles = new Collection<string>();
        /// <summary>
        /// Internal PCF names, in the order the server returned them. The index of
        /// PrinterConfigFileName in this list is used to pick the entry in
        /// PrinterConfigFilesDisplay.
        /// </summary>
        public Collection<string> PrinterConfigFiles
        {
            get
            {
                return _printerConfigFiles;
            }
            set
            {
                _printerConfigFiles = value;
            }
        }

        private Collection<string> _printerConfigFilesDisplay = new Collection<string>();
        /// <summary>
        /// Localized PCF names for display. They are assumed to line up by position with
        /// PrinterConfigFiles, because both lists share SelectedPCFComboBoxIndex.
        /// </summary>
        public Collection<string> PrinterConfigFilesDisplay
        {
            get
            {
                return _printerConfigFilesDisplay;
            }
            set
            {
                _printerConfigFilesDisplay = value;
                OnPropertyChanged("PrinterConfigFilesDisplay");
            }
        }

        private string _printerConfigFileName = string.Empty;
        public string PrinterConfigFileName
        {
            get
            {
                return _printerConfigFileName;
            }
            set
            {
                _printerConfigFileName = value;
                OnPropertyChanged("PrinterConfigFileName");
            }
        }

        private string _printerConfigFileNameDisplay = string.Empty;
        public string PrinterConfigFileNameDisplay
        {
            get
            {
                return _printerConfigFileNameDisplay;
            }
            set
            {
                _printerConfigFileNameDisplay = value;
                OnPropertyChanged("PrinterConfigFileNameDisplay");
            }
        }

        /// <summary>
        /// Starts at 200 and is replaced by the TonerLimit value returned in GetOutputProfilePCF,
        /// when the server supplies one.
        /// </summary>
        private uint _printerConfigFileTonerLimitMax = 200u;
        public uint PrinterConfigFileTonerLimitMax
        {
            get
            {
                return _printerConfigFileTonerLimitMax;
            }
            set
            {
                _printerConfigFileTonerLimitMax = value;
                OnPropertyChanged("PrinterConfigFileTonerLimitMax");
            }
        }

        /// <summary>
        /// Holds the numeric value of a TONER_CONTRL_KIND member as a string. Starts as "0". Both
        /// GetPrintProfileProperty and CreateInputProps compare it as a string.
        /// </summary>
        private string _tonerCtrlRadio = 0.ToString();
        public string TonerCtrlRadio
        {
            get
            {
                return _tonerCtrlRadio;
            }
            set
            {
                _tonerCtrlRadio = value;
                OnPropertyChanged("TonerCtrlRadio");
            }
        }

        /// <summary>
        /// Sent as SplitControlValue when TonerCtrlRadio selects toner control. Outside that mode
        /// it is overwritten with the PCF toner limit.
        /// </summary>
        private uint _splitControlValue = 200u;
        public uint SplitControlValue
        {
            get
            {
                return _splitControlValue;
            }
            set
            {
                _splitControlValue = value;
                OnPropertyChanged("SplitControlValue");
            }
        }

        /// <summary>
        /// Sent as SplitControlValue when TonerCtrlRadio selects toner limit. It is parsed with
        /// uint.Parse, so it must be numeric: "200" becomes 200u.
        /// </summary>
        private string _tonerRegulateSelected = "200";
        public string TonerRegulateSelected
        {
            get
            {
                return _tonerRegulateSelected;
            }
            set
            {
                _tonerRegulateSelected = value;
                OnPropertyChanged("TonerRegulateSelected");
            }
        }

        /// <summary>
        /// Index shared by both PCF lists. GetPrintProfileProperty sets it to the first exact match
        /// of PrinterConfigFileName. If nothing matches, it keeps its earlier value, 0 by default.
        /// </summary>
        private int _selectedPCFComboBoxIndex;
        public int SelectedPCFComboBoxIndex
        {
            get
            {
                return _selectedPCFComboBoxIndex;
            }
            set
            {
                _selectedPCFComboBoxIndex = value;
                OnPropertyChanged("SelectedPCFComboBoxIndex");
            }
        }
        #endregion

        public int IotId
        {
            get;
            set;
        }

        private ObservableCollection<FileItem> _fileItems = new ObservableCollection<FileItem>();
        /// <summary>
        /// The selected files. The import loop removes each item after it imports successfully, so
        /// the collection shrinks during a run and the UI sees each removal. The setter raises a
        /// change notice only when a different collection instance is assigned.
        /// </summary>
        public ObservableCollection<FileItem> FileItems
        {
            get
            {                
                return _fileItems;
            }

            set
            {
                if (_fileItems != value)
                {
                    _fileItems = value;
                    OnPropertyChanged("FileItems");
                }         
            }
        }

        /// <summary>
        /// The busy text, progress value and indeterminate flag drive the progress display. They
        /// switch to determinate progress only when more than one file is imported.
        /// </summary>
        private string _busyStateText = ApplicationStrings.dialogView_busyIndicator_wait_lbl;
        public string BusyStateText
        {
            get
            {
                return _busyStateText;
            }

            set
            {
                _busyStateText = value; 
                OnPropertyChanged("BusyStateText");
            }
        }

        private bool _isIndeterminate = true;
        public bool IsIndeterminateBusyState
        {
            get
            {
                return _isIndeterminate;
            }

            set
            {
                _isIndeterminate = value;
                OnPropertyChanged("IsIndeterminateBusyState");
            }
        }

        private int _busyStateProgressValue;
        public int BusyStateProgressValue
        {
            get
            {
                return _busyStateProgressValue;
            }

            set
            {
                _busyStateProgressValue = value;
                OnPropertyChanged("BusyStateProgressValue");
            }
        }

        /// <summary>
        /// Fetches the print profile data for the selected resource set, fills the model from it,
        /// and then fetches the PCF toner limit. The two calls must stay in this order because
        /// GetOutputProfilePCF sends PrinterConfigFileName, which GetPrintProfileProperty sets.
        /// Completes with false if the first request fails, otherwise with the result of the PCF
        /// request.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            var param = new PropDict();
            IotId = 1;
            param.Add(IOTID, IotId);
            param.Add<string>("RsName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);

            ResourceProxy.GetPrintProfileData(param, (result, dict) =>
            {
                if (result == CmsResResult.OK)
                {
                    GetPrintProfileProperty(dict);
                    GetOutputProfilePCF((pcfresult) =>
                    {
                        completed(pcfresult);
                    });
                }
                else
                {
                    Logger.Error("OutputProfImportModel GetPrintProfileData Error");
                    completed(false);
                }
            });
        }

        /// <summary>
        /// Copies the server's print profile data into the bound properties. It appends to the
        /// existing PCF collections without clearing them, so calling it twice on one model
        /// duplicates the entries. PCFNames and the chosen localized name array must be present,
        /// because they are read without a Contains check.
        /// </summary>
        public void GetPrintProfileProperty(PropDict dict)
        {
            if (dict.Contains("PrinterConfigFileName"))
            {
                PrinterConfigFileName = dict.Get<string>("PrinterConfigFileName");
            }
            if (dict.Contains("TonerCtrlRadio"))
            {
                TonerCtrlRadio = dict.Get<string>("TonerCtrlRadio");
            }
            var pcfNameString = dict.Get<PropArray>("PCFNames");
            // The items are cast to string in the foreach loop, so a non-string entry would throw
            // InvalidCastException there.
            IEnumerable<object> pcfNames = pcfNameString.item.Select(x => x);
            foreach (string item in pcfNames)
            {
                PrinterConfigFiles.Add(item);
            }
            OnPropertyChanged("PrinterConfigFiles");
            // Example: with PrinterConfigFiles {"A","B","C"} and PrinterConfigFileName "B", the
            // index becomes 1. The compare is ordinal-sensitive through CompareTo, so "b" would
            // not match.
            if (PrinterConfigFiles.Count > 0)
            {
                for (int i = 0; i < PrinterConfigFiles.Count; i++)
                {
                    if (PrinterConfigFileName.CompareTo(PrinterConfigFiles[i]) == 0)
                    {
                        SelectedPCFComboBoxIndex = i;
                        break;
                    }
                }
            }
            // Only the exact locale "ja-JP" uses the Japanese names. Every other locale shows the
            // English array.
            if ("ja-JP".Equals(AppSettings.Current.CurrentLocale))
            {
                pcfNameString = dict.Get<PropArray>("PCFNamesJP");
                pcfNames = pcfNameString.item.Select(x => x);
            }
            else
            {
                pcfNameString = dict.Get<PropArray>("PCFNamesEN");
                pcfNames = pcfNameString.item.Select(x => x);
            }
            foreach (string item in pcfNames)
            {
                PrinterConfigFilesDisplay.Add(item);
            }
            OnPropertyChanged("PrinterConfigFilesDisplay");
            // Guards against a display list shorter than the internal list. If it is shorter,
            // PrinterConfigFileNameDisplay keeps its earlier value.
            if (PrinterConfigFilesDisplay.Count > SelectedPCFComboBoxIndex)
            {
                PrinterConfigFileNameDisplay = PrinterConfigFilesDisplay[SelectedPCFComboBoxIndex];
            }

            #region 値の取得
            //「画面の保持」タブメニューではないため、AnPurposeを画質モード固定にする
            SetMode = ((int)ImportPrintSetType.Printer).ToString();

            // SplitControlValue is read only in toner-control mode. In toner-limit mode the
            // regulate selection is read instead. Neither is read when the SplitControlValue key
            // is missing, so the defaults of 200 remain.
            if (dict.Contains("SplitControlValue"))
            {
                if (TonerCtrlRadio == ((int)ViewModels.TONER_CONTRL_KIND.KIND_TONER_CONTROL).ToString())
                {
                    SplitControlValue = dict.Get<uint>("SplitControlValue");
                }
                else if (TonerCtrlRadio == ((int)ViewModels.TONER_CONTRL_KIND.KIND_TONER_LIMIT).ToString())
                {
                    if (dict.Contains("TonerRegulateSelected"))
                    {
                        TonerRegulateSelected = dict.Get<string>("TonerRegulateSelected");
                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// Asks the server for the PCF of the current config name on the first device. When the
        /// reply holds TonerLimit, that value becomes the maximum. Outside toner-control mode the
        /// split value is also moved to the limit. Completes with true on OK even when TonerLimit
        /// is absent.
        /// </summary>
        public void GetOutputProfilePCF(Action<bool> completed)
        {
            var param = new PropDict();
            param.Set(IOTID, DeviceInfo.Items[0].Id);
            param.Set(NAME, PrinterConfigFileName);
            param.Set("PCFFileId", 2u);
            param.Set<string>("RsName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);

            ResourceProxy.GetOutputProfilePCFPath(param, (result, dict) =>
            {
                if (result == ResourceResult.OK)
                {
                    if (dict.Contains("TonerLimit"))
                    {
                        PrinterConfigFileTonerLimitMax = dict.Get<uint>("TonerLimit");

                        // In toner-control mode the split value came from the saved profile data
                        // and must not be overwritten.
                        if (!TonerCtrlRadio.Equals(((int)ViewModels.TONER_CONTRL_KIND.KIND_TONER_CONTROL).ToString()))
                        {
                            SplitControlValue = PrinterConfigFileTonerLimitMax;
                        }
                    }
                    completed(true);
                }
                else
                {
                    Logger.Error("OutputProfImportModel GetOutputProfilePCFPath Error");
                    completed(false);
                }
            });
        }
       
        /// <summary>
        /// Saves the source type and folder for the next session, writes one console log entry
        /// listing every selected file name without its extension, then starts the import for the
        /// chosen source. The log entry is written before any file is imported, so it records the
        /// request even when the import fails.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            this.SaveSourceTypeFolderPath();
            List<string> consoleLogNameList = new List<string>();
            foreach (FileItem fileItem in this.FileItems)
            {
                // For example, "Profile.icc" is logged as "Profile".
                var nameWithoutExtension = Path.GetFileNameWithoutExtension(fileItem.Name);
                consoleLogNameList.Add(nameWithoutExtension);
            }
            string consoleLogNames = CmsCommonUtils.SetConsoleLogNames(consoleLogNameList);
            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_CLRRSC_OUTPUT_IMP, new string[] { consoleLogNames });
            if (this.SourceType == FileSelectionSourceType.Client)
            {
                this.ImportOutputProfileFromClient(completed);
            }
            else
            {
                this.ImportOutputProfileFromServer(completed);
            }
        }

        /// <summary>
        /// Stores the folder under either the client or the server setting, depending on
        /// SourceType, so each source remembers its own folder.
        /// </summary>
        private void SaveSourceTypeFolderPath()
        {
            if (this.SourceType == FileSelectionSourceType.Client)
            {
                AppSettings.Current.OutputProfSource = "Client";
                AppSettings.Current.OutputProfClientFolder = this.FolderPath;
            } 
            else
            {
                AppSettings.Current.OutputProfSource = "Server";
                AppSettings.Current.OutputProfServerFolder = this.FolderPath;
            }
        }

        /// <summary>
        /// Server files are imported in place from their full names, so no upload step or temp
        /// folder is involved. The overwrite flags are cleared so answers from an earlier run do
        /// not carry over.
        /// </summary>
        private void ImportOutputProfileFromServer(Action<bool> completed)
        {
            this._bOverwriteAll = false;
            this._bNoOverwriteAll = false;
            // A single file keeps the indeterminate busy state. With more files, progress starts
            // from the count already done, which is 0 at this point.
            if (this.FileItems.Count != 1)
            {
                this.IsIndeterminateBusyState = false;
                this.SetBusyState(this.FileItems);
            }
            // Expects at least one item, since the loop reads fileItems[0].
            this.CheckTypeImportProfile(this.FileItems, string.Empty, FileSelectionSourceType.Server, completed);
        }

        /// <summary>
        /// Uploads every selected file to the server first, then imports from the returned upload
        /// folder. If the upload fails, the import is not attempted, and the factory still receives
        /// the current name list.
        /// </summary>
        private void ImportOutputProfileFromClient(Action<bool> completed) 
        {
            this._bOverwriteAll = false;
            this._bNoOverwriteAll = false;
            this.UpLoadLocalFile(
                this.FileItems, 
                (uploadPath, uploadResult) =>
                {
                    if (uploadResult)
                    {
                        if (this.FileItems.Count != 1)
                        {
                            this.IsIndeterminateBusyState = false;
                            this.SetBusyState(this.FileItems);
                        }

                        // uploadPath is the folder string ending in "/", so the loop can append
                        // each file name directly to it.
                        this.CheckTypeImportProfile(this.FileItems, uploadPath, FileSelectionSourceType.Client, completed);
                    }
                    else
                    {
                        // fail for upload local file to server machine
                        completed(false);
                        this._factory.SetFactoryProps(null, finallyImportNameList);
                    }
                });
        }

        /// <summary>
        /// Imports fileItems[0] and then calls itself for the rest, so files are handled strictly
        /// one after another, each waiting for the previous server reply. On the first type-check
        /// or import failure the chain stops, and the remaining items stay in the collection. In
        /// client mode the upload folder is removed on completion and on any failure.
        /// </summary>
        private void CheckTypeImportProfile(ObservableCollection<FileItem> fileItems, string uploadPath, FileSelectionSourceType sourceType, Action<bool> completed)
        {
            var path = string.Empty;
            if (sourceType == FileSelectionSourceType.Client)
            {
                // Client files are addressed inside the upload folder, for example "/UI/<client
                // id>/ColorProfileUploads/" followed by "a.icc".
                path = uploadPath + fileItems[0].Name;
            }
            else
            {
                path = fileItems[0].FullName;
            }

            var name = string.Empty;
            // The user-entered ProfileName is used only for a single-file import. For several
            // files each profile is named after its file.
            if (fileItems.Count == 1 && this.FileItemsTotalNum <= 1 && !string.IsNullOrEmpty(ProfileName))
            {
                name = ProfileName;
            }
            else
            {
                // Takes the name up to the last dot: "my.profile.icc" becomes "my.profile". A name
                // without a dot leaves the profile name empty.
                var nameIndex = fileItems[0].Name.LastIndexOf('.');
                if (nameIndex >= 0)
                {
                    name = fileItems[0].Name.Substring(0, nameIndex);
                }
            }
            // The check uses the model's SourceType, while the path is built from the sourceType
            // argument. Both come from the same choice in Apply.
            this.CheckSelectedFileType(path, (uint)this.SourceType, (checkResult) =>
            {
                if (checkResult)
                {                    
                    var intputProps = this.CreateInputProps(path, name);
                    this.ImportProfile(intputProps, (ret) =>
                    {
                        if (ret)
                        {
                            // remove first item from deletefile name if successful
                            fileItems.RemoveAt(0);
                            // remove all task if no item in the list
                            if (fileItems.Count == 0)
                            {
                                if (sourceType == FileSelectionSourceType.Client)
                                {
                                    PortService.ServiceLocator.File.RemoveTempFolder(uploadPath.ToString(), res => { });
                                }

                                Logger.Debug("ImportProfile all of successful.");
                                completed(true);
                                this._factory.SetFactoryProps(null, finallyImportNameList);
                                return;
                            }
                            else
                            {
                                // Progress is refreshed before the next file. For example, with 5
                                // files in total and 3 left, it shows 40 and the text for 2 of 5.
                                this.SetBusyState(fileItems);
                                this.CheckTypeImportProfile(fileItems, uploadPath, sourceType, completed);
                            }
                        }
                        else
                        {
                            if (sourceType == FileSelectionSourceType.Client)
                            {
                                PortService.ServiceLocator.File.RemoveTempFolder(uploadPath.ToString(), res => { });
                            }

                            // Failure from ImportProfile also covers the user cancelling or
                            // declining an overwrite, because those paths report false too.
                            Logger.Error("ImportProfile filed.");
                            completed(false);
                            this._factory.SetFactoryProps(null, finallyImportNameList);                            
                        }
                    });
                }
                else
                {
                    if (sourceType == FileSelectionSourceType.Client)
                    {
                        PortService.ServiceLocator.File.RemoveTempFolder(uploadPath.ToString(), res => { });
                    }

                    Logger.Error("CheckSelectedFileType filed.");
                    completed(false);
                    this._factory.SetFactoryProps(null, finallyImportNameList);
                }
            });
        }

        /// <summary>
        /// Progress in percent is (total − remaining) × 100 / total, using integer division. For
        /// example, 7 total with 4 left gives 300/7 = 42. FileItemsTotalNum must be set to a
        /// nonzero total before this runs.
        /// </summary>
        private void SetBusyState(ObservableCollection<FileItem> fileItems)
        {
            this.BusyStateProgressValue = (this.FileItemsTotalNum - fileItems.Count) * 100 / this.FileItemsTotalNum;
            this.BusyStateText = string.Format(MessageStrings.common_resource_import_progress, (this.FileItemsTotalNum - fileItems.Count).ToString(), this.FileItemsTotalNum.ToString());
        }

        /// <summary>
        /// Builds the parameters for ImportOutputICCProfile. bForce starts true only after a "Yes,
        /// same way" answer. AnPurpose and TonerCtrlRadio are parsed with uint.Parse and throw
        /// FormatException if they are not numeric.
        /// </summary>
        private PropDict CreateInputProps(string path, string name)
        {
            var intputProps = new PropDict();
            intputProps.Set(NAME, name);
            intputProps.Set(COMMENT, Comment);
            if (this._bOverwriteAll)
            {
                intputProps.Set(BFORCE, true);
            }
            else
            {
                intputProps.Set(BFORCE, false);
            }
            intputProps.Set(SOURCETYPE, (uint)this.SourceType);
            intputProps.Set(FULLPATH, path);
            intputProps.Set(IOTID, DeviceInfo.Items[0].Id);
            // AnPurposeを画質モード固定にする
            intputProps.Set(ANPURPOSE, uint.Parse(SetMode));
            intputProps.Set("PrinterConfigFileName", this.PrinterConfigFileName);
            intputProps.Set("TonerCtrlRadio", uint.Parse(this.TonerCtrlRadio));
            // SplitControlValue is sent only for the two known toner modes. Any other
            // TonerCtrlRadio value leaves the key out.
            if (this.TonerCtrlRadio == ((int)ViewModels.TONER_CONTRL_KIND.KIND_TONER_CONTROL).ToString())
            {
                intputProps.Set("SplitControlValue", this.SplitControlValue);
            }
            else if (this.TonerCtrlRadio == ((int)ViewModels.TONER_CONTRL_KIND.KIND_TONER_LIMIT).ToString())
            {
                intputProps.Set("SplitControlValue", uint.Parse(this.TonerRegulateSelected));
            }

            intputProps.Add<string>("RsName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
            return intputProps;
        }

        /// <summary>
        /// Sends one profile import and turns the result into a completion value. Success records
        /// the name. An existing profile may prompt, retry with bForce, or skip. Every error shows
        /// a message and completes with false only after the message is closed. A skipped file
        /// completes with true so the loop moves on, but it is not added to the imported names.
        /// </summary>
        private void ImportProfile(PropDict props, Action<bool> completed)
        {
            string name = props.Get<string>(NAME);
            ResourceProxy.ImportOutputICCProfile(props,delegate(ResourceResult importResult)
            {
                switch (importResult)
                {
                    case ResourceResult.OK:
                        // record imported successful profile name
                        finallyImportNameList.Add(name);
                        completed(true);
                        break;
                    case ResourceResult.RscExist:
                        // An earlier "No, same way" answer skips every later existing profile
                        // without prompting.
                        if (this._bNoOverwriteAll)
                        {
                            completed(true);
                            break;
                        }

                        // With a single file the user gets a plain Yes/No question. Yes re-sends
                        // the same props with bForce set, and this recursive call finishes with
                        // its own completion.
                        if (this.FileItemsTotalNum == 1)
                        {
                            AsyncMessage.ShowMessageQuestion(
                                (send, ev) =>
                                {
                                    if (ev.result == AsyncMessageResult.Yes)
                                    {
                                        props.Set(BFORCE, true);
                                        ImportProfile(props, completed);
                                    }
                                    else
                                    {
                                        completed(false);
                                    }
                                },
                                "common_resource_import_already_exist",
                                name);
                        }
                        else
                        {
                            // With several files the question also offers a "same way" option. Its
                            // value is stored in the matching flag, so that answer applies to the
                            // remaining files. A result other than Yes or No stops the whole run.
                            AsyncMessage.ShowQuestionMessageWithOption(
                                (sender, e) =>
                                {
                                    var sameWay = e.sameway;

                                    if (e.result == AsyncMessageResult.Yes)
                                    {
                                        // Assigned rather than only set, so a Yes without "same
                                        // way" also clears an earlier overwrite-all choice.
                                        this._bOverwriteAll = sameWay;
                                        props.Set(BFORCE, true);
                                        ImportProfile(props, completed);
                                    }
                                    else if (e.result == AsyncMessageResult.No)
                                    {
                                        this._bNoOverwriteAll = sameWay;
                                        completed(true);
                                    }
                                    else
                                    {
                                        completed(false);
                                    }
                                },
                                "common_resource_import_already_exist",
                                name);
                        }

                        break;
                    case ResourceResult.Error:
                        AsyncMessage.ShowErrorMessage(
                            (s, ev) =>
                            {
                                Logger.Error("Profile import failed by Other from {0}", name);
                                completed(false);
                            },
                            "profile_import_fail",
                            this.TitleString,
                            name);
                        break;
                    case ResourceResult.RscModifyNG:
                        AsyncMessage.ShowErrorMessage(
                            (s, ev) =>
                            {
                                Logger.Error("Profile import failed by RscModifyNG from {0}", name);
                                completed(false);
                            },
                            "jobRes_ResourceList_Modify_NG_Edit_Error",
                            name);
                        break;
                    case ResourceResult.DiskFull:
                        AsyncMessage.ShowErrorMessage(
                            (s, ev) =>
                            {
                                Logger.Error("Profile import failed by DiskFull from {0}", name);
                                completed(false);
                            },
                            "jobRes_ResourceList_DiskFull_Add_Error",
                            name);
                        break;
                    case ResourceResult.RscMaxEntry:
                        AsyncMessage.ShowErrorMessage(
                            (s, ev) =>
                            {
                                Logger.Error("Profile import failed by RscMaxEntry from {0}", name);
                                completed(false);
                            },
                            "jobRes_ResourceList_MaxEntry_Import_Error",
                            name);
                        break;
                    default:
                        AsyncMessage.ShowErrorMessage(
                            (s, ev) =>
                            {
                                Logger.Error("Profile import failed by Other from {0}", name);
                                completed(false);
                            },
                            "profile_import_fail",
                            this.TitleString,
                            name);
                        break;
                }
            });
        }

        /// <summary>
        /// Uploads every selected file into the per-client folder "/UI/" + ClientUniqueID +
        /// "/ColorProfileUploads/". uploadResult receives that folder and true once the OK count
        /// reaches the number of files. Any failure result shows a message, starts removal of the
        /// folder, and reports an empty path with false when the message is closed.
        /// </summary>
        private void UpLoadLocalFile(ObservableCollection<FileItem> fileItems, Action<string, bool> uploadResult)
        {
            StringBuilder _uploadProfileFullPath = new StringBuilder();
            _uploadProfileFullPath.Append(UPLOAD_DIR_PATH_UI);
            _uploadProfileFullPath.Append(TalviTec.PPSP.Framework.SystemConfiguration.Current.ClientUniqueID.ToString());
            _uploadProfileFullPath.Append(UPLOAD_DIR_PATH_COLORPROFILEUPLOADS);

            List<string> fullFilePaths = new List<string>();
            foreach (FileItem fileItem in fileItems)
            {
                fullFilePaths.Add(fileItem.FullName);
            }
            // Counts OK callbacks. It is also the index used to name the file in error messages,
            // so a failure names the item at the position of the successes so far.
            int counter = 0;
            try
            {
                PortService.ServiceLocator.File.UploadFiles(
                    _uploadProfileFullPath.ToString(),
                    fullFilePaths,
                    (progress, curr, total) => { },
                    (result) =>
                    {
                        if (result == ServiceResult.OK)
                        {
                            Logger.Debug("template file upload completed.");
                            counter++;
                            if (fileItems.Count != 1)
                            {
                                this.IsIndeterminateBusyState = false;
                                this.BusyStateProgressValue = 0;
                                // Each OK shows 0 of N, because import progress, not upload
                                // progress, is what the bar reports afterwards.
                                this.BusyStateText = string.Format(MessageStrings.common_resource_import_progress, "0", fileItems.Count.ToString());
                            }

                            if (counter == fileItems.Count)
                            {
                                Logger.Debug("Upload completed. count={0}", counter);
                                uploadResult(_uploadProfileFullPath.ToString(), true);
                            }
                        }
                        else if (result == ServiceResult.FileNotFound)
                        {
                            AsyncMessage.ShowErrorMessage((s, ev) =>
                            {
                                Logger.Error("FileNotFound.");
                                uploadResult(string.Empty, false);
                            },
                            "common_import_upload_fail",
                            TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings.outputProfile_mgr_title,
                            this.FolderPath + fileItems[counter].Name);
                            // Removal starts right after the message is shown, without waiting for
                            // the message to close or for the removal to finish.
                            PortService.ServiceLocator.File.RemoveTempFolder(_uploadProfileFullPath.ToString(), res => { });
                        }
                        else if (result == ServiceResult.FileLockError)
                        {
                            AsyncMessage.ShowErrorMessage(
                                (s, ev) =>
                                {
                                    Logger.Error("Profile import failed by FileLockError from {0}", fileItems[counter].Name);
                                    uploadResult(string.Empty, false);
                                },
                                "common_file_unauthorizedAccess",
                                fileItems[counter].Name);
                            PortService.ServiceLocator.File.RemoveTempFolder(
                                _uploadProfileFullPath.ToString(),
                                res => { });
                        }
                        else
                        {
                            AsyncMessage.ShowErrorMessage(
                                (s, ev) =>
                                {
                                    Logger.Error("Profile import failed by Other from {0}", fileItems[counter].Name);
                                    uploadResult(string.Empty, false);
                                },
                                "common_file_generalException",
                                fileItems[counter].Name);
                            PortService.ServiceLocator.File.RemoveTempFolder(_uploadProfileFullPath.ToString(), res => { });
                        }
                    });
            }
            catch (UnauthorizedAccessException)
            {
                AsyncMessage.ShowErrorMessage((s, ev) =>
                {
                    Logger.Error("UnauthorizedAccessException");
                    uploadResult(string.Empty, false);
                },
                "common_file_unauthorizedAccess",
                fileItems[counter].Name);
            }
            catch (Exception ex)
            {
                AsyncMessage.ShowErrorMessage((s, ev) =>
                {
                    Logger.Error(ex.StackTrace);
                    uploadResult(string.Empty, false);
                },
                "common_file_generalException",
                fileItems[counter].Name);
            }
        }

        /// <summary>
        /// Asks the server for the type of the file at the given path and accepts it only if that
        /// type equals ProfileType. On a mismatch the error message has no close callback, so
        /// checkResult(false) runs at once. On a failed request, false is reported only after the
        /// user closes the message.
        /// </summary>
        private void CheckSelectedFileType(string selectedFileFullName, uint sourceType, Action<bool> checkResult)
        {
            var intputProps = new PropDict();
            intputProps.Add(FULLPATH, selectedFileFullName);
            intputProps.Add(SOURCETYPE, sourceType);
            intputProps.Add<string>("RsName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
            ResourceProxy.CheckSelectedFileType(intputProps, (resultDict, result) =>
            {
                if (result == ResourceResult.OK)
                {
                    // The server returns the type as an int under "Type". The cast to
                    // COMM_PRFILE_TYPE succeeds for any value, so only the equality check decides.
                    var jobType = (PortService.CommonInfoEnum.COMM_PRFILE_TYPE)resultDict.Get<int>(TYPE);
                    if (this.ProfileType != jobType)
                    {
                        AsyncMessage.ShowErrorMessage(null, "profile_import_type_error", selectedFileFullName);
                        checkResult(false);
                    }
                    else
                    {
                        checkResult(true);
                    }                    
                }
                else
                {
                    AsyncMessage.ShowErrorMessage(
                        (s, ev) =>
                        {
                            Logger.Error("selected file type is not right {0}", selectedFileFullName);
                            checkResult(false);
                        },
                        "profile_import_fail",
                        this.TitleString,
                        selectedFileFullName);
                }
            });
        }
    }
}
