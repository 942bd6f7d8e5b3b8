/*
 * Tracks one device link profile creation through status events and shows it in a progress dialog.
 * Setting TickedId registers ProgressStatusEventReceived for "DeviceLinkProfileStatus" events, and
 * events with a different TicketID are ignored. Run, end and cancel statuses copy the phase and
 * progress counts into bound properties through SetProgressStatus. An end, a cancel failure, an
 * error or any unlisted status detaches the handler, closes the factory's dialog window once
 * IsOpened is true, and then passes a name and the status to the factory.
 */
using System;
using System.Windows;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Services;
using System.Windows.Threading;
using TalviTec.PPSP.Framework.Views;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    /// <summary>
    /// Profile
    /// </summary>
    public class DeviceLinkProfileProgressModel : PropsDialogModel
    {
        public DeviceLinkProfileProgressFactory _factory;
        private string _profileName = string.Empty;
        private string _stepValueView = string.Empty;
        /// <summary>
        /// Both maxima start at 10 and both values at 0, so the bars are empty until the first
        /// event arrives.
        /// </summary>
        private UInt32 _maxStepValue = 10;
        private UInt32 _stepValue;
        private string _progressValueView = string.Empty;
        private UInt32 _maxProgressValue = 10;
        public UInt32 _progressValue;
        private UInt32 _ticketId;
        /// <summary>
        /// CloseDialog's timer reads this flag, and a close waits until it is true.
        /// </summary>
        private bool _isOpened = false;

        private DEVICELINK_PROGRESS_TYPE _progressType;

        public int IotId { get; set; }

        // Ticket ID of the profile creation
        public uint TickedId
        {
            get { return _ticketId; }
            set
            { 
                _ticketId = value;
                // Each set adds the handler again. RemoveEvent detaches it once a final status
                // arrives.
                ServiceLocator.Event.AddEventHandler("DeviceLinkProfileStatus", ProgressStatusEventReceived);
            }
        }

        // Whether the progress dialog is open
        public bool IsOpened
        {
            get { return _isOpened; }
            set { _isOpened = value; }
        }

        /// <summary>
        /// Profile Name
        /// </summary>
        public string ProfileName
        {
            get { return _profileName; }
            set
            {
                _profileName = value;
                OnPropertyChanged("ProfileName");
            }
        }

        /// <summary>
        /// Step
        /// </summary>
        public string StepValueView
        {
            get { return _stepValueView; }
            set
            {
                _stepValueView = value;
                OnPropertyChanged("StepValueView");
            }
        }
        public UInt32 StepValue 
        { 
            get { return _stepValue; } 
            set
            {
                _stepValue = value;
                OnPropertyChanged("StepValue");
            }
        }
        public UInt32 MaxStepValue
        {
            get { return _maxStepValue; }
            set 
            {
                _maxStepValue = value;
                OnPropertyChanged("MaxStepValue");
            }
        }

        /// <summary>
        /// value
        /// </summary>
        public string ProgressValueView
        {
            get { return _progressValueView; }
            set
            {
                _progressValueView = value;
                OnPropertyChanged("ProgressValueView");
            }
        }
        public UInt32 ProgressValue
        {
            get { return _progressValue; }
            set
            {
                _progressValue = value;
                OnPropertyChanged("ProgressValue");
            }
        }
        public UInt32 MaxProgressValue
        {
            get { return _maxProgressValue; }
            set
            {
                _maxProgressValue = value;
                OnPropertyChanged("MaxProgressValue");
            }
        }

        public DEVICELINK_PROGRESS_TYPE ProgressType
        {
            get { return _progressType; }
            set
            {
                _progressType = value;
                OnPropertyChanged("ProgressType");
            }
        }

        /// <summary>
        /// type defaults to DEVICELINKPROFILE. The profile name is kept and handed back to the
        /// factory on a successful end.
        /// </summary>
        public DeviceLinkProfileProgressModel(DeviceLinkProfileProgressFactory factory, int iotId,string profileName,DEVICELINK_PROGRESS_TYPE type = DEVICELINK_PROGRESS_TYPE.DEVICELINKPROFILE)
        {
            _factory = factory;
            IotId = iotId;
            ProfileName = profileName;
            ProgressType = type;
        }

        /// <summary>
        /// event
        /// </summary>
        /// <param name="e"></param>
        private void ProgressStatusEventReceived(ServerEventArgs e)
        {
            // Events that carry another ticket are skipped entirely, so they neither update the
            // display nor close the dialog.
            if (TickedId == e.args.Get<UInt32>("TicketID"))
            {
                switch (e.args.Get<Int32>("Status"))
                {
                    // Status is read as an int and matched against the enum's implicit values,
                    // with END as 0 and RUN as 1.
                    case (int)PROGRESS_STATUS.CEP_PROFILE_CREATE_END:

                        UInt32 totalPhase = e.args.Get<UInt32>("TotalPhase");
                        UInt32 nowPhase = e.args.Get<UInt32>("NowPhase");
                        UInt32 totalProgress = e.args.Get<UInt32>("TotalProgress");
                        UInt32 nowProgress = e.args.Get<UInt32>("NowProgress");
                        UInt32 nowProgressPercent = e.args.Get<UInt32>("NowProgressPercent");

                        // When the end is notified with all totals as 0,
                        // the values are set to 1 so that the progress shows 100%.
                        if (totalPhase == 0)
                        {
                            totalPhase = 1;
                            nowPhase = 1;
                            totalProgress = 1;
                            nowProgress = 1;
                            nowProgressPercent = 100;
                        }

                        // For example, an end event with TotalPhase 0 shows phase 1 of 1 at 100
                        // percent, while an end with TotalPhase 3 and NowPhase 3 is shown as sent.
                        SetProgressStatus(
                            totalPhase,
                            nowPhase,
                            totalProgress,
                            nowProgress,
                            nowProgressPercent);
                        
                        // The handler is detached before closing, so no further event for this
                        // ticket reaches the model while the window is being closed.
                        RemoveEvent();

                        CloseDialog((ret) =>
                        {
                            // The factory receives the profile name with the END status only after
                            // the window has closed.
                            _factory.SetFactoryProps(ProfileName, PROGRESS_STATUS.CEP_PROFILE_CREATE_END);
                        });
                        break;
                    case (int)PROGRESS_STATUS.CEP_PROFILE_CREATE_RUN:
                        SetProgressStatus(e.args.Get<UInt32>("TotalPhase"),
                            e.args.Get<UInt32>("NowPhase"),
                            e.args.Get<UInt32>("TotalProgress"),
                            e.args.Get<UInt32>("NowProgress"),
                            e.args.Get<UInt32>("NowProgressPercent"));
                        break;
                    // A cancel notice only updates the display. The handler stays attached and the
                    // dialog stays open until a later final status arrives.
                    case (int)PROGRESS_STATUS.CEP_PROFILE_CREATE_CANCEL:
                        SetProgressStatus(e.args.Get<UInt32>("TotalPhase"),
                            e.args.Get<UInt32>("NowPhase"),
                            e.args.Get<UInt32>("TotalProgress"),
                            e.args.Get<UInt32>("NowProgress"),
                            e.args.Get<UInt32>("NowProgressPercent"));
                        break;
                    case (int)PROGRESS_STATUS.CEP_PROFILE_CREATE_CANCEL_FAIL:
                    case (int)PROGRESS_STATUS.CEP_PROFILE_CREATE_ERROR:
                    // Cancel failure, error and every unknown status all end the tracking in the
                    // same way.
                    default:
                        RemoveEvent();
                        CloseDialog((ret) =>
                        {
                            // No profile name is passed here, and the status int is handed on
                            // exactly as received.
                            _factory.SetFactoryProps(string.Empty, e.args.Get<Int32>("Status"));
                        });
                        break;
                }
            }
        }

        private void CloseDialog(Action<bool> completed)
        {
            // A 1 ms DispatcherTimer polls IsOpened on the dispatcher thread. While the flag is
            // false each tick does nothing and the timer keeps running, so a close requested
            // before the view is marked open waits for it.
            DispatcherTimer timer = new DispatcherTimer();
            timer.Interval = new TimeSpan(0, 0, 0, 0, 1);
            timer.Tick += (object sender, EventArgs ev) =>
            {
                if (IsOpened)
                {
                    // Close ProgressDialog
                    timer.Stop();
                    ((Window)_factory.DialogView).Close();
                    completed(true);
                }
            };
            timer.Start();
        }

        private void SetProgressStatus(uint totalPhase, uint nowPhase,UInt32 totalProgress, UInt32 nowProgress, uint nowProgressPercent)
        {
            // The two view strings are formatted from the phase pair and from the percent, while
            // the numeric values and maxima drive the bars. The percent is taken as sent and is
            // not derived from nowProgress and totalProgress.
            StepValueView = string.Format(ApplicationStrings.deviceLink_Progress_StepView, nowPhase, totalPhase);
            StepValue = nowPhase;
            MaxStepValue = totalPhase;
            ProgressValueView = string.Format(ApplicationStrings.deviceLink_Progress_ValueView, nowProgressPercent);
            ProgressValue = nowProgress;
            MaxProgressValue = totalProgress;
        }

        /// <summary>
        /// There is nothing to fetch because the dialog is driven entirely by status events, so
        /// loading always succeeds at once.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            completed(true);
        }

        /// <summary>
        /// No values are saved, so Apply always reports success.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            completed(true);
        }

        #region Cancel

        /// <summary>
        /// Detaches the same handler that setting TickedId added. It is called on every final
        /// status before the dialog closes.
        /// </summary>
        public void RemoveEvent()
        {
            ServiceLocator.Event.RemoveEventHandler("DeviceLinkProfileStatus", ProgressStatusEventReceived);
        }

        #endregion Cancel

        /// <summary>
        /// Declaration order gives these members the values 0 to 4, which are compared with the
        /// event's Status.
        /// </summary>
        private enum PROGRESS_STATUS
        {
            CEP_PROFILE_CREATE_END,     // End
            CEP_PROFILE_CREATE_RUN,     // Create
            CEP_PROFILE_CREATE_CANCEL,     // Cancel
            CEP_PROFILE_CREATE_CANCEL_FAIL, // Fail to cancel
            CEP_PROFILE_CREATE_ERROR,       // Error

        }
    }
}
