using System;
using System.Windows;
using System.Collections.ObjectModel;
using System.IO;

using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Models.FileSelection;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using System.Diagnostics;
using System.Text;
using TalviTec.PPSP.ResourceManager.Printer.Models;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    /// <summary>
    /// Output Creation Confirmation model
    /// </summary>
    public class OutputCreationConfirmationModel : PropsDialogModel
    {

        private const string COLON = ":";

        private ObservableCollection<DenviceLinkConfirmNewPropsItemModel> _confirmContent;


        private OutputCreationModel _outputCreationModel;

        /// <summary>
        /// factory
        /// </summary>
        public OutputCreationConfirmationFactory _factory;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="outputCreationModel"></param>
        /// <param name="factory"></param>
        public OutputCreationConfirmationModel(OutputCreationModel outputCreationModel,OutputCreationConfirmationFactory factory)
        {
            _outputCreationModel = outputCreationModel;
            _factory = factory;

            ConfirmContent = new ObservableCollection<DenviceLinkConfirmNewPropsItemModel>();
        }

        /// <summary>
        /// Confirm content list
        /// </summary>
        public ObservableCollection<DenviceLinkConfirmNewPropsItemModel> ConfirmContent
        {
            get { return _confirmContent; }
            set { _confirmContent = value; }
        }

        /// <summary>
        /// Load data
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            // The blank entries added between sections act as spacer rows in the summary; removing
            // them joins the sections together.
            SetPrinterSettingsContent();
            SetConfirmContent(string.Empty, string.Empty);

            SetProfileSettinsContent();
            SetConfirmContent(string.Empty, string.Empty);

            SetTonerInkContent();
            // One notification after all rows are added, since the collection instance itself is
            // set only in the constructor.
            OnPropertyChanged("ConfirmContent");

            completed(true);
        }

        /// <summary>
        /// Save data
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            // The factory receives the result only after completed has run, so whatever completed
            // triggers sees the factory props not yet set.
            if (_outputCreationModel.SourceType == FileSelectionSourceType.Client)
                CreateProfileFromClient((result) =>
                    {
                        completed(result);
                        _factory.SetFactoryProps(_outputCreationModel.ResourceName, result);
                    });
            else
                CreateProfileFromServer((result) =>
                    {
                        completed(result);
                        _factory.SetFactoryProps(_outputCreationModel.ResourceName, result);
                    });
        }

        /// <summary>
        /// Set confirm content
        /// </summary>
        /// <param name="propsName"></param>
        /// <param name="propsContent"></param>
        private void SetConfirmContent(string propsName, string propsContent)
        {
            PropDict dict = new PropDict();
            dict.Add("PropsName", propsName);
            dict.Add("PropsContent", propsContent);
            DenviceLinkConfirmNewPropsItemModel DenviceLinkConfirmNewPropsItem = new DenviceLinkConfirmNewPropsItemModel(dict);
            _confirmContent.Add(DenviceLinkConfirmNewPropsItem);
        }

        /// <summary>
        /// Set PrinterSettings content
        /// </summary>
        private void SetPrinterSettingsContent()
        {
            SetConfirmContent(
                    string.Format(
                        ApplicationStrings.deviceLink_ConfirmNewProps_propsTabName,
                        ApplicationStrings.outputProfile_creation_printerSettings_lbl),
                        string.Empty);


            SetConfirmContent(
                    ApplicationStrings.outputProfile_creation_fileName_lbl.Replace(COLON, string.Empty),
                    _outputCreationModel.FileName);

            // The pattern name row is shown only when pattern data is checked, matching the empty
            // MesPatName sent to the server otherwise.
            if (_outputCreationModel.IsPatternDataChecked)
            {
                SetConfirmContent(
                    ApplicationStrings.outputProfile_creation_patternData_chk,
                    ApplicationStrings.outputProfile_creation_patternData_do);
                SetConfirmContent(
                    ApplicationStrings.outputProfile_creation_patternData_lbl.Replace(COLON, string.Empty),
                    _outputCreationModel.SelectedPatternItem);
            }
            else
            {
                SetConfirmContent(
                    ApplicationStrings.outputProfile_creation_patternData_chk,
                    ApplicationStrings.outputProfile_creation_patternData_undo);
            }   
        }


        /// <summary>
        /// Set ProfileSettins Content
        /// </summary>
        private void SetProfileSettinsContent()
        {
            SetConfirmContent(
                    string.Format(
                        ApplicationStrings.deviceLink_ConfirmNewProps_propsTabName,
                        ApplicationStrings.outputProfile_creation_profileSettings_lbl),
                        string.Empty);


            SetConfirmContent(
                    ApplicationStrings.outputProfile_creationSettings_rgbInputProfile_lbl.Replace(COLON, string.Empty),
                    _outputCreationModel.RgbInputProfileName);

            SetConfirmContent(
                    ApplicationStrings.outputProfile_creationSettings_precision_lbl.Replace(COLON, string.Empty),
                    _outputCreationModel.PrecisionName);

            SetConfirmContent(
                    ApplicationStrings.deviceLinkNew_file_printerConfigFile_lbl.Replace(COLON, string.Empty),
                   _outputCreationModel.PCFDisplayName);
        }


        /// <summary>
        /// Set FileType Content
        /// </summary>
        private void SetFileTypeContent()
        {
            SetConfirmContent(
                    string.Format(
                        ApplicationStrings.deviceLink_ConfirmNewProps_propsTabName,
                        ApplicationStrings.properties_print_lbl),
                        string.Empty);

            // Values other than 1 or 2 add only the section heading.
            switch (_outputCreationModel.SetMode)
            {
                case 1:
                    SetConfirmContent(
                        ApplicationStrings.properties_print_lbl.Replace(COLON, string.Empty),
                        ApplicationStrings.properties_ForPrinterProfile_radio);
                    break;
                case 2:
                    SetConfirmContent(
                        ApplicationStrings.properties_print_lbl.Replace(COLON, string.Empty),
                        ApplicationStrings.properties_ForPrintEnvironmentProfile_radio);
                    break;
                default:
                    break;
            }
        }


        /// <summary>
        /// Set Toner & Ink Content
        /// </summary>
        private void SetTonerInkContent()
        {
            SetConfirmContent(string.Format(ApplicationStrings.deviceLink_ConfirmNewProps_propsTabName,
                                            ApplicationStrings.deviceLinkNew_Toner_Control_lbl), string.Empty);

            // An empty or null TonerCtrlRadio leaves the toner section with only its heading; a
            // non-numeric value throws from int.Parse here.
            if (!string.IsNullOrEmpty(_outputCreationModel.TonerCtrlRadio))
            {
                switch (int.Parse(_outputCreationModel.TonerCtrlRadio))
                {
                    case 1:
                        SetConfirmContent(ApplicationStrings.deviceLinkNew_Toner_Control_lbl,
                                          String.Format(ApplicationStrings.output_Toner_DoControl_lbl,
                                                        _outputCreationModel.SplitControlValue));
                        break;
                    case 2:
                        SetConfirmContent(ApplicationStrings.deviceLinkNew_Toner_Control_lbl,
                          String.Format(ApplicationStrings.output_Toner_DoRegulate_lbl,
                                        _outputCreationModel.TonerRegulateSelected));
                        break;
                    default:
                        SetConfirmContent(ApplicationStrings.deviceLinkNew_Toner_Control_lbl,
                                          ApplicationStrings.deviceLinkNew_Toner_UseDef_lbl);
                        break;
                }
            }

        }


        /// <summary>
        /// Create Profile From Client
        /// </summary>
        private void CreateProfileFromClient(Action<bool> completed)
        {
            string rgbPCFile = _outputCreationModel.FileName;
            // The check runs on the client machine, so a path that only exists on the server fails
            // here with a not-found message.
            if (!System.IO.File.Exists(rgbPCFile))
            {
                AsyncMessage.ShowErrorMessage(null, "calib_mesFile_notExists");
                completed(false);
                return;
            }

            var fi = new FileInfo(rgbPCFile);

            try
            {
                // The stream stays open across the asynchronous upload and is disposed in its
                // completion callback, never on the synchronous path; an exception after this line
                // leaves it open.
                System.IO.FileStream readStrm = new System.IO.FileStream(fi.FullName, System.IO.FileMode.Open, System.IO.FileAccess.Read);

                string dirPath = "/ColorProfileUploads/";
                System.Text.StringBuilder _uploadProfileFullPath = new System.Text.StringBuilder();
                _uploadProfileFullPath.Append("/UI/");
                // Uploads go under a folder keyed by the client ID, so two clients uploading the
                // same file name do not collide.
                _uploadProfileFullPath.Append(SystemConfiguration.Current.ClientUniqueID.ToString());

                // The per-client root is captured before the subfolder and file name are appended,
                // so the whole per-client temp folder is removed afterwards, not just the file.
                string tempPath = _uploadProfileFullPath.ToString();

                _uploadProfileFullPath.Append(dirPath);
                _uploadProfileFullPath.Append(fi.Name);

                ServiceLocator.File.Upload(
                    _uploadProfileFullPath.ToString(),
                    readStrm,
                    (progress, curr, total) =>
                    {
                    },
                    (result) =>
                    {
                        readStrm.Dispose();
                        if (result == ServiceResult.OK)
                        {
                            Logger.Debug("upload completed {0} into {1}", fi.FullName, dirPath);
                            var dict = new PropDict();
                            CreateInputProps(dict);
                            // Path is overwritten with the server-side upload location, replacing
                            // the local path CreateInputProps put there; Updated still holds the
                            // local path.
                            dict.Set("Path", _uploadProfileFullPath.ToString());
                            // confirm dialogue close
                            SaveProfile(dict, saveResult =>
                                {
                                    completed(saveResult);
                                    // The temp folder is removed only after the save finishes,
                                    // since the server reads the uploaded file while creating the
                                    // profile; removal errors are ignored.
                                    ServiceLocator.File.RemoveTempFolder(tempPath, removeResult => { });
                                }
                                   );
                        }
                        else
                        {
                            Logger.Debug("upload failed {0} into {1}", fi.FullName, dirPath);
                            completed(false);
                            AsyncMessage.ShowErrorMessage(null,
                                                          "profile_import_upload_fail",
                                                          new[] 
                                          {
                                              ApplicationStrings.outputProfile_mgr_NoSpot_title, 
                                              fi.FullName
                                          });

                        }
                    },
                    0,
                    0);
            }
            catch (UnauthorizedAccessException)
            {
                completed(false);
                AsyncMessage.ShowErrorMessage(null,
                                              "common_file_unauthorizedAccess",
                                              new[] { fi.FullName });
            }
            catch (Exception ex)
            {
                Logger.Error(ex.StackTrace);
                completed(false);
                AsyncMessage.ShowErrorMessage(null,
                                              "common_file_generalException",
                                              new[] { fi.FullName });
            }
        }

        /// <summary>
        /// Create Profile From Server
        /// </summary>
        private void CreateProfileFromServer(Action<bool> completed)
        {
            var dict = new PropDict();
            // For a server source FileName is already a server path and is sent as is.
            CreateInputProps(dict);

            SaveProfile(dict, saveResult =>
                {
                    completed(saveResult);
                }
                );
        }

        /// <summary>
        /// Dialog Props
        /// </summary>
        private void CreateInputProps(PropDict props)
        {
            props.Set("IotId", _outputCreationModel.IotId);
            props.Set("Path", _outputCreationModel.FileName);
            props.Set("Name", _outputCreationModel.ResourceName);
            props.Set("AnPurpose", _outputCreationModel.SetMode);
            props.Set("MesPatName", _outputCreationModel.IsPatternDataChecked ? _outputCreationModel.SelectedPatternItem : string.Empty);
            // The first request never forces; it is set to true only after the user agrees to
            // overwrite an existing resource.
            props.Set("bForce", false);
            props.Set("RGBType", _outputCreationModel.RGBType);
            props.Set("ClutGridType", _outputCreationModel.ClutGridType);
            props.Set("PrinterConfigurationFile", _outputCreationModel.PrinterConfigurationFile);
            props.Set("Comment", _outputCreationModel.Comment);
            props.Set("Updated", _outputCreationModel.FileName);
            props.Set("SourceType", (uint)_outputCreationModel.SourceType);
            // An empty TonerCtrlRadio is skipped, like the confirmation display; uint.Parse throws
            // when it is non-numeric.
            if (!string.IsNullOrEmpty(_outputCreationModel.TonerCtrlRadio))
                props.Set("TonerCtrlRadio", uint.Parse(_outputCreationModel.TonerCtrlRadio));
            props.Set("RsName", Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
            // SplitControlValue means the split value for mode 1 and the regulate selection for
            // mode 2; for any other mode it is not set at all.
            if (_outputCreationModel.TonerCtrlRadio == 1.ToString())
                props.Set("SplitControlValue", _outputCreationModel.SplitControlValue);
            else if (_outputCreationModel.TonerCtrlRadio == 2.ToString())
                props.Set("SplitControlValue", uint.Parse(_outputCreationModel.TonerRegulateSelected));
        }

        /// <summary>
        /// Create Profile From Client In Server Status
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        private void SaveProfile(PropDict props, Action<bool> callback)
        {
            OutputCreationProgressFactory outputCreationProgressFactory =
                new OutputCreationProgressFactory(_outputCreationModel.IotId, _outputCreationModel.ResourceName);
            // The progress dialog opens before the request is sent, so its callback, not the
            // server reply, reports final success via CEP_COMPLETE.
            ProgressShow(outputCreationProgressFactory, (showResult) =>
                {
                    callback(showResult);
                });

            // The request result only starts the job: OK stores the ticket and leaves the dialog
            // open to track it; every other path closes the dialog itself.
            ResourceProxy.CreateOutputProfile(props, (serverResult, resultDict) =>
            {
                var msgKey = "deviceLinkProf_New_error";
                switch (serverResult)
                {
                    case ResourceResult.RscExist:
                           AsyncMessage.ShowMessageQuestion((send, args) =>
                            {
                                // AutoClose is raised around every programmatic Close and lowered
                                // again, so the progress factory can tell a code close from a user
                                // close.
                                outputCreationProgressFactory.AutoClose = true;
                                ((Window)outputCreationProgressFactory.DialogView).Close();
                                outputCreationProgressFactory.AutoClose = false;

                                //Click YES
                                if (args.result == AsyncMessageResult.Yes)
                                {
                                    // The same props are resent with bForce set, so the retry is
                                    // identical apart from the overwrite permission.
                                    props.Set("bForce", true);
                                    // The first progress dialog was just closed, so a new one is
                                    // shown on the same factory before the forced retry.
                                    ProgressShow(outputCreationProgressFactory, (showResult) =>
                                    {
                                        callback(showResult);
                                    });
                                    ResourceProxy.CreateOutputProfile(props, (secondResult, secondResultDict) =>
                                    {
                                        switch (secondResult)
                                        {
                                            // create profile success.
                                            case ResourceResult.OK:
                                                // The ticket links the progress dialog to the server
                                                // job; without it progress for the new profile
                                                // cannot be followed.
                                                outputCreationProgressFactory.TicketId = secondResultDict.Get<uint>("TicketId");
                                                return;
                                            case ResourceResult.PatternNotExist:
                                                Logger.Error("SaveOutputProfCreationParam failed by PatternNotExist : Name = {0}", _outputCreationModel.ResourceName);
                                                msgKey = "OutputCreationConfirmation_NoPattern";
                                                break;
                                            case ResourceResult.RscModifyNG:
                                                Logger.Error("SaveOutputProfCreationParam failed by RscModifyNG : Name = {0}", _outputCreationModel.ResourceName);
                                                msgKey = "jobRes_ResourceList_Modify_NG_Edit_Error";
                                                break;
                                            case ResourceResult.DiskFull:
                                                Logger.Error("SaveOutputProfCreationParam failed by DiskFull : Name = {0}", _outputCreationModel.ResourceName);
                                                msgKey = "jobRes_ResourceList_DiskFull_Add_Error";
                                                break;
                                            case ResourceResult.UnmatchPatch:
                                                Logger.Error("SaveOutputProfCreationParam failed by UnmatchPatch : Name = {0}", _outputCreationModel.ResourceName);
                                                msgKey = "profile_import_unmatchPatch";
                                                break;
                                            default:
                                                Logger.Error("SaveOutputProfCreationParam failed : Name = {0}", _outputCreationModel.ResourceName);
                                                // When the common error table has a message for the
                                                // code it is shown there, and only the dialog is
                                                // closed here to avoid a second message.
                                                if (CmsCommonErrCode.GetErrCodeMessage(secondResult, _outputCreationModel.ResourceName))
                                                {
                                                    outputCreationProgressFactory.AutoClose = true;
                                                    ((Window)outputCreationProgressFactory.DialogView).Close();
                                                    outputCreationProgressFactory.AutoClose = false;
                                                    callback(false);
                                                    return;
                                                }
                                                else
                                                    msgKey = "profile_new_error";
                                                break;
                                        }
                                        // The progress dialog is closed and failure reported only
                                        // after the user dismisses the error, so the message stays
                                        // on top of the dialog.
                                        AsyncMessage.ShowErrorMessage((AsyncMessageViewBase.NotifyEventHandler)((sender, e) => {
                                            outputCreationProgressFactory.AutoClose = true;
                                            ((Window)outputCreationProgressFactory.DialogView).Close();
                                            outputCreationProgressFactory.AutoClose = false;

                                            callback(false);
                                        }), msgKey, _outputCreationModel.ResourceName);
                                    });
                                }
                                else
                                    //Click NO
                                    callback(false);
                            }, "outputProfile_edit_same_override");
                          // The overwrite question finishes on its own; skipping the shared error
                          // message below is needed because no error has happened yet.
                          return;
                    // create profile success.
                    case ResourceResult.OK:
                        outputCreationProgressFactory.TicketId = resultDict.Get<uint>("TicketId");
                        return;
                    case ResourceResult.PatternNotExist:
                        // Pattern has been deleted. Cannot be ignored.
                        Logger.Error("SaveOutputProfCreationParam failed by PatternNotExist : Name = {0}", _outputCreationModel.ResourceName);
                        msgKey = "OutputCreationConfirmation_NoPattern";
                        break;
                    case ResourceResult.UnmatchPatch:
                        // Pattern is changed. Cannot be ignored.
                        Logger.Error("SaveOutputProfCreationParam failed by UnmatchPatch : Name = {0}", _outputCreationModel.ResourceName);
                        msgKey = "profile_import_unmatchPatch";
                        break;

                    case ResourceResult.RscModifyNG:
                        Logger.Error("SaveOutputProfCreationParam failed by RscModifyNG : Name = {0}", _outputCreationModel.ResourceName);
                        msgKey = "jobRes_ResourceList_Modify_NG_Edit_Error";
                        break;
                    case ResourceResult.DiskFull:
                        Logger.Error("SaveOutputProfCreationParam failed by DiskFull : Name = {0}", _outputCreationModel.ResourceName);
                        msgKey = "jobRes_ResourceList_DiskFull_Add_Error";
                        break;
                    // Max entry is handled only on the first request; on the forced retry it falls
                    // to the default branch.
                    case ResourceResult.RscMaxEntry:
                        Logger.Error("SaveOutputProfCreationParam failed by RscMaxEntry : Name = {0}", _outputCreationModel.ResourceName);
                        msgKey = "jobRes_ResourceList_MaxEntry_Add_Error";
                        break;

                    default:
                        Logger.Error("SaveOutputProfCreationParam failed : Name = {0}", _outputCreationModel.ResourceName);
                        if (CmsCommonErrCode.GetErrCodeMessage(serverResult, _outputCreationModel.ResourceName))
                        {
                            outputCreationProgressFactory.AutoClose = true;
                            ((Window)outputCreationProgressFactory.DialogView).Close();
                            outputCreationProgressFactory.AutoClose = false;
                            callback(false);
                            return;
                        }
                        else
                            msgKey = "profile_new_error";
                        break;
                }
                AsyncMessage.ShowErrorMessage((AsyncMessageViewBase.NotifyEventHandler)((sender, e) => {
                    outputCreationProgressFactory.AutoClose = true;
                    ((Window)outputCreationProgressFactory.DialogView).Close();
                    outputCreationProgressFactory.AutoClose = false;
                    callback(false);
                }), msgKey, _outputCreationModel.ResourceName);
            });
        }

        /// <summary>
        /// Show Progress
        /// </summary>
        /// <param name="outputCreationProgressFactory"></param>
        /// <param name="completed"></param>
        private void ProgressShow(OutputCreationProgressFactory outputCreationProgressFactory, Action<bool> completed)
        {
            outputCreationProgressFactory.ShowDialog((str, result) =>
            {
                // A null status is treated as a failure like an unknown code.
                if (result != null)
                {
                    switch ((PROGRESS_STATUS)result)
                    {
                        case PROGRESS_STATUS.CEP_PROFILE_CREATE_END:
                            ((Window)outputCreationProgressFactory.DialogView).Close();
                            completed(true);
                            break;
                        case PROGRESS_STATUS.CEP_PROFILE_CREATE_CANCEL:
                            // On cancel and max entry the dialog is not closed here, unlike the
                            // complete and error branches.
                            AsyncMessage.ShowInformationMessage(null, "deviceLinkProf_Create_Cancel");
                            completed(false);
                            break;
                        case PROGRESS_STATUS.CEP_RSC_ERR_RSC_MAXENTRY:
                            AsyncMessage.ShowInformationMessage(null, "jobRes_ResourceList_MaxEntry_Add_Error", _outputCreationModel.ResourceName);
                            completed(false);
                            break;
                        default:
                            Logger.Error("Create new profile Failed.");
                            // The status is also checked against the common process error table;
                            // if it shows a message the dialog closes at once without a second
                            // one.
                            if (CmsCommonErrCode.GetProcessErrCodeMessage((int)result, _outputCreationModel.ResourceName))
                            {
                                ((Window)outputCreationProgressFactory.DialogView).Close();
                                completed(false);
                            }
                            else
                                AsyncMessage.ShowErrorMessage((s, e) =>
                                {
                                    ((Window)outputCreationProgressFactory.DialogView).Close();
                                    completed(false);
                                }, "profile_new_error");
                            break;
                    }
                }
                else
                {
                    Logger.Error("Create new profile Failed.");
                    AsyncMessage.ShowErrorMessage((s, e) =>
                    {
                        ((Window)outputCreationProgressFactory.DialogView).Close();
                        completed(false);
                    }, "profile_new_error");
                }
            }
            );

        }
    }
}
