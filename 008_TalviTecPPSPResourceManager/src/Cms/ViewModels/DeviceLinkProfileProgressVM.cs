using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.Foundation;
using System;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
   
    /// <summary>
    /// Devicelink profile progress viewModel.
    /// </summary>
    public class DeviceLinkProfileProgressVM : PropsDialogViewModel<DeviceLinkProfileProgressModel>
    {
        /// <summary>
        /// Model definazation.
        /// </summary>
        private DeviceLinkProfileProgressModel _model;

        /// <summary>
        /// Target devicelink profile name.
        /// </summary>
        public string ProfileName
        {
            get
            {
                return Model.ProfileName;
            }
            set
            {
                Model.ProfileName = value;
            }
        }
        
        /// <summary>
        /// Progress bar value present in string.
        /// </summary>
        public string StepValueView
        {
            get
            {
                return Model.StepValueView;
            }
            set
            {
                Model.StepValueView = value;
            }
        }

        /// <summary>
        /// Progress bar step value.
        /// </summary>
        public uint StepValue
        {
            get
            {
                return Model.StepValue;
            }
            set
            {
                Model.StepValue = value;
            }
        }

        /// <summary>
        /// Progress bar MAX value.
        /// </summary>
        public uint MaxStepValue
        {
            get
            {
                return Model.MaxStepValue;
            }
            set
            {
                Model.MaxStepValue = value;
            }
        }

        /// <summary>
        /// Progress value present in string.
        /// </summary>
        public string ProgressValueView
        {
            get
            {
                return Model.ProgressValueView;
            }
            set
            {
                Model.ProgressValueView = value;
            }
        }

        /// <summary>
        /// Progress bar value.
        /// </summary>
        public uint ProgressValue
        {
            get
            {
                return Model.ProgressValue;
            }
            set
            {
                Model.ProgressValue = value;
            }
        }

        /// <summary>
        /// Progress bar MAX value.
        /// </summary>
        public uint MaxProgressValue
        {
            get
            {
                return Model.MaxProgressValue;
            }
            set
            {
                Model.MaxProgressValue = value;
            }
        }

        public DEVICELINK_PROGRESS_TYPE ProgressType
        {
            get 
            {
                // Reads _model directly, while the other properties go through Model; both hold
                // the object passed to the constructor.
                return _model.ProgressType;
            }
            set
            {
                _model.ProgressType = value;
            }
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="model">Progress model.</param>
        public DeviceLinkProfileProgressVM(DeviceLinkProfileProgressModel model)
            : base(model)
        {
            // Keeps its own reference to the model so ProgressType can reach it.
            _model = model;
        }

        /// <summary>
        /// Invoke when click cancel button.
        /// </summary>
        /// <param name="completed">Called when the cancel has finished.</param>
        public override void Cancel(Action<bool> completed)
        {  
            // Only DEVICELINKPROFILE cancels the profile build; every other progress type is
            // treated as an adjust job and goes through the adjust cancel path.
            if (ProgressType == DEVICELINK_PROGRESS_TYPE.DEVICELINKPROFILE)
            {
                // This path forwards the flag as given, and CancelMakeCMYKDeviceLinkProfile always
                // passes true, so the success or failure shows only in the factory status.
                Action<bool> progress = delegate(bool ret)
                {
                    // always return
                    completed.Invoke(ret);
                };

                CancelMakeCMYKDeviceLinkProfile(progress);
            }
            else
            {
                // The caller's callback always gets true here, even when the adjust cancel failed;
                // the real outcome is reported only through the factory status set below.
                Action<bool> progress = delegate(bool cancelResult)
                {
                    // always return to complete
                    completed.Invoke(true);

                    // cancelResult is false when the adjust cancel request did not return
                    // RESOURCE_RESULT_SUCCESS, so the factory is told the cancel failed.
                    if (cancelResult)
                    {
                        // cancel devicelink adjust complete.
                        Model._factory.SetFactoryProps(string.Empty, PROGRESS_STATUS.CEP_PROFILE_CREATE_CANCEL);
                    }
                    else
                    {
                        // cancel devicelink adjust fail.
                        Model._factory.SetFactoryProps(string.Empty, PROGRESS_STATUS.CEP_PROFILE_CREATE_CANCEL_FAIL);
                    }
                };

                CancelCreateAdjustCMYKTarget(progress);
            }
        }

        private void CancelMakeCMYKDeviceLinkProfile(Action<bool> completed)
        {
            // Remove model event.
            Model.RemoveEvent();

            PropDict parm = new PropDict();
            parm.Add<int>("IotId", Model.IotId);
            parm.Add<uint>("TicketId", Model.TickedId);

            // The callback runs completed before setting the factory status, so whatever completed
            // does happens before the cancel or cancel-fail status is set.
            ResourceProxy.CancelMakeCMYKDeviceLinkProfile(parm, delegate(ResourceResult result)
            {
                // cancel make profile always complete.
                completed.Invoke(true);

                if (result == ResourceResult.OK)
                {
                    // cancel devicelink profile creation complete.
                    Model._factory.SetFactoryProps(string.Empty, PROGRESS_STATUS.CEP_PROFILE_CREATE_CANCEL);
                }
                else
                {
                    // cancel devicelink profile creation fail.
                    Model._factory.SetFactoryProps(string.Empty, PROGRESS_STATUS.CEP_PROFILE_CREATE_CANCEL_FAIL);
                }
            });
        }

        private void CancelCreateAdjustCMYKTarget(Action<bool> completed)
        {
            // Model events are removed before the cancel request goes out, so later progress
            // updates from the job no longer reach the model, whether or not the cancel succeeds.
            Model.RemoveEvent();
            PropDict parm = new PropDict();
            // This request sends IotId as uint while the make-profile cancel sends it as int; a
            // negative IotId would wrap to a large unsigned value here.
            parm.Add<uint>("IotId", (uint)Model.IotId);
            parm.Add<uint>("TicketId", Model.TickedId);

            // On success this only reports true to the caller; setting the factory status is left
            // to the callback built in Cancel.
            ResourceProxy.CancelAdjustCMYKTarget(parm, delegate(ResourceResult result)
            {
                if (result == ResourceResult.OK)
                {
                    // always return complete.
                    completed.Invoke(true);
                }
                else
                {
                    // return fail.
                    completed.Invoke(false);

                    Logger.Error("Cancel cretae new devicelink adjust failed.");
                }
            });
        }
    }
}
