using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.Services;
using TalviTec.ResourceManager.PPSP.Cms;
using System;
using TalviTec.PPSP.Framework.ViewModels;
using ProgressModel = TalviTec.PPSP.ResourceManager.Cms.Models.CMSProgressModel;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// Print Progress view-model for the Cms
    /// </summary>
    public class CMSProgressVM : PropsDialogViewModel<ProgressModel>
    {
        #region Private Member
        /// <summary>
        /// Print Progress Model for the Cms
        /// </summary>
        private ProgressModel _model;

        /// <summary>
        /// CMS progress factory
        /// </summary>
        private CMSProgressFactory _factory;

        /// <summary>
        /// start source
        /// </summary>
        private PROGRESS_TYPE _startSource;
        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="CMSProgressVM"/> class.
        /// </summary>
        /// <param name="model">CMS progress model.</param>
        /// <param name="factory">CMS progress factory.</param>
        /// <param name="startSource">Start source of the CMS progress</param>
        public CMSProgressVM(ProgressModel model, CMSProgressFactory factory, PROGRESS_TYPE startSource = PROGRESS_TYPE.CREATION_PRINT) : base(model) 
        {
            _model = model;
            _factory = factory;
            _startSource = startSource;
        }

        #endregion

        #region Public Property

        /// <summary>
        /// Gets or sets the current count.
        /// </summary>
        /// <value>The current count.</value>
        public uint CurrentCount
        {
            get { return _model.CurrentCount; }
            set { _model.CurrentCount = value; }
        }

        /// <summary>
        /// Gets or sets the total count.
        /// </summary>
        /// <value>The total count.</value>
        public uint TotalCount
        {
            get { return _model.TotalCount; }
            set { _model.TotalCount = value; }
        }

        /// <summary>
        /// Gets or sets the iot id.
        /// </summary>
        /// <value>The iot id.</value>
        public uint IotId
        {
            get { return _model.IotId; }
            set { _model.IotId = value; }
        }

        /// <summary>
        /// Gets or sets the job id.
        /// </summary>
        /// <value>The job id.</value>
        public uint JobId
        {
            get { return _model.JobId; }
            set
            {
                _model.JobId = value;
                // Only JobId raises change notification. The other properties write to the model
                // silently.
                this.OnPropertyChanged("JobId");
            }
        }

        /// <summary>
        /// Gets or sets the progress mes.
        /// </summary>
        /// <value>The progress mes.</value>
        public string ProgressMes
        {
            get { return _model.ProgressMes; }
            set { _model.ProgressMes = value; }
        }

        #endregion

        #region Public method
        
        /// <summary>
        /// Handle the closing of the window that is hosting this widget; completion is not called!
        /// </summary>
        /// <param name="sender">originator</param>
        /// <param name="e">Closing arguments.</param>
        public void PrintWindowClose(object sender, EventArgs e)
        {
            // A window closed by the user cancels the job, while an automatic close set through
            // Cancel does not cancel a second time.
            if (!_model.IsAutoWindowClose)
            {
                _model.Cancel((res) => { });
            }
        }

        /// <summary>
        /// Cancel the progresses execution.
        /// </summary>
        /// <param name="completed">completion callback.</param>
        public override void Cancel(Action<bool> completed)
        {
            // Set before cancelling, so the resulting window close does not issue another cancel.
            _model.IsAutoWindowClose = true;
            _model.Cancel((res) =>
            {
                // completed must not be null, because it is invoked without a check.
                completed(res);
            });
        }

        #endregion
    }
}
