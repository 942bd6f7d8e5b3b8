/*
 * Opens a calibration progress dialog for one device and one progress phase. The constructor
 * creates the CMSProgressModel at once, so the JobId, IsAutoWindowClose and ProgressMes setters
 * can forward their values to it before or after ShowDialog. ShowDialog loads that same model. On
 * success it builds the view model and a dialog without a close button, routes the dialog's Closed
 * event to the view model and sets the Cancel button for print phases. On a load failure it only
 * logs and calls CancelOpening.
 */
using System;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Portability.Controls;
using TalviTec.PPSP.Framework.Views;

namespace TalviTec.ResourceManager.PPSP.Cms
{
    /// <summary>
    /// CMS进度FACTORY
    /// </summary>
    public class CMSProgressFactory : DialogFactory<CMSProgressModel, CMSProgressVM, CMSProgressView>
    {
        private PROGRESS_TYPE _startSource;
        private uint _deviceType;
        private CMSProgressModel model;
        private uint _jobId;
        /// <summary>
        /// Set once JobId is assigned and never cleared; ShowDialog uses it to decide whether
        /// Cancel starts enabled in print phases.
        /// </summary>
        private bool _hasJobId;
        private bool _isAutoWindowClose;

        private string _progressMes = string.Empty;
        /// <summary>
        /// Read from the first device entry at construction, then always replaced by the
        /// constructor's iotId.
        /// </summary>
        private uint _iotId = DeviceInfo.Items[0].Id;

        /// <summary>
        /// buttons takes DialogViewButtons flags as an int, and by default only Cancel is shown.
        /// The model is created here, before any ShowDialog, and every later ShowDialog loads this
        /// one instance.
        /// </summary>
        public CMSProgressFactory(uint iotId, PROGRESS_TYPE startSource = PROGRESS_TYPE.CREATION_START, uint deviceType = 0, int buttons = (int)DialogViewButtons.Cancel)
        {
            this.Title = ApplicationStrings.calibProcessing_title;
            Width = 250;
            this.Buttons = buttons;
            _startSource = startSource;
            _iotId = iotId;
            _deviceType = deviceType;

            model = new CMSProgressModel(this, _iotId, _startSource, _deviceType);
        }

        /// <summary>
        /// job ID
        /// </summary>
        public uint JobId
        {
            get { return _jobId; }
            // Assigning any value, zero included, marks the job id as known, passes it to the
            // model and enables Cancel at once if the dialog view already exists.
            set 
            {
                _jobId = value;
                _hasJobId = true;
                model.JobId = _jobId;
                SetButtonEnable(true);
            }
        }

        /// <summary>
        ///  IsAutoWindowClose
        /// </summary>
        public bool IsAutoWindowClose
        {
            get { return _isAutoWindowClose; }
            set
            {
                _isAutoWindowClose = value;
                model.IsAutoWindowClose = _isAutoWindowClose;
            }
        }

        /// <summary>
        /// _progressMes
        /// </summary>
        public string ProgressMes
        {
            get { return _progressMes; }
            set
            {
                _progressMes = value;
                model.ProgressMes = value;
            }
        }


        public override void ShowDialog(Action<string, object> callerback)
        {
            if (StartOpening())
            {
                return;
            }           

            model.Load(result =>
            {
                if (result)
                {
                    //Show view
                    CMSProgressVM vm = new CMSProgressVM(model, this, _startSource);
                    this.CreateDialogView(vm, callerback, false);
                    DialogView.HasCloseButton = false;

                    // Closing the dialog by any means runs the view model's PrintWindowClose with
                    // the same sender and arguments.
                    DialogView.Closed += (sender, e) =>
                    {
                        vm.PrintWindowClose(sender, e);
                    };

                    // Print phases start with Cancel disabled unless a job id has already arrived;
                    // otherwise the JobId setter enables it once the job id arrives. All other
                    // phases keep Cancel as created.
                    switch (_startSource)
                    {
                        case PROGRESS_TYPE.CREATION_PRINT:                        
                        case PROGRESS_TYPE.CONFIRM_PRINT:                        
                        case PROGRESS_TYPE.FWACREATION_PRINT:
                        case PROGRESS_TYPE.PLATENCREATION_PRINT:
                        case PROGRESS_TYPE.FWASCAN_PRINT:
                        case PROGRESS_TYPE.PLATENSCAN_PRINT:
                        case PROGRESS_TYPE.ACQSCREATION_PRINT:
                            SetButtonEnable(_hasJobId);
                            break;   
                        case PROGRESS_TYPE.FWACREATION_CREATRESULT:
                        case PROGRESS_TYPE.PLATENCREATION_CREATRESULT:
                        case PROGRESS_TYPE.PLATENTARGET_READ:
                        case PROGRESS_TYPE.FWASCAN_START:
                        case PROGRESS_TYPE.PLATENSCAN_START:
                        case PROGRESS_TYPE.SPOTREADCOLORIMETRYINFO:
                        default:
                            break;                           
                    }                    

                }
                else
                {
                    // A failed load only logs; no message is shown to the user before the opening
                    // is cancelled.
                    Logger.Error("ProcessingModel load failed.");

                    this.CancelOpening();
                }
            });
        }

        /// <summary>
        /// Changes only the Cancel button, whatever other buttons the dialog was given.
        /// </summary>
        public void SetButtonEnable(bool isEnable)
        {
            // Before the view exists there is no button to change; a JobId set before loading
            // finishes is applied when the view is built.
            if (_dialogView != null)
            {
                
                _dialogView.EnableButton((int)DialogViewButtons.Cancel, isEnable);
            }
        }
    }
}
