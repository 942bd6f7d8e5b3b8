/*
 * Builds a read-only list of name/value rows that sums up an output profile request held in an
 * OutputCreationModel, then sends that request to the server on OK. Load fills ConfirmContent
 * section by section. Apply picks a path by SourceType: a client file is first uploaded into a
 * per-client server folder and its server path is sent, while a server file's name is sent as it
 * stands. Both paths end in SaveProfile, which opens a progress dialog and calls
 * CreateOutputProfile; if the name already exists, it asks whether to overwrite and sends again
 * with bForce set. The final outcome goes to the caller first and then to the factory.
 */
using System;
using System.Diagnostics;
using System.Text;
using System.Collections.ObjectModel;
using System.Windows;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.ResourceManager.Cms.Entities;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Configurations;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Models.FileSelection;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Printer;
using TalviTec.PPSP.Resource;
using TalviTec.PPSP.Services.ProxyObjects;
using TalviTec.PPSP.ResourceManager.Printer.Models;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework.SystemConfigurations;
using System.IO;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    /// <summary>
    /// OutputCreationConfirmationModel
    /// </summary>
    public class OutputCreationConfirmationModel : PropsDialogModel
    {
        /// <summary>
        /// Removed from label strings so that a label such as "File name:" shows as "File name" in
        /// the name column. Replace removes every colon in the label, not only a trailing one.
        /// </summary>
        private const string COLON = ":";

        /// <summary>
        /// Source of every value shown in the rows and sent in the creation request. It is only
        /// read here, never written.
        /// </summary>
        private OutputCreationModel _outputCreationModel;

        /// <summary>
        /// OutputCreationConfirmationFactory
        /// </summary>
        public OutputCreationConfirmationFactory _factory;

        /// <summary>
        /// Backing list for ConfirmContent. Each item wraps a PropDict with PropsName and
        /// PropsContent keys, and items are added in display order.
        /// </summary>
        private ObservableCollection<DenviceLinkConfirmNewPropsItemModel> _confirmContent;

        /// <summary>
        /// コンストラクター
        /// </summary>
        /// <param name="outputCreationModel"></param>
        /// <param name="factory"></param>
        public OutputCreationConfirmationModel(OutputCreationModel outputCreationModel, OutputCreationConfirmationFactory factory)
        {
            _outputCreationModel = outputCreationModel;
            _factory = factory;
            // The Set... helpers append through the backing field, so the collection must exist
            // before Load runs.
            ConfirmContent = new ObservableCollection<DenviceLinkConfirmNewPropsItemModel>();
        }

        /// <summary>
        /// 確認画面情報
        /// </summary>
        public ObservableCollection<DenviceLinkConfirmNewPropsItemModel> ConfirmContent
        {
            get
            {
                return _confirmContent;
            }
            set
            {
                _confirmContent = value;
            }
        }

        /// <summary>
        /// 初期化処理
        /// </summary>
        /// <param name="completed"></param>
        public override void Load(Action<bool> completed)
        {
            // Rows are appended in call order, so this order is the on-screen order: printer
            // settings, profile settings, file type, then toner control. Each section is separated
            // by a row whose name and content are both empty.
            SetPrinterSettingsContent();
            SetConfirmContent(string.Empty, string.Empty);
            SetProfileSettinsContent();
            SetConfirmContent(string.Empty, string.Empty);
            SetFileTypeContent();

            SetConfirmContent(string.Empty, string.Empty);
            SetTonerInkContent();

            // The ConfirmContent setter raises no change notification, so the property is
            // announced once here, after all rows are in place.
            OnPropertyChanged("ConfirmContent");
            // Load has no asynchronous step and always reports success.
            completed(true);
        }
        /// <summary>
        /// OKボタン処理
        /// </summary>
        /// <param name="completed"></param>
        public override void Apply(Action<bool> completed)
        {
            // A client-side file must be uploaded before the server can use it. A server-side file
            // goes straight to the creation request.
            if (_outputCreationModel.SourceType == FileSelectionSourceType.Client)
            {
                CreateProfileFromClient((result) =>
                {
                    // The dialog's callback runs first. The factory then receives the resource
                    // name with the same success flag, whether it is true or false.
                    completed(result);
                    _factory.SetFactoryProps(_outputCreationModel.ResourceName, result);
                });
                return;
            }

            CreateProfileFromServer((result) =>
            {
                completed(result);
                _factory.SetFactoryProps(_outputCreationModel.ResourceName, result);
            });
        }

        /// <summary>
        /// Appends one row. Section headers pass empty content, and blank spacer rows pass two
        /// empty strings.
        /// </summary>
        private void SetConfirmContent(string propsName, string propsContent)
        {
            var Props = new PropDict();
            Props.Add("PropsName", propsName);
            Props.Add("PropsContent", propsContent);
            var item = new DenviceLinkConfirmNewPropsItemModel(Props);
            _confirmContent.Add(item);
        }

        private void SetPrinterSettingsContent()
        {
            // Header row: the section label is placed into the
            // deviceLink_ConfirmNewProps_propsTabName format, and the content is left empty.
            SetConfirmContent(String.Format(ApplicationStrings.deviceLink_ConfirmNewProps_propsTabName, ApplicationStrings.outputProfile_creation_printerSettings_lbl), string.Empty);
            SetConfirmContent(ApplicationStrings.outputProfile_creation_fileName_lbl.Replace(COLON, string.Empty), _outputCreationModel.FileName);

            // With pattern data on, two rows appear: the "do" text and the chosen pattern.
            // Otherwise only the "undo" row appears, and the early return keeps the two cases
            // apart.
            if (_outputCreationModel.IsPatternDataChecked)
            {
                SetConfirmContent(ApplicationStrings.outputProfile_creation_patternData_chk, ApplicationStrings.outputProfile_creation_patternData_do);
                SetConfirmContent(ApplicationStrings.outputProfile_creation_patternData_lbl.Replace(COLON, string.Empty), _outputCreationModel.SelectedPatternItem);
                return;
            }

            SetConfirmContent(ApplicationStrings.outputProfile_creation_patternData_chk, ApplicationStrings.outputProfile_creation_patternData_undo);
        }

        /// <summary>
        /// Adds four rows: a header, the RGB input profile name, the precision name and the printer
        /// configuration file, each value shown as the model holds it.
        /// </summary>
        private void SetProfileSettinsContent()
        {
            SetConfirmContent(string.Format(ApplicationStrings.deviceLink_ConfirmNewProps_propsTabName, ApplicationStrings.outputProfile_creation_profileSettings_lbl), string.Empty);
            SetConfirmContent(ApplicationStrings.outputProfile_creationSettings_rgbInputProfile_lbl.Replace(COLON, string.Empty), _outputCreationModel.RgbInputProfileName);
            SetConfirmContent(ApplicationStrings.outputProfile_creationSettings_precision_lbl.Replace(COLON, string.Empty), _outputCreationModel.PrecisionName);

            SetConfirmContent(ApplicationStrings.deviceLinkNew_file_printerConfigFile_lbl.Replace(COLON, string.Empty), _outputCreationModel.PrinterConfigurationFile);
        }

        private void SetFileTypeContent()
        {
            SetConfirmContent(String.Format(ApplicationStrings.deviceLink_ConfirmNewProps_propsTabName, ApplicationStrings.properties_print_lbl), string.Empty);

            // SetMode 1 and 2 each add one row naming the profile purpose. Any other value leaves
            // this section with only its header row. The same value is sent as AnPurpose.
            switch (_outputCreationModel.SetMode)
            {
                case 1:
                    SetConfirmContent(ApplicationStrings.properties_print_lbl.Replace(COLON, string.Empty), ApplicationStrings.properties_ForPrinterProfile_radio);
                    break;

                case 2:
                    SetConfirmContent(ApplicationStrings.properties_print_lbl.Replace(COLON, string.Empty), ApplicationStrings.properties_ForPrintEnvironmentProfile_radio);
                    break;

                default:
                    break;
            }
        }

        private void SetTonerInkContent()
        {
            SetConfirmContent(String.Format(ApplicationStrings.deviceLink_ConfirmNewProps_propsTabName, ApplicationStrings.deviceLinkNew_Toner_Control_lbl), string.Empty);

            // A null or empty TonerCtrlRadio leaves this section as a header only. Otherwise "1"
            // shows SplitControlValue through output_Toner_DoControl_lbl, "2" shows
            // TonerRegulateSelected through output_Toner_DoRegulate_lbl, and any other number
            // shows the default-use text.
            if (!string.IsNullOrEmpty(_outputCreationModel.TonerCtrlRadio))
            {
                switch (int.Parse(_outputCreationModel.TonerCtrlRadio))
                {
                    case 1:
                        SetConfirmContent(ApplicationStrings.deviceLinkNew_Toner_Control_lbl,
                           string.Format(ApplicationStrings.output_Toner_DoControl_lbl, _outputCreationModel.SplitControlValue));
                        break;
                    case 2:
                        SetConfirmContent(ApplicationStrings.deviceLinkNew_Toner_Control_lbl,
                           string.Format(ApplicationStrings.output_Toner_DoRegulate_lbl, _outputCreationModel.TonerRegulateSelected));
                        break;
                    default:
                        SetConfirmContent(ApplicationStrings.deviceLinkNew_Toner_Control_lbl,
                           ApplicationStrings.deviceLinkNew_Toner_UseDef_lbl);
                        break;
                }
            }
        }

        /// <summary>
        /// Uploads the local file, then builds and saves the request. Every failure on this path
        /// reports false to completed.
        /// </summary>
        private void CreateProfileFromClient(Action<bool> completed)
        {
            // On this path FileName is a path on the local machine. Its existence is checked
            // before anything is opened or sent.
            var _uploadProfileFullPath = _outputCreationModel.FileName;

            if (!File.Exists(_uploadProfileFullPath))
            {
                // A missing file ends the request with false without contacting the server.
                AsyncMessage.ShowErrorMessage(null, "calib_mesFile_notExists");
                completed(false);
                return;
            }

            FileInfo fi = new FileInfo(_uploadProfileFullPath);
            try
            {
                // The stream stays open for the whole upload and is disposed only in the result
                // callback below.
                FileStream inputStream = new FileStream(fi.FullName, FileMode.Open, FileAccess.Read);
                var dirPath = "/ColorProfileUploads/";
                // The server target path is /UI/{ClientUniqueID}/ColorProfileUploads/{file name}.
                // For example, ID "abc" and local file C:\data\m1.txt give
                // /UI/abc/ColorProfileUploads/m1.txt, so uploads from different clients land in
                // separate folders.
                StringBuilder _uploadProfileFullPath1 = new StringBuilder();
                _uploadProfileFullPath1.Append("/UI/");
                _uploadProfileFullPath1.Append(SystemConfiguration.Current.ClientUniqueID);
                _uploadProfileFullPath1.Append(dirPath);
                _uploadProfileFullPath1.Append(fi.Name);

                // The progress callback is empty, so no upload progress is shown and only the
                // result callback acts.
                TalviTec.PPSP.Services.ServiceLocator.File.Upload(_uploadProfileFullPath1.ToString(), inputStream, (progress, curr, total) =>
                {
                }, (result) =>
                {
                    inputStream.Dispose();
                    if (result == ServiceResult.OK)
                    {
                        Logger.Debug("upload completed {0} into {1}", fi.FullName, dirPath);
                        var props = new PropDict();
                        // CreateInputProps sets Path to the local file name, and the next line
                        // overwrites it with the uploaded server path. The order matters: swapping
                        // the two lines would send the local path.
                        CreateInputProps(props);
                        props.Set<string>("Path", _uploadProfileFullPath1.ToString());
                        SaveProfile(props, (saveResult) =>
                        {
                            completed(saveResult);
                        });
                        return;
                    }

                    Logger.Debug("upload failed {0} into {1}", fi.FullName, dirPath);
                    // completed(false) is called before the error message is shown, so the caller
                    // learns the outcome without waiting on the message.
                    completed(false);
                    AsyncMessage.ShowErrorMessage(null, "profile_import_upload_fail", ApplicationStrings.outputProfile_mgr_NoSpot_title, fi.FullName);
                }, 0, 0);
            }
            catch (UnauthorizedAccessException)
            {
                // Raised when the local file cannot be opened for reading. The caller gets false,
                // and the message names the file.
                completed(false);
                AsyncMessage.ShowErrorMessage(null, "common_file_unauthorizedAccess", fi.FullName);
            }
            catch (Exception ex)
            {
                // Any other failure while opening the file or starting the upload is logged with
                // its stack trace and reported as a general file error.
                Logger.Error(ex.StackTrace);
                completed(false);
                AsyncMessage.ShowErrorMessage(null, "common_file_generalException", fi.FullName);
            }
        }

        private void CreateProfileFromServer(Action<bool> completed)
        {
            // A server-side file needs no upload, so the request is built at once and Path keeps
            // FileName as the server path.
            var props = new PropDict();
            CreateInputProps(props);
            SaveProfile(props, (saveResult) =>
            {
                completed(saveResult);
            });
        }

        /// <summary>
        /// Fills the creation request. Every key is set on each call except SplitControlValue,
        /// which is set only for toner mode "1" or "2".
        /// </summary>
        private void CreateInputProps(PropDict props)
        {
            props.Set<uint>("IotId", _outputCreationModel.IotId);
            props.Set<string>("Path", _outputCreationModel.FileName);
            props.Set<string>("Name", _outputCreationModel.ResourceName);
            props.Set<uint>("AnPurpose", _outputCreationModel.SetMode);

            // MesPatName carries the chosen pattern only when pattern data is checked; otherwise
            // an empty string is sent.
            props.Set<string>("MesPatName", _outputCreationModel.IsPatternDataChecked ? _outputCreationModel.SelectedPatternItem : string.Empty);

            // The first request never overwrites. SaveProfile sets this to true only after the
            // user agrees to replace an existing profile.
            props.Set<bool>("bForce", false);
            props.Set<uint>("RGBType", _outputCreationModel.RGBType);
            props.Set<uint>("ClutGridType", _outputCreationModel.ClutGridType);
            props.Set<string>("PrinterConfigurationFile", _outputCreationModel.PrinterConfigurationFile);
            props.Set<string>("Comment", _outputCreationModel.Comment);

            // Updated carries the same FileName as Path. For a client upload, Path is replaced
            // afterwards but Updated keeps the local name.
            props.Set<string>("Updated", _outputCreationModel.FileName);
            props.Set<uint>("SourceType", (uint)_outputCreationModel.SourceType);
            // TonerCtrlRadio is held as a string and parsed to uint here. The tests below compare
            // it as a string against "1" and "2".
            if (!string.IsNullOrEmpty(_outputCreationModel.TonerCtrlRadio))
            {
                props.Set<uint>("TonerCtrlRadio", uint.Parse(_outputCreationModel.TonerCtrlRadio));
            }
            if (_outputCreationModel.TonerCtrlRadio == 1.ToString())
            {
                props.Set<uint>("SplitControlValue", _outputCreationModel.SplitControlValue);
            }
            else if (_outputCreationModel.TonerCtrlRadio == 2.ToString())
            {
                // In mode "2" the regulate choice is sent under the same SplitControlValue key,
                // parsed from its string form.
                props.Set<uint>("SplitControlValue", uint.Parse(_outputCreationModel.TonerRegulateSelected));
            }
        }

        private void SaveProfile(PropDict props, Action<bool> callback)
        {
            // One progress factory, keyed by IotId and resource name, serves the whole save,
            // including a second request after an overwrite is confirmed.
            var outputCreationProgressFactory = new OutputCreationProgressFactory(_outputCreationModel.IotId, _outputCreationModel.ResourceName);

            // The dialog opens before the request is sent. Its completion callback, not the
            // request result, carries success back to the caller.
            ProgressShow(outputCreationProgressFactory, (showResult) =>
                {
                    callback(showResult);
                });

            // Each request error closes the dialog and reports false from this method. OK only
            // stores TicketId on the progress factory, and the outcome then comes through
            // ProgressShow.
            ResourceProxy.CreateOutputProfile(props, (serverResult, resultDict) =>
            {
                switch (serverResult)
                {
                    case ResourceResult.ERR_RSC_EXIST:
                        // AutoClose is true only around this Close call and is reset right after,
                        // so later closes of the same dialog run with it false. The same pattern
                        // repeats on every error branch.
                        outputCreationProgressFactory.AutoClose = true;
                        outputCreationProgressFactory.DialogView.Close();
                        outputCreationProgressFactory.AutoClose = false;
                        // The question is shown after the progress dialog is closed. Yes sends the
                        // same props again with bForce true under a new progress dialog; No ends
                        // the request with false.
                        AsyncMessage.ShowMessageQuestion((obj, e) =>
                        {
                            if (e.result == AsyncMessageResult.Yes)
                            {
                                props.Set<bool>("bForce", true);
                                ProgressShow(outputCreationProgressFactory, (showResult) =>
                                {
                                    callback(showResult);
                                });
                                ResourceProxy.CreateOutputProfile(props, (secondResult, secondResultDict) =>
                                {
                                    // The second request handles the same codes as the first,
                                    // except that ERR_SPACE_MAXENTRY and a repeated ERR_RSC_EXIST
                                    // fall to the default branch.
                                    switch (secondResult)
                                    {
                                        case ResourceResult.OK:
                                            // The new ticket id replaces the one stored on the
                                            // factory.
                                            outputCreationProgressFactory.TicketId = secondResultDict.Get<uint>("TicketId");
                                            break;
                                        case ResourceResult.ERR_SPACE_ADD_LACK_OF_PATTERN:
                                            outputCreationProgressFactory.AutoClose = true;
                                            outputCreationProgressFactory.DialogView.Close();
                                            outputCreationProgressFactory.AutoClose = false;
                                            Logger.Error("SaveOutputProfCreationParam failed : Name = {0}", _outputCreationModel.ResourceName);
                                            AsyncMessage.ShowErrorMessage(null, "OutputCreationConfirmation_NoPattern");
                                            callback(false);
                                            return;
                                        case ResourceResult.ERR_TABLE_NOT_MATCH:
                                            outputCreationProgressFactory.AutoClose = true;
                                            outputCreationProgressFactory.DialogView.Close();
                                            outputCreationProgressFactory.AutoClose = false;
                                            Logger.Error("SaveOutputProfCreationParam failed : Name = {0}", _outputCreationModel.ResourceName);
                                            AsyncMessage.ShowErrorMessage(null, "profile_import_unmatchPatch");
                                            callback(false);
                                            return;
                                        case ResourceResult.ERR_SPACE_DISK_FULL:
                                            outputCreationProgressFactory.AutoClose = true;
                                            outputCreationProgressFactory.DialogView.Close();
                                            outputCreationProgressFactory.AutoClose = false;
                                            Logger.Error("SaveOutputProfCreationParam failed : Name = {0}", _outputCreationModel.ResourceName);
                                            // Here callback(false) runs only after the user closes
                                            // the message with OK.
                                            AsyncMessage.ShowErrorMessage((objer, answer) =>
                                            {
                                                if (answer.result == AsyncMessageResult.Ok)
                                                {
                                                    callback(false);
                                                }
                                            }, "jobRes_ResourceList_Modify_NG_Edit_Error", _outputCreationModel.ResourceName);
                                            return;
                                        case ResourceResult.ERR_RSC_MAXENTRY:
                                            outputCreationProgressFactory.AutoClose = true;
                                            outputCreationProgressFactory.DialogView.Close();
                                            outputCreationProgressFactory.AutoClose = false;
                                            Logger.Error("SaveOutputProfCreationParam failed : Name = {0}", _outputCreationModel.ResourceName);
                                            AsyncMessage.ShowErrorMessage((objer, answer) =>
                                            {
                                                if (answer.result == AsyncMessageResult.Ok)
                                                {
                                                    callback(false);
                                                }
                                            }, "jobRes_ResourceList_DiskFull_Add_Error", _outputCreationModel.ResourceName);
                                            return;
                                        default:
                                            outputCreationProgressFactory.AutoClose = true;
                                            outputCreationProgressFactory.DialogView.Close();
                                            outputCreationProgressFactory.AutoClose = false;
                                            Logger.Error("SaveOutputProfCreationParam failed : Name = {0}", _outputCreationModel.ResourceName);
                                            // When GetErrCodeMessage returns false, the generic
                                            // profile_new_error message is shown instead.
                                            if (!CmsCommonErrCode.GetErrCodeMessage(secondResult, _outputCreationModel.ResourceName))
                                            {
                                                AsyncMessage.ShowErrorMessage(null, "profile_new_error");
                                            }
                                            callback(false);
                                            return;
                                    }
                                });
                            }
                            else
                            {
                                callback(false);
                            }
                        }, "outputProfile_edit_same_override");
                        break;
                    case ResourceResult.OK:
                        // The ticket id from the reply is stored on the progress factory. The
                        // outcome then arrives through the ProgressShow callback.
                        outputCreationProgressFactory.TicketId = resultDict.Get<uint>("TicketId");
                        break;
                    case ResourceResult.ERR_SPACE_ADD_LACK_OF_PATTERN:
                        outputCreationProgressFactory.AutoClose = true;
                        outputCreationProgressFactory.DialogView.Close();
                        outputCreationProgressFactory.AutoClose = false;
                        Logger.Error("SaveOutputProfCreationParam failed : Name = {0}", _outputCreationModel.ResourceName);
                        AsyncMessage.ShowErrorMessage(null, "OutputCreationConfirmation_NoPattern");
                        callback(false);
                        return;
                    case ResourceResult.ERR_TABLE_NOT_MATCH:
                        outputCreationProgressFactory.AutoClose = true;
                        outputCreationProgressFactory.DialogView.Close();
                        outputCreationProgressFactory.AutoClose = false;
                        Logger.Error("SaveOutputProfCreationParam failed : Name = {0}", _outputCreationModel.ResourceName);
                        AsyncMessage.ShowErrorMessage(null, "profile_import_unmatchPatch");
                        callback(false);
                        return;
                    case ResourceResult.ERR_SPACE_DISK_FULL:
                        outputCreationProgressFactory.AutoClose = true;
                        outputCreationProgressFactory.DialogView.Close();
                        outputCreationProgressFactory.AutoClose = false;
                        Logger.Error("SaveOutputProfCreationParam failed : Name = {0}", _outputCreationModel.ResourceName);
                        // As on the second request, false is reported only once the user closes
                        // the message with OK.
                        AsyncMessage.ShowErrorMessage((obj, e) =>
                        {
                            if (e.result == AsyncMessageResult.Ok)
                            {
                                callback(false);
                            }
                        }, "jobRes_ResourceList_Modify_NG_Edit_Error", _outputCreationModel.ResourceName);
                        return;
                    case ResourceResult.ERR_RSC_MAXENTRY:
                        outputCreationProgressFactory.AutoClose = true;
                        outputCreationProgressFactory.DialogView.Close();
                        outputCreationProgressFactory.AutoClose = false;
                        Logger.Error("SaveOutputProfCreationParam failed : Name = {0}", _outputCreationModel.ResourceName);
                        AsyncMessage.ShowErrorMessage((obj, e) =>
                        {
                            if (e.result == AsyncMessageResult.Ok)
                            {
                                callback(false);
                            }
                        }, "jobRes_ResourceList_DiskFull_Add_Error", _outputCreationModel.ResourceName);
                        return;
                    // ERR_SPACE_MAXENTRY has its own message only on the first request.
                    case ResourceResult.ERR_SPACE_MAXENTRY:
                        outputCreationProgressFactory.AutoClose = true;
                        outputCreationProgressFactory.DialogView.Close();
                        outputCreationProgressFactory.AutoClose = false;
                        Logger.Error("SaveOutputProfCreationParam failed : Name = {0}", _outputCreationModel.ResourceName);
                        AsyncMessage.ShowErrorMessage((obj, e) =>
                        {
                            if (e.result == AsyncMessageResult.Ok)
                            {
                                callback(false);
                            }
                        }, "jobRes_ResourceList_MaxEntry_Add_Error", _outputCreationModel.ResourceName);
                        return;
                    default:
                        outputCreationProgressFactory.AutoClose = true;
                        outputCreationProgressFactory.DialogView.Close();
                        outputCreationProgressFactory.AutoClose = false;
                        Logger.Error("SaveOutputProfCreationParam failed : Name = {0}", _outputCreationModel.ResourceName);
                        // Same fallback as the second request: a code with no specific handling
                        // gets the generic message, then false.
                        if (!CmsCommonErrCode.GetErrCodeMessage(serverResult, _outputCreationModel.ResourceName))
                        {
                            AsyncMessage.ShowErrorMessage(null, "profile_new_error");
                        }
                        callback(false);
                        return;
                }
            });
        }

        /// <summary>
        /// Opens the progress dialog and turns its final status into a bool. A null status, or any
        /// status other than finished, counts as failure.
        /// </summary>
        private void ProgressShow(OutputCreationProgressFactory outputCreationProgressFactory, Action<bool> completed)
        {
            outputCreationProgressFactory.ShowDialog((String str, object result) =>
            {
                // A status equal to CEP_PROFILE_CREATE_FINISHED closes the dialog and gives true.
                // CANCEL and RSC_MAXENTRY show an information message and give false without
                // calling Close here.
                if (result != null)
                {
                    if ((int)result == (int)PROGRESS_STATUS.CEP_PROFILE_CREATE_FINISHED)
                    {
                        outputCreationProgressFactory.DialogView.Close();
                        completed(true);
                        return;

                    }

                    if ((PROGRESS_STATUS)result == PROGRESS_STATUS.CEP_PROFILE_CREATE_CANCEL)
                    {

                        AsyncMessage.ShowInformationMessage(null, "deviceLinkProf_Create_Cancel");
                        completed(false);
                        return;
                    }

                    if ((PROGRESS_STATUS)result == PROGRESS_STATUS.CEP_RSC_ERR_RSC_MAXENTRY)
                    {
                        AsyncMessage.ShowInformationMessage(null, "jobRes_ResourceList_MaxEntry_Add_Error", _outputCreationModel.ResourceName);
                        completed(false);
                        return;
                    }
                    
                    // Any other status closes the dialog and is looked up through
                    // GetProcessErrCodeMessage, with profile_new_error shown when that returns
                    // false.
                    outputCreationProgressFactory.DialogView.Close();
                    if (!CmsCommonErrCode.GetProcessErrCodeMessage((int)result, _outputCreationModel.ResourceName))
                    {
                        AsyncMessage.ShowErrorMessage(null, "profile_new_error");
                    }
                    completed(false);
                    return;
                }

                // A null status is treated as failure with the generic message.
                outputCreationProgressFactory.DialogView.Close();
                AsyncMessage.ShowErrorMessage(null, "profile_new_error");
                completed(false);
            });
        }
    }
}
