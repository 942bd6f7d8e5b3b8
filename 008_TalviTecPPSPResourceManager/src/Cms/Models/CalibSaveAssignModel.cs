/*
 * Backs a dialog that saves a calibration result as a LUT file and can then assign it to the
 * chosen tray and its stock. The constructor takes the printer and measurement context. Load looks
 * up the tray's stock, builds the Condition summary and a default file name, then reports success.
 * Apply checks the file name, validates it through CmsCommonUtils.IsValid, and SaveLutFile sends
 * the save. An existing file prompts an overwrite that repeats the save with Force true. After a
 * successful save, when TrayCheck is set, AssignCalib assigns to stock then tray; success sets
 * BoolClose, reports completion and hands FileName to the factory.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    /// <summary>
    /// CalibSaveAssignModel
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class CalibSaveAssignModel : PropsDialogModel
    {
        #region Private Field
        /// <summary>
        /// Receives the saved file name through SetFactoryProps after each successful save; the
        /// parameterless constructor leaves it null.
        /// </summary>
        private CalibSaveAssignFactory _factory;

        /// <summary>
        /// Printer id used to find the device in DeviceInfo.Items and sent as IotId with the save
        /// and both assignment requests; stays 1 when the parameterless constructor is used.
        /// </summary>
        private uint _iotId = 1;

        private string _printer = string.Empty;

        private string _screenType = string.Empty;

        private string _algorithm = string.Empty;

        private string _targetFile = string.Empty;

        private string _lutName = string.Empty;

        private string _trayItem = string.Empty;

        /// <summary>
        /// Tray number matched against the device's FeederTrays and sent as TrayId in the
        /// assignment requests.
        /// </summary>
        private uint _selectedTrayNum = 0;

        private bool _isPrevSave;

        private uint _fbNum;

        private string _mesDevice = string.Empty;

        /// <summary>
        /// Measurement device id, compared as text with 152 and 151 in Load to choose the condition
        /// format, and sent as MesDeviceId with the save and the assignments.
        /// </summary>
        private string _mesID = string.Empty;

        /// <summary>
        /// Appears in the condition text only for those two ids; an empty value is replaced there
        /// by the default scan adjust text.
        /// </summary>
        private string _scanAdjustFile = string.Empty;

        /// <summary>
        /// Set to true once the save, and the assignment when TrayCheck asks for it, has succeeded.
        /// </summary>
        private bool _boolClose = false;

        /// <summary>
        /// Filled by GetSelectedStockName; holds the calib_assign_no_stock text when the tray has
        /// no stock, and AssignCalib treats that text like no stock at all.
        /// </summary>
        private string _stockName = string.Empty;

        /// <summary>
        /// Tray display name, used only in the error message shown when the tray assignment fails.
        /// </summary>
        private string _shortDisplayName = string.Empty;

        /// <summary>
        /// Passed through as the CalibParams entry of the save request.
        /// </summary>
        private PropDict _calibParams = new PropDict();

        #endregion

        #region Public Field

        /// <summary>
        /// Summary built in Load from printer, measurement device, screen, algorithm, tray, stock
        /// and target file, plus the scan adjust file for ids 151 and 152.
        /// </summary>
        private string _condition = string.Empty;

        /// <summary>
        /// Becomes the Name of the saved resource and the CalibName of the assignment; Load gives
        /// it a dated default when no LUT name was passed in.
        /// </summary>
        private string _fileName = string.Empty;

        private string _fileComment = string.Empty;

        /// <summary>
        /// When true, the default, a successful save is followed by AssignCalib; when false the
        /// dialog closes after the save alone.
        /// </summary>
        private bool _trayCheck = true;

        /// <summary>
        /// Decides the Force flag of the first save request: true asks the save to overwrite at
        /// once, false lets an existing file come back as RscExist so the user is asked before
        /// overwriting.
        /// </summary>
        private bool _isFileNameEnable = true;
        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the CalibSaveAssignModel class.
        /// </summary>
        public CalibSaveAssignModel()
            : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the CalibSaveAssignModel class.
        /// </summary>
        public CalibSaveAssignModel(uint iotId, CalibSaveAssignFactory factory, string printer, string screenType, string algorithm, string targetFile, string trayItem, uint selectedTrayNum, uint starType, uint fbnum, bool IsPrevSave, string mesdevice, string scanadjustfile, string mesID, PropDict calibParams, string lutName = "", string comment = "")
            : base()
        {
            this._iotId = iotId;
            this._factory = factory;

            this._printer = printer;
            this._screenType = screenType;
            this._algorithm = algorithm;
            this._targetFile = targetFile;
            this._selectedTrayNum = selectedTrayNum;

            this._trayItem = trayItem;
            this._fbNum = fbnum;
            this._isPrevSave = IsPrevSave;
            this._lutName = lutName;

            // AR/FWA
            if (starType == 6 || starType == 7)
            {
                this._isFileNameEnable = true;
            }
            else
            {
                // Every other star type starts with the file name disabled, so its first save is
                // unforced and an existing file triggers the overwrite prompt.
                this._isFileNameEnable = false;
            }

            this._mesDevice = mesdevice;
            this._scanAdjustFile = scanadjustfile;
            this._mesID = mesID;
            // Set through the property, so a FileComment change is raised even here; when no
            // comment is passed it stays empty.
            this.FileComment = comment;

            this._calibParams = calibParams;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Sent as IsPrevSave in the save request; unlike FbNum its setter raises no change.
        /// </summary>
        public bool IsPrevSave
        {
            get
            {
                return this._isPrevSave;
            }

            set
            {
                _isPrevSave = value;
            }
        }

        /// <summary>
        /// Sent as FBNum in the save request.
        /// </summary>
        public uint FbNum
        {
            get
            {
                return this._fbNum;
            }

            set
            {
                this._fbNum = value;
                this.OnPropertyChanged("FbNum");
            }
        }

        /// <summary>
        /// Its setter raises no change; Load assigns it before reporting completion.
        /// </summary>
        public string Condition
        {
            get
            {
                return this._condition;
            }

            set
            {
                this._condition = value;
            }
        }

        public string FileName
        {
            get
            {
                return this._fileName;
            }

            set
            {
                this._fileName = value;
                this.OnPropertyChanged("FileName");
            }
        }

        public string FileComment
        {
            get
            {
                return this._fileComment;
            }

            set
            {
                this._fileComment = value;
                this.OnPropertyChanged("FileComment");
            }
        }

        /// <summary>
        /// Read only when the save result arrives, so a change made before then still decides
        /// whether assignment runs; its setter raises no change.
        /// </summary>
        public bool TrayCheck
        {
            get
            {
                return this._trayCheck;
            }

            set
            {
                this._trayCheck = value;
            }
        }

        public CalibSaveAssignFactory Factory
        {
            get
            {
                return this._factory;
            }

            set
            {
                this._factory = value;
                this.OnPropertyChanged("Factory");
            }
        }

        public bool BoolClose
        {
            get
            {
                return this._boolClose;
            }

            set
            {
                this._boolClose = value;
                this.OnPropertyChanged("BoolClose");
            }
        }

        /// <summary>
        /// Read when SaveLutFile builds the request, so a change here alters the Force flag of the
        /// next save.
        /// </summary>
        public bool IsFileNameEnable
        {
            get
            {
               return _isFileNameEnable;
            }

            set
            {
               _isFileNameEnable = value;
            }
        }

        #endregion

        #region Public Method

        /// <summary>
        /// load data
        /// </summary>
        /// <param name="completed">completion callback</param>
        public override void Load(Action<bool> completed)
        {
            // Refreshes the stock name first, because both condition formats include it.
            GetSelectedStockName();
            // Example: _mesID "151" or "152" selects calibSaveAssign_conditionFWA with eight
            // arguments, the eighth being the scan adjust file; any other id, including an empty
            // one, uses the seven-argument format.
            if (_mesID.Equals(152.ToString()) || _mesID.Equals(151.ToString()))
            {
                // Only an exactly empty value is replaced, and the replacement stays in the field.
                if (_scanAdjustFile == string.Empty)
                {
                    _scanAdjustFile = ApplicationStrings.calibration_scanAdjustFile;
                }

                Condition = string.Format(ApplicationStrings.calibSaveAssign_conditionFWA, this._printer, this._mesDevice, this._screenType, this._algorithm, this._trayItem, this._stockName, this._targetFile, this._scanAdjustFile);
            }
            else
            {
                Condition = string.Format(ApplicationStrings.calibSaveAssign_condition, this._printer, this._mesDevice, this._screenType, this._algorithm, this._trayItem, this._stockName, this._targetFile);
            }

            // Only an exactly empty LUT name gets the dated default; any other value, as passed
            // in, becomes the file name.
            if (string.Empty.Equals(_lutName))
            {
                FileName = InternationalPreference.Current.getCurrentDatedString();
            }
            else
            {
                FileName = _lutName;
            }
            // Load runs synchronously and reports success on every path.
            completed(true);
        }

        /// <summary>
        /// process Apply event
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            ///// Chk filename
            if (string.Empty.Equals(FileName))
            {
                // An empty name stops the apply: OK in the warning fills in a dated name, but
                // completed(false) runs at once, before the user answers, so the user has to apply
                // again to save.
                AsyncMessage.ShowWarningMessage(
                    (sender, e) =>
                    {
                        if (e.result == AsyncMessageResult.OK)
                        {
                            FileName = InternationalPreference.Current.getCurrentDatedString();
                        }
                    },
                    (int)ASyncMessageButtons.OKCancel,
                    "calibViewResults_fileNamenone_error");
                completed(false);
                return;
            }

            // IsValid receives both the name and the comment and answers through a callback; only
            // a true answer goes on to SaveLutFile.
            CmsCommonUtils.IsValid(
                this.FileName,
                result_data =>
                {
                    if (!result_data)
                    {
                        completed(false);
                        return;
                    }

                    this.SaveLutFile(completed);
                },
                this.FileComment);
        }

        /// <summary>
        /// save lut file
        /// </summary>
        /// <param name="completed">completion callback</param>
        private void SaveLutFile(Action<bool> completed)
        {
            // The overwrite retry reuses this dictionary, changing only Force.
            var props = new PropDict();
            props.Add("IotId", _iotId);
            props.Add("Name", FileName);
            props.Add("Comment", FileComment);
            props.Add("FBNum", _fbNum);
            props.Add("IsPrevSave", IsPrevSave);
            props.Add("MesDeviceId", _mesID);

            // Force follows IsFileNameEnable for the first save.
            if (_isFileNameEnable)
            {
                props.Add("Force", true);
            }
            else
            {
                props.Add("Force", false);
            }

            props.Set("CalibParams", this._calibParams);

            // The save is logged before the request is sent, so it is logged whatever the result.
            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_CLRRSC_CALIB_SAVE, FileName);

            ResourceProxy.CalibSaveLutFile(
                props,
                (result, dict) =>
                {
                    // First-save results: RscExist asks whether to overwrite, OK goes on to
                    // assignment, the four named errors wait for their error box, and anything
                    // else fails at once.
                    switch (result)
                    {
                        case CmsResResult.RscExist:
                            // Cancel on the overwrite question reports false; OK repeats the save
                            // with Force true and handles that result separately below.
                            AsyncMessage.ShowWarningMessage(
                                (send, f) =>
                                {
                                    if (f.result == AsyncMessageResult.OK)
                                    {
                                        // Save again, overwriting the existing file
                                        props.Set("Force", true);
                                        ResourceProxy.CalibSaveLutFile(
                                            props,
                                            (secondResult, secondDict) =>
                                            {
                                                // A successful retry follows the same steps as the
                                                // OK case further down, except that an assignment
                                                // failure here also shows the generic save error.
                                                if (secondResult == CmsResResult.OK)
                                                {
                                                    Logger.Debug("Save lut file succeeded from {0}", FileName);

                                                    // Assign the lut file to the tray or stock of its own printer
                                                    if (TrayCheck)
                                                    {
                                                        AssignCalib(
                                                            ret =>
                                                            {
                                                                if (ret)
                                                                {
                                                                    _boolClose = true;
                                                                    completed(true);

                                                                    // The factory gets the file name only after
                                                                    // completed(true) has run.
                                                                    this._factory.SetFactoryProps(null, FileName);
                                                                }
                                                                else
                                                                {
                                                                    AsyncMessage.ShowErrorMessage(null, "calibSaveAssign_save_error");
                                                                    completed(false);
                                                                }
                                                            });
                                                    }
                                                    else
                                                    {
                                                        // no operation
                                                        _boolClose = true;
                                                        completed(true);
                                                        this._factory.SetFactoryProps(null, FileName);
                                                    }
                                                }
                                                else if (secondResult == CmsResResult.RscModifyNG)
                                                {
                                                    // After a retry, RscModifyNG and DiskFull report
                                                    // false at once, while RscLocked and RscMaxEntry
                                                    // report it only when their error box closes,
                                                    // whichever button was used.
                                                    Logger.Error("Save lut file failed by RscModifyNG from {0}", FileName);
                                                    AsyncMessage.ShowErrorMessage(null, "jobRes_ResourceList_Modify_NG_Edit_Error", FileName);
                                                    completed(false);
                                                }
                                                else if (secondResult == CmsResResult.DiskFull)
                                                {
                                                    Logger.Error("Save lut file failed by DiskFull from {0}", FileName);
                                                    AsyncMessage.ShowErrorMessage(null, "jobRes_ResourceList_DiskFull_Add_Error", FileName);
                                                    completed(false);
                                                }
                                                else if (secondResult == CmsResResult.RscLocked)
                                                {
                                                    Logger.Error("Save lut file failed by DiskFull from {0}", FileName);
                                                    AsyncMessage.ShowErrorMessage(
                                                        (sender, e) =>
                                                        {
                                                            completed(false);
                                                        },
                                                        "stockRes_ResourceList_Locked_Edit_Error", FileName);
                                                }
                                                else if (secondResult == CmsResResult.RscMaxEntry)
                                                {
                                                    Logger.Error("Save lut file failed by DiskFull from {0}", FileName);
                                                    AsyncMessage.ShowErrorMessage(
                                                        (sender, e) =>
                                                        {
                                                            completed(false);
                                                        },
                                                        "jobRes_ResourceList_MaxEntry_Add_Error", FileName);
                                                }
                                                else
                                                {
                                                    // Any other retry result shows the generic save
                                                    // error and reports false without waiting.
                                                    Logger.Error("Save lut file failed by Other from {0}", FileName);
                                                    AsyncMessage.ShowErrorMessage(null, "calibSaveAssign_save_error");
                                                    completed(false);
                                                }
                                            });
                                    }
                                    else
                                    {
                                        completed(false);
                                    }
                                },
                                (int)ASyncMessageButtons.OKCancel,
                                "clibSaveAssign_save_same_override");
                            break;

                        // TrayCheck decides whether the new file is assigned before the dialog may
                        // close.
                        case CmsResResult.OK:
                            if (TrayCheck)
                            {
                                AssignCalib(
                                    ret =>
                                    {
                                        if (ret)
                                        {
                                            _boolClose = true;
                                            completed(true);
                                            this._factory.SetFactoryProps(null, FileName);
                                        }
                                        else
                                        {
                                            // AssignCalib has already shown its own error message,
                                            // so this branch only reports and logs.
                                            completed(false);
                                            Logger.Error("Assign Calibration failed by Other from {0}", FileName);
                                        }
                                    });
                            }
                            else
                            {
                                // no operation
                                _boolClose = true;
                                completed(true);
                                this._factory.SetFactoryProps(null, FileName);
                            }
                            break;

                        case CmsResResult.RscModifyNG:
                            Logger.Error("Save lut file failed by Other from {0}", FileName);
                            // Completion is reported when the error box is dismissed (OK); any other
                            // result leaves the caller's callback uncalled.
                            AsyncMessage.ShowErrorMessage(
                               (sender, e) =>
                               {
                                   AsyncMessageResult result2 = e.result;
                                   if (result2 == AsyncMessageResult.OK)
                                   {
                                       completed(false);
                                   }
                               },
                               "jobRes_ResourceList_Modify_NG_Edit_Error",
                               FileName);
                            break;

                        // DiskFull, RscLocked and RscMaxEntry follow the same pattern as
                        // RscModifyNG, differing only in the message key.
                        case CmsResResult.DiskFull:
                            Logger.Error("Save lut file failed by Other from {0}", FileName);
                            AsyncMessage.ShowErrorMessage(
                               (sender, e) =>
                               {
                                   AsyncMessageResult result2 = e.result;
                                   if (result2 == AsyncMessageResult.OK)
                                   {
                                       completed(false);
                                   }
                               },
                               "jobRes_ResourceList_DiskFull_Add_Error",
                               FileName);
                            break;

                        case CmsResResult.RscLocked:
                            Logger.Error("Save lut file failed by Other from {0}", FileName);
                            AsyncMessage.ShowErrorMessage(
                               (sender, e) =>
                               {
                                   AsyncMessageResult result2 = e.result;
                                   if (result2 == AsyncMessageResult.OK)
                                   {
                                       completed(false);
                                   }
                               },
                               "stockRes_ResourceList_Locked_Edit_Error",
                               FileName);
                            break;

                        case CmsResResult.RscMaxEntry:
                            Logger.Error("Save lut file failed by Other from {0}", FileName);
                            AsyncMessage.ShowErrorMessage(
                               (sender, e) =>
                               {
                                   AsyncMessageResult result2 = e.result;
                                   if (result2 == AsyncMessageResult.OK)
                                   {
                                       completed(false);
                                   }
                               },
                               "jobRes_ResourceList_MaxEntry_Add_Error",
                               FileName);
                            break;

                        default:
                            // Unlisted results show the generic save error and report false
                            // without waiting for the box.
                            Logger.Error("Save lut file failed by Other from {0}", FileName);
                            AsyncMessage.ShowErrorMessage(null, "calibSaveAssign_save_error");
                            completed(false);
                            break;
                    }
                });
        }

        /// <summary>
        /// Get Selected Stock Name
        /// </summary>
        public void GetSelectedStockName()
        {
            // Takes the first device whose Id equals _iotId and in it the first tray whose Number
            // equals _selectedTrayNum; if either is missing, the stock and display names keep
            // their earlier values.
            foreach (DeviceInfo device in DeviceInfo.Items)
            {
                if (device.Id == this._iotId)
                {
                    foreach (var item in device.FeederTrays)
                    {
                        if (item.Number == _selectedTrayNum)
                        {
                            _stockName = item.StockName;
                            // Example: a tray whose stock name is "" gets the
                            // calib_assign_no_stock text instead, which AssignCalib later treats
                            // as no stock.
                            if (item.StockName.Length == 0)
                            {
                                _stockName = ApplicationStrings.calib_assign_no_stock;
                            }

                            _shortDisplayName = item.ShortDisplayName;
                            break;
                        }
                    }
                    // Stops after the matching device even when none of its trays matched.
                    break;
                }
            }
        }

        /// <summary>
        /// calibration
        /// </summary>
        private void AssignCalib(Action<bool> completed)
        {
            // get info
            var args = new PropDict();

            // Reads the tray's stock again, so a stock changed since Load is used.
            GetSelectedStockName();
            args.Set("TrayId", this._selectedTrayNum);
            args.Set("IotId", this._iotId);
            args.Set("CalibName", this.FileName);
            args.Set("MesDeviceId", _mesID);
            // With a real stock the file is assigned to the stock first and then to the tray; with
            // none, only to the tray. Because args is shared, the tray request then also carries
            // StockName.
            if (!string.IsNullOrEmpty(_stockName) && !_stockName.Equals(ApplicationStrings.calib_assign_no_stock))
            {

                args.Set("StockName", this._stockName);

                ResourceProxy.AssignCalibToStock(
                    args,
                    stockResult =>
                    {
                        if (stockResult == CmsResResult.OK)
                        {
                            AssignCalibToTray(args, ret =>
                            {
                                completed(ret);
                            });
                        }
                        else
                        {
                            // A stock failure skips the tray assignment and reports false before
                            // the stock error box is shown.
                            completed(false);
                            AsyncMessage.ShowErrorMessage(null, "calibration_assignStockError", this._stockName);
                        }
                    });
            }
            else
            {
                AssignCalibToTray(args, ret =>
                {
                    completed(ret);
                });
            }

        }

        /// <summary>
        /// Sends the tray assignment and maps only CmsResResult.OK to true; any other result shows
        /// an error naming the tray's short display name and reports false.
        /// </summary>
        private void AssignCalibToTray(PropDict args, Action<bool> completed)
        {
            ResourceProxy.AssignCalibToTray(args, result =>
            {
                if (result == CmsResResult.OK)
                {
                    completed(true);
                }
                else
                {
                    AsyncMessage.ShowErrorMessage(null, "calibration_assignError", this._shortDisplayName);
                    completed(false);
                }
            });
        }

        #endregion
    }
}
