/*
 * Drives the spot-colour palette dialog in two steps. Step one sends the entered Lab values, the
 * colour-difference and brightness settings, the chosen tray, and the preferred profile and intent
 * to the print service. The service returns a list of result colours plus a job id, and the print
 * command stays disabled while that job runs. A JobStatus server event handler is subscribed when
 * the job id is stored, and it is removed on a final status or on Cancel; a completed job enables
 * step two. Step two shows the L, a and b values of the chosen palette entry, and the register
 * command applies the model.
 */
using System;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Windows;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.SpotColor.ResourceProxys;
using TalviTec.PPSP.ResourceManager.Cms.SpotColor.Models;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    public class SpotColorPaletteVM : PropsDialogViewModel<SpotColorPaletteModel>
    {
        /// <summary>
        /// Number of decimals used when the step-two L, a and b values are formatted for display.
        /// </summary>
        private uint DECIMAL_DIGITS = 2;

        /// <summary>
        /// Palette number selected when a chart job completes; the 0 below is set when returning to
        /// step one, and the PaletteRegistNo setter treats 0 as no selection.
        /// </summary>
        private const int REGISTNO_ENABLED_DEFAULT     = 1;
        private const int REGISTNO_DISABLED_DEFAULT    = 0;

        /// <summary>
        /// Profile-type prefixes matched against the text before the first dash of the preferred
        /// profile text; PROFILE_DEFAULT_VALUE is compared with the preferred profile value
        /// instead.
        /// </summary>
        private const string COLORIMETRY = "Colorimetry";
        private const string ICCTYPE = "ICC";
        private const string PROFILE_DEFAULT_VALUE = "DEFAULT";

        /// <summary>
        /// Gates PrintCommand: false from the moment a chart is sent until the job ends or the
        /// request fails, and Cancel reads it to know whether the JobStatus handler is still
        /// subscribed.
        /// </summary>
        private bool IsPrintEnable = true;
        /// <summary>
        /// Typed reference to the model given to the constructor; most properties read and write
        /// through it, while the tray and print-and-save properties go through the base Model
        /// property.
        /// </summary>
        private SpotColorPaletteModel model;

        /// <summary>
        /// Colour-difference setting sent as nColordiff, default 5; the min and max constants are
        /// only exposed through read-only properties, and the setter does not clamp.
        /// </summary>
        private int _specifyLab = 5;
        private const int _specifyLabMin = 1;
        private const int _specifyLabMax = 10;
        /// <summary>
        /// Brightness setting sent as nBrightness, default 3, with its 1 to 5 range exposed the
        /// same way and likewise not clamped by the setter.
        /// </summary>
        private int _specifyBrightness = 3;
        private const int _specifyBrightnessMin = 1;
        private const int _specifyBrightnessMax = 5;
        private bool _isNextStepEnable;
        /// <summary>
        /// Result colours from the last successful chart request, in the order the service returned
        /// them; PaletteRegistNo reads entries from it by number.
        /// </summary>
        private ObservableCollection<SpotOutItemModel> _spotOutList = new ObservableCollection<SpotOutItemModel>();
        private uint _jobId;
        private int _printRequestNo;
        /// <summary>
        /// Range 1 to 26 exposed for the palette number input; the setter does not enforce it.
        /// </summary>
        private const int _paletteRegistNoMin = 1;
        private const int _paletteRegistNoMax = 26;

        private uint iotId = DeviceInfo.Items[0].Id;
        public string SpotColorListLValue
        {
            get { return model.SpotColorListLValue; }
            set { model.SpotColorListLValue = value; }
        }

        public string SpotColorListAValue
        {
            get { return model.SpotColorListAValue; }
            set { model.SpotColorListAValue = value; }
        }

        public string SpotColorListBValue
        {
            get { return model.SpotColorListBValue; }
            set { model.SpotColorListBValue = value; }
        }

        public string SpotColorListCMYK
        {
            get { return model.SpotColorListCMYK; }
            set { model.SpotColorListCMYK = value; }
        }

        public int SpecifyLab
        {
            get { return _specifyLab; }
            set { _specifyLab = value; }
        }

        public int SpecifyLabMin
        {
            get { return _specifyLabMin; }
        }

        public int SpecifyLabMax
        {
            get { return _specifyLabMax; }
        }

        public int SpecifyBrightness
        {
            get { return _specifyBrightness; }
            set { _specifyBrightness = value; }
        }

        public int SpecifyBrightnessMin
        {
            get { return _specifyBrightnessMin; }
        }

        public int SpecifyBrightnessMax
        {
            get { return _specifyBrightnessMax; }
        }

        /// <summary>
        /// True only after the chart job reports COMPLETED or WARNING; ReturnToStepOneExecute
        /// resets it to false.
        /// </summary>
        public bool IsNextStepEnable
        {
            get
            {
                return _isNextStepEnable;
            }

            set
            {
                _isNextStepEnable = value;
                OnPropertyChanged("IsNextStepEnable");
            }
        }

        public ObservableCollection<SpotOutItemModel> SpotOutList
        {
            get
            {
                return _spotOutList;
            }

            set
            {
                _spotOutList = value;
                OnPropertyChanged("SpotOutList");
            }
        }

        public FeederTrayListModel FeederTray
        {
            get { return Model.FeederTray; }
            set { Model.FeederTray = value; }
        }
        public ObservableCollection<FeederTrayItemModel> TrayCollection
        {
            get { return Model.TrayCollection; }
            set { Model.TrayCollection = value; }
        }

        public uint SelectedTrayNum
        {
            get { return Model.SelectedTrayNum; }
            set { Model.SelectedTrayNum = value; }
        }

        public FeederTrayItemModel SelectedTrayItem
        {
            get { return Model.SelectedTrayItem; }
            set { Model.SelectedTrayItem = value; }
        }

        public bool PrintAndSave
        {
            get { return Model.PrintAndSave; }
            set { Model.PrintAndSave = value; }
        }

        /// <summary>
        /// Storing the job id also subscribes JobStatusEventReceived, so status handling starts
        /// only after the print callback stores the id.
        /// </summary>
        public uint JobId
        {
            get
            {
                return _jobId;
            }

            set
            {
                _jobId = value;
                ServiceLocator.Event.AddEventHandler("JobStatus", JobStatusEventReceived);
            }
        }

        public string SpotColorStep2LValue
        {
            get { return model.SpotColorStep2LValue; }
            set { model.SpotColorStep2LValue = value; }
        }

        public string SpotColorStep2AValue
        {
            get { return model.SpotColorStep2AValue; }
            set { model.SpotColorStep2AValue = value; }
        }

        public string SpotColorStep2BValue
        {
            get { return model.SpotColorStep2BValue; }
            set { model.SpotColorStep2BValue = value; }
        }

        /// <summary>
        /// Selecting a palette number copies that entry's L, a and b values from SpotOutList into
        /// the step-two strings, formatted to DECIMAL_DIGITS decimals through the current
        /// international preference.
        /// </summary>
        public int PaletteRegistNo
        {
            get
            {
                return model.PaletteRegistNo;
            }

            set
            {
                model.PaletteRegistNo = value;
                // The lookup runs only for a positive number not above the list count; 0, as set
                // by ReturnToStepOneExecute, leaves the strings untouched.
                if (SpotOutList.Count >= value && value > 0)
                {
                    SpotColorStep2LValue = InternationalPreference.Current.ConvertNumFormat((double)SpotOutList[value - 1].SpotLValue, DECIMAL_DIGITS);
                    SpotColorStep2AValue = InternationalPreference.Current.ConvertNumFormat((double)SpotOutList[value - 1].SpotAValue, DECIMAL_DIGITS);
                    SpotColorStep2BValue = InternationalPreference.Current.ConvertNumFormat((double)SpotOutList[value - 1].SpotBValue, DECIMAL_DIGITS);
                }
                // The step-two setters write only to the model, so change notifications for all
                // three values are raised here in every case.
                OnPropertyChanged("SpotColorStep2LValue");
                OnPropertyChanged("SpotColorStep2AValue");
                OnPropertyChanged("SpotColorStep2BValue");
            }
        }

        public int PaletteRegistNoMin
        {
            get { return _paletteRegistNoMin; }
        }

        public int PaletteRegistNoMax
        {
            get { return _paletteRegistNoMax; }
        }

        public string SpotColorName
        {
            get { return model.SpotColorName; }
            set
            {
                model.SpotColorName = value;
            }
        }

        public AsyncMessageResult OverwriteResult
        {
            get
            {
                return model.OverwriteResult;
            }

            set
            {
                model.OverwriteResult = value;
            }
        }

        /// <summary>
        /// Each command pairs an execute method with a can-execute check; only PrintCommand's check
        /// varies, and it is re-evaluated through RaiseCanExecuteChanged whenever IsPrintEnable
        /// changes.
        /// </summary>
        public SpotColorPaletteVM(SpotColorPaletteModel model)
            : base(model)
        {
            this.model = model;
            _printCommand = new RelayCommand<SpotColorPaletteVM>(PrintExecute, PrintCanExecute);
            _nextCommand = new RelayCommand<SpotColorPaletteVM>(NextExecute, NextCanExecute);
            _returnToStepOneCommand = new RelayCommand<SpotColorPaletteVM>(ReturnToStepOneExecute, ReturnToStepOneCanExecute);
            _registCommand = new RelayCommand<SpotColorPaletteVM>(RegistExecute, RegistCanExecute);
        }

        private RelayCommand<SpotColorPaletteVM> _returnToStepOneCommand;
        public RelayCommand<SpotColorPaletteVM> ReturnToStepOneCommand
        {
          get { return _returnToStepOneCommand; }
        }

        /// <summary>
        /// go to modify
        /// </summary>
        /// <param name="parameter"></param>
        public void ReturnToStepOneExecute(object parameter)
        {
            // Palette number 0 skips the list lookup; the three values are then cleared and step
            // two is disabled, while SpotOutList and the job state stay as they are.
            PaletteRegistNo = REGISTNO_DISABLED_DEFAULT;
            SpotColorStep2LValue = string.Empty;
            SpotColorStep2AValue = string.Empty;
            SpotColorStep2BValue = string.Empty;
            IsNextStepEnable = false;
        }

        public bool ReturnToStepOneCanExecute(object parameter)
        {
            return true;
        }

        private RelayCommand<SpotColorPaletteVM> _nextCommand;
        public RelayCommand<SpotColorPaletteVM> NextCommand
        {
            get { return _nextCommand; }
        }

        public void NextExecute(object parameter)
        {
        }

        public bool NextCanExecute(object parameter)
        {
            return true;
        }

        private RelayCommand<SpotColorPaletteVM> _printCommand;
        public RelayCommand<SpotColorPaletteVM> PrintCommand
        {
            get { return _printCommand; }
        }

        public void PrintExecute(object parameter)
        {
            float spotInL, spotInA, spotInB;
            if (!float.TryParse(SpotColorListLValue, out spotInL) || !float.TryParse(SpotColorListAValue, out spotInA) || !float.TryParse(SpotColorListBValue, out spotInB))
            {
                return;
            }
            // Print is disabled before the request, so the command cannot send another chart while
            // this one is pending or printing.
            IsPrintEnable = false;
            PrintCommand.RaiseCanExecuteChanged();
            int requestNo = ++_printRequestNo;
            PropDict props = new PropDict();
            props.Add<uint>("iotId", DeviceInfo.Items[0].Id);
            props.Add<uint>("trayId", SelectedTrayNum);
            // bool.ToString gives True or False, which is sent upper-cased as TRUE or FALSE.
            props.Add<string>("isPrintAndSave", PrintAndSave.ToString().ToUpper());
            // float.TryParse uses the current culture, so the entered L, a and b text must be a
            // number in that culture's format.
            props.Add<float>("pSpotInL", spotInL);
            props.Add<float>("pSpotInA", spotInA);
            props.Add<float>("pSpotInB", spotInB);
            props.Add<uint>("nColordiff", (uint)SpecifyLab);
            props.Add<uint>("nBrightness", (uint)SpecifyBrightness);

            String strProfileRawText = AppSettings.Current.PreferencesProfileText;
            String strProfileInfo = AppSettings.Current.PreferencesProfileValue;
            // A profile value of DEFAULT, or raw text that is empty or has no dash, sends the
            // default profile type with an empty profile name.
            if (strProfileInfo == PROFILE_DEFAULT_VALUE)
            {
                props.Add<uint>("ProfileType", (uint)ProfileTypeID.DEFAULT);
                props.Add<String>("pProfileName", String.Empty);
            }
            else if (string.IsNullOrEmpty(strProfileRawText) || strProfileRawText.Split('-').Length < 2)
            {
                props.Add<uint>("ProfileType", (uint)ProfileTypeID.DEFAULT);
                props.Add<String>("pProfileName", String.Empty);
            }
            else
            {
                char chars = '-';
                int iProfileDegment;
                String[] asProfile;

                // The raw text is read as type, dash and name: for ICC - sRGB, the part before the
                // first dash trims to ICC, the dash sits at index 4, and the name taken from index
                // 6 trims to sRGB.
                iProfileDegment = strProfileRawText.IndexOf(chars);
                asProfile = strProfileRawText.Split(chars);
                switch (asProfile[0].Trim())
                {
                    case ICCTYPE:
                        props.Add<uint>("ProfileType", (uint)ProfileTypeID.ICC);
                        break;
                    case COLORIMETRY:
                        props.Add<uint>("ProfileType", (uint)ProfileTypeID.COLORIMETRY);
                        break;
                    // An unrecognised prefix still sends the profile name, but with the default
                    // type.
                    default:
                        props.Add<uint>("ProfileType", (uint)ProfileTypeID.DEFAULT);
                        break;
                }

                props.Add<String>("pProfileName", strProfileRawText.Substring(iProfileDegment + 2).Trim());
            }
            
            props.Add<uint>("Intent", (uint)AppSettings.Current.SpotColorPreferencesIntent);
            // The callback runs when the service answers; after a successful answer with items
            // print stays disabled, because only the job status events re-enable it.
            ResourceProxy.SpotPrintValiationChart(props, (result, arySpotOut) =>
            {
                if (requestNo != _printRequestNo)
                {
                    return;
                }
                if (result == ServiceResult.SUCCESS)
                {
                    SpotOutList.Clear();
                    if (arySpotOut.item != null)
                    {
                        // The last element of the returned array holds the job id and all earlier
                        // ones are result colours: with a length of 4, index 3 is the job id and
                        // indexes 0 to 2 become list entries.
                        JobId = (uint)arySpotOut.Get<uint>((arySpotOut.Length - 1));
                        for (int iLoop = 0; iLoop < (arySpotOut.Length - 1); iLoop++)
                        {
                            SpotOutItemModel temp = new SpotOutItemModel((PropDict)((object[])arySpotOut.item)[iLoop]);
                            SpotOutList.Add(temp);
                        }
                        OnPropertyChanged("SpotOutList");
                    }
                    else
                    {
                        IsPrintEnable = true;
                        PrintCommand.RaiseCanExecuteChanged();
                    }
                }
                else
                {
                    // A failed request ends the attempt: no job id was stored, so no handler is
                    // subscribed, and print is re-enabled here.
                    IsPrintEnable = true;
                    PrintCommand.RaiseCanExecuteChanged();
                    AsyncMessage.ShowErrorMessage(null, ApplicationMessages.print_fail);
                    Logger.Error("Print chart other failed.");
                }
            });
        }

        public bool PrintCanExecute(object parameter)
        {
            return IsPrintEnable;
        }

        /// <summary>
        /// Runs for every JobStatus server event while subscribed, but acts only on the event whose
        /// Id matches JobId.
        /// </summary>
        private void JobStatusEventReceived(ServerEventArgs e)
        {
            uint jobStatus = e.args.Get<uint>("Id");
            if (jobStatus == JobId)
            {
                JobStatus deviceState = e.args.Get<JobStatus>("Status");
                switch (deviceState)
                {
                    // Stopped states keep the handler subscribed and wait for a later status.
                    case JobStatus.PROCESSING_STOPPED:
                    case JobStatus.PROCESSING_STOPPED_PAUSED:
                    case JobStatus.PROCESSING_STOPPED_INTERVENTION_REQUIRED:
                    case JobStatus.PROCESSING_STOPPED_PROOFING_COMPLETED:
                        break;
                    case JobStatus.COMPLETED:
                    case JobStatus.WARNING:
                        // A finished job unsubscribes, enables step two and selects palette number
                        // 1, which fills the step-two values from the new list, then allows
                        // another print.
                        ServiceLocator.Event.RemoveEventHandler("JobStatus", JobStatusEventReceived);
                        IsNextStepEnable = true;
                        PaletteRegistNo = REGISTNO_ENABLED_DEFAULT;
                        IsPrintEnable = true;
                        PrintCommand.RaiseCanExecuteChanged();
                        break;
                    // Proof print errors, held jobs and deleting jobs all end the wait the same
                    // way: unsubscribe, log, show the print failure message and allow another
                    // print.
                    case JobStatus.PROCESSING_STOPPED_PROOF_PRINT_ERROR:
                        Logger.Error("Calib Print Error id={0}", jobStatus);
                        ServiceLocator.Event.RemoveEventHandler("JobStatus", JobStatusEventReceived);
                        AsyncMessage.ShowErrorMessage(null, ApplicationMessages.print_fail);
                        IsPrintEnable = true;
                        PrintCommand.RaiseCanExecuteChanged();
                        break;
                    case JobStatus.JOB_ON_HOLD:
                        Logger.Error("Calib Print Held id={0}", jobStatus);
                        ServiceLocator.Event.RemoveEventHandler("JobStatus", JobStatusEventReceived);
                        AsyncMessage.ShowErrorMessage(null, ApplicationMessages.print_fail);
                        IsPrintEnable = true;
                        PrintCommand.RaiseCanExecuteChanged();
                        break;
                    case JobStatus.DELETING:
                        Logger.Error("Calib Print Deleting id={0}", jobStatus);
                        ServiceLocator.Event.RemoveEventHandler("JobStatus", JobStatusEventReceived);
                        AsyncMessage.ShowErrorMessage(null, ApplicationMessages.print_fail);
                        IsPrintEnable = true;
                        PrintCommand.RaiseCanExecuteChanged();
                        break;
                    // Any other status is ignored and the handler stays subscribed.
                    default:
                        break;
                }
            }
            else
            {
                Logger.Debug("Other job is in progress.");
            }
        }

        private RelayCommand<SpotColorPaletteVM> _registCommand;
        public RelayCommand<SpotColorPaletteVM> RegistCommand
        {
            get { return _registCommand; }
        }

        public void RegistExecute(object parameter)
        {
            // Applies the model and ignores the reported result.
            model.Apply((result) =>
            {
                //do nothing
            });
        }

        public bool RegistCanExecute(object parameter)
        {
            return true;
        }

        public override void Cancel(Action<bool> completed)
        {
            // Print being disabled means a request or job is still being followed, so the handler
            // is removed to stop events reaching the closed dialog; the close itself is always
            // allowed.
            if (!IsPrintEnable)
            {
                _printRequestNo++;
                ServiceLocator.Event.RemoveEventHandler("JobStatus", JobStatusEventReceived);
            }

            completed(true);           
        }
    }
}
