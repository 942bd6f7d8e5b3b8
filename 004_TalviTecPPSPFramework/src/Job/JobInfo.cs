using System;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework.Job.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.Framework.Job
{
    /// <summary>
    /// Process-wide job settings, shared through Current.
    /// </summary>
    public class JobInfo
    {
        /// <summary>
        /// 4294967295 is uint.MaxValue, the largest value a 32-bit unsigned size can hold.
        /// </summary>
        public const long JOBLOAD_SIZE_MAX = 4294967295;

        /// <summary>
        /// These are the values of MultiJobProcessMode.
        /// </summary>
        public const int JOB_PROCESS_ORDER_SELECTED = 0;
        public const int JOB_PROCESS_ORDER_RECEIVED = 1;
        public const int JOB_PROCESS_ORDER_ROWINDEX = 2;
        

        #region Singleton

        /// <summary>
        /// Get current instance. 
        /// </summary>
        public static JobInfo Current
        {
            get
            {
                // The instance is created on first access and reused afterwards.
                var result = _instance ?? new JobInfo();
                _instance = result;
                return result;
            }
        }
        private static JobInfo _instance;

        #endregion

        #region tags

        public void InitializeTags(PropDict props)
        {
            // If Tags has not been read yet, this creates a noLoad list that is filled only from
            // props. If Tags was read first, that loading instance is reused and its contents are
            // replaced.
            _tags = _tags ?? new JobTagListModel(true);
            _tags.InitializeTagList(props);
        }

        private JobTagListModel _tags;

        /// <summary>
        /// ジョブテンプレートタグ一覧リスト
        /// </summary>
        public JobTagListModel Tags
        {
            get
            {
                // Reading Tags first creates a list that subscribes to TagInfoChanged and reloads
                // from the server.
                var result = _tags ?? new JobTagListModel();
                _tags = result;
                return result;
            }
        }

        #endregion

        //Is Job Confirm
        private bool _jobConfirm;

        public bool JobConfirm
        {
            get { return this._jobConfirm; }
            set { this._jobConfirm = value; }
        }

        //Ink Estimation
        private bool _inkEstimation;

        public bool InkEstimationEnable
        {
            get { return this._inkEstimation; }
            set { this._inkEstimation = value; }
        }

        /// <summary>
        /// Job Forced Deletion
        /// </summary>
        private bool _jobForceDelete;

        public bool JobForceDelete
        {
            get { return this._jobForceDelete; }
            set { this._jobForceDelete = value; }
        }

        /// <summary>
        /// Job Multi-Job process method
        /// </summary>
        /// <remarks>
        /// 0: selected, 1: received, 2: row index
        /// </remarks>
        private int _multiJobProcessMode;
        public int MultiJobProcessMode
        {
            get {  return this._multiJobProcessMode; }
            set { this._multiJobProcessMode = value; }
        }

        /// <summary>
        /// Print Image Warning show confirmation
        /// </summary>
        /// <remarks>
        /// default is true
        /// </remarks>
        private bool _imageWarningConfirm = true;
        public bool ImageWarningConfirm
        {
            get { return this._imageWarningConfirm; }
            set { this._imageWarningConfirm = value; }
        }

        //Print Preview EnablePreview value
        private bool _enablePreview = true;

        public EventHandler EnablePreviewChanged = null;
        public bool EnablePreview
        {
            get { return this._enablePreview; }
            set
            {
                // Subscribers are notified only when the value actually changes.
                if (_enablePreview != value)
                {
                    _enablePreview = value;
                    if (this.EnablePreviewChanged != null)
                        this.EnablePreviewChanged(this, new EventArgs());
                }
            }
        }

        #region ShowDialogOnDragAndDrop
        
        //Show confirm dialog on drag and drop
        private bool _showDialogOnDragAndDrop = true;
        public bool ShowDialogOnDragAndDrop
        {
            get { return this._showDialogOnDragAndDrop; }
            set
            {
                if (_showDialogOnDragAndDrop != value)
                {
                    _showDialogOnDragAndDrop = value;
                }
            }
        }

        #endregion
    }

}
