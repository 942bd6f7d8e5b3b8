/*
 * Opens a calibration progress dialog. Unlike a factory that builds its model in ShowDialog, this
 * one creates its CalibProgressModel once in the constructor. The JobId, ILSType,
 * IsAutoWindowClose and ProgressMes setters write both the factory field and that model, so they
 * can be set before or after the dialog opens. ShowDialog loads that same model. On success it
 * creates the view, and on failure it logs and cancels the opening.
 */
using System;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework.Models;
using System.Windows;
using TalviTec.PPSP.Services;
using System.Windows.Resources;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Foundation;

namespace TalviTec.ResourceManager.PPSP.Cms
{
    public class CalibProgressFactory : DialogFactory<CalibProgressModel, CalibProgressVM, CalibProgressView>
    {
        /// <summary>
        /// Replaced by the constructor's iotId argument, so this initial value is never used by the
        /// model.
        /// </summary>
        private uint _iotId = TalviTec.PPSP.Framework.Printer.DeviceInfo.Items[0].Id;
        private PROGRESS_TYPE _startSource;
        /// <summary>
        /// The constructor does not pass this value to the model; the model only receives it
        /// through the ILSType setter.
        /// </summary>
        private uint _ilsType = 52690945;
        private uint _deviceType;
        private CalibProgressModel model;
        private uint _jobId;
        private string _progressMes = string.Empty;
        private bool _isAutoWindowClose;

        public CalibProgressFactory(uint iotId, PROGRESS_TYPE startSource = PROGRESS_TYPE.CREATION_START, uint deviceType = 0, int buttons = 8)
        {
            this.Title = ApplicationStrings.calibProcessing_title;
            // Only the spot colorimetry source gets the wider window. The height is not set here.
            if (startSource == PROGRESS_TYPE.SPOTREADCOLORIMETRYINFO)
            {
                this.Width = 330;
            }
            else
            {
                this.Width = 250;
            }

            this.Buttons = buttons;
            this._startSource = startSource;
            this._iotId = iotId;
            this._deviceType = deviceType;

            // This is built before any ShowDialog call so the property setters have a model to
            // write to. Every ShowDialog on this factory loads this same instance.
            model = new CalibProgressModel(this, _iotId, _startSource, _deviceType);
        }

        public uint JobId
        {
            get { return _jobId; }
            set
            {
                // JobId is stored before SetButtonEnable runs. If no view exists yet, the enable
                // call does nothing.
                _jobId = value;
                model.JobId = _jobId;
                this.SetButtonEnable(true);
            }
        }

        public uint ILSType
        {
            get { return _ilsType; }
            set
            {
                _ilsType = value;
                model.ILSType = _ilsType;
                this.SetButtonEnable(true);
            }
        }

        public bool IsAutoWindowClose
        {
            get { return _isAutoWindowClose; }
            set
            {
                _isAutoWindowClose = value;
                model.IsAutoWindowClose = _isAutoWindowClose;
            }
        }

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
            if (base.StartOpening())
            {
                return;
            }

            model.Load((result) =>
            {
                if (result)
                {
                    var viewModel = new CalibProgressVM(model, this, _startSource);
                    CreateDialogView(viewModel, callerback, false);
                    DialogView.HasCloseButton = false;
                    // Closing the view is forwarded to the view model's PrintWindowClose.
                    DialogView.Closed += (sender, e) =>
                    {
                        viewModel.PrintWindowClose(sender, e);
                    };
                    // For the print start sources the button is disabled right after the view is
                    // created. A later JobId or ILSType assignment enables it again; other sources
                    // keep the state the view was created with.
                    switch (_startSource)
                    {
                        case PROGRESS_TYPE.CREATION_PRINT:
                        case PROGRESS_TYPE.CONFIRM_PRINT:
                        case PROGRESS_TYPE.FWACREATION_PRINT:
                        case PROGRESS_TYPE.PLATENCREATION_PRINT:
                        case PROGRESS_TYPE.FWASCAN_PRINT:
                        case PROGRESS_TYPE.PLATENSCAN_PRINT:
                        case PROGRESS_TYPE.ACQSCREATION_PRINT:
                            this.SetButtonEnable(false);
                            break;
                    }
                }
                else
                {
                    Logger.Error("CalibProcessingModel load failed.");
                    base.CancelOpening();
                }
            });
        }

        public override void ShowDialog()
        {
            if (base.StartOpening())
            {
                return;
            }
        }

        public void SetButtonEnable(bool isEnable)
        {
            // Before CreateDialogView has run there is no view, so calls made then are ignored
            // rather than remembered.
            if (_dialogView != null)
            {
                _dialogView.EnableButton(8, isEnable);
            }
        }
    }
}
