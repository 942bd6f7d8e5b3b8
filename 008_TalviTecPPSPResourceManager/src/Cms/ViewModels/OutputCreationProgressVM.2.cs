/*
 * Exposes the progress of an output profile creation: the profile name, step and overall progress
 * with their maximums, and display texts. Every property passes straight through to the model, and
 * the setters raise no change notification themselves. Cancel asks the resource service to stop
 * the creation identified by the model's IotId and TickedId, then reports the outcome to the
 * model's factory as a status.
 */
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Cms.Models;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    public class OutputCreationProgressVM : PropsDialogViewModel<OutputCreationProgressModel>
    {
        #region property
        /// <summary>
        /// Kept alongside base.Model because Cancel needs the model's IotId, TickedId and _factory.
        /// </summary>
        private OutputCreationProgressModel _model;

        public string ProfileName
        {
            get
            {
                return base.Model.ProfileName;
            }
            set
            {
                base.Model.ProfileName = value;
            }
        }

        public string StepValueView
        {
            get
            {
                return base.Model.StepValueView;
            }
            set
            {
                base.Model.StepValueView = value;
            }
        }

        public uint StepValue
        {
            get
            {
                return base.Model.StepValue;
            }
            set
            {
                base.Model.StepValue = value;
            }
        }

        public uint MaxStepValue
        {
            get
            {
                return base.Model.MaxStepValue;
            }
            set
            {
                base.Model.MaxStepValue = value;
            }
        }

        public string ProgressValueView
        {
            get
            {
                return base.Model.ProgressValueView;
            }
            set
            {
                base.Model.ProgressValueView = value;
            }
        }

        public uint ProgressValue
        {
            get
            {
                return base.Model.ProgressValue;
            }
            set
            {
                base.Model.ProgressValue = value;
            }
        }

        public uint MaxProgressValue
        {
            get
            {
                return base.Model.MaxProgressValue;
            }
            set
            {
                base.Model.MaxProgressValue = value;
            }
        }
        #endregion

        public OutputCreationProgressVM(OutputCreationProgressModel model)
            : base(model)
        {
            _model = model;
        }

        public override void Cancel(System.Action<bool> completed)
        {
            // The service call receives the creation's identifiers under the keys "IotId" and
            // "TicketId".
            PropDict props = new PropDict();
            props.Add("IotId", _model.IotId);
            props.Add("TicketId", _model.TickedId);

            ResourceProxy.CancelCreateOutputProfile(props, (result) =>
            {
                // The caller is told true before the result is checked, so cancelling completes
                // whatever the service returns.
                completed(true);
                // Success reports CEP_PROFILE_CREATE_CANCEL to the factory; any other result
                // reports CEP_PROFILE_CREATE_CANCEL_FAIL. Both pass an empty string.
                if (result == ResourceResult.Success)
                {
                    _model._factory.SetFactoryProps(string.Empty, PROGRESS_STATUS.CEP_PROFILE_CREATE_CANCEL);
                }
                else
                {
                    _model._factory.SetFactoryProps(string.Empty, PROGRESS_STATUS.CEP_PROFILE_CREATE_CANCEL_FAIL);
                }
            });
        }
    }
}
