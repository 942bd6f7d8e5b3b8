/*
 * Connects a calibration print progress model to its dialog and handles the two ways the dialog
 * ends. Counts, IDs and the message pass straight through to the model, and only JobId raises a
 * change notification. Cancel marks the close as automatic before cancelling the model.
 * PrintWindowClose reads that mark, so the model is cancelled there only when the window closes
 * some other way.
 */
using System;
using System.Runtime.CompilerServices;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.ResourceManager.PPSP.Cms;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    public class CalibProgressVM : PropsDialogViewModel<CalibProgressModel>
    {
        private CalibProgressModel _model;
        private CalibProgressFactory _factory;
        /// <summary>
        /// Where the progress began; it defaults to CREATION_PRINT and decides whether
        /// PrintWindowClose stops the model's timer.
        /// </summary>
        private PROGRESS_TYPE _startSource;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="model">CalibProgressModel</param>
        /// <param name="factory">CalibProgressFactory</param>
        /// <param name="startSource">PROGRESS_TYPE</param>
        public CalibProgressVM(CalibProgressModel model,CalibProgressFactory factory,PROGRESS_TYPE startSource = PROGRESS_TYPE.CREATION_PRINT)
            : base(model)
        {
            this._model = model;
            this._factory = factory;
            this._startSource = startSource;
        }

        /// <summary>
        /// CurrentCount
        /// </summary>
        public uint CurrentCount
        {
            get { return this._model.CurrentCount; }
            set { this._model.CurrentCount = value; }
        }

        /// <summary>
        /// TotalCount
        /// </summary>
        public uint TotalCount
        {
            get { return this._model.TotalCount; }
            set { this._model.TotalCount = value; }
        }

        /// <summary>
        /// IOT ID
        /// </summary>
        public uint IotId
        {
            get { return this._model.IotId; }
            set { this._model.IotId = value; }
        }

        /// <summary>
        /// Job ID
        /// </summary>
        public uint JobId
        {
            get { return this._model.JobId; }
            set
            {
                this._model.JobId = value;
                OnPropertyChanged("JobId");
            }
        }

        /// <summary>
        /// ProgressMessage
        /// </summary>
        public string ProgressMes
        {
            get { return this._model.ProgressMes; }
            set { this._model.ProgressMes = value; }
        }

        /// <summary>
        /// Print Window Close
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">EventArgs</param>
        public void PrintWindowClose(object sender, EventArgs e)
        {
            // Only FWACREATION_CREATRESULT stops the timer; other start sources leave it running
            // as it is.
            switch (this._startSource)
            {
                case PROGRESS_TYPE.FWACREATION_CREATRESULT:
                    this._model.Timer.Stop();
                    break;
            }

            // When Cancel has already run, IsAutoWindowClose is true and the model is not
            // cancelled a second time. Otherwise the model is cancelled and its result is ignored.
            if (!this._model.IsAutoWindowClose)
            {
                this._model.Cancel(r => {  });
            }
        }

        /// <summary>
        /// Cancel
        /// </summary>
        /// <param name="completed">Completed callback</param>
        public override void Cancel(Action<bool> completed)
        {
            // Set before the model call so that a later PrintWindowClose skips its own cancel.
            this._model.IsAutoWindowClose = true;
            this._model.Cancel(res => {completed(res); });
        }
    }
}
