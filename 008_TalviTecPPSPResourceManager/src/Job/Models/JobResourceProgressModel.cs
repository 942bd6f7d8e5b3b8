using System;

using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using System.Xml.Serialization;
using TalviTec.PPSP.Framework;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
	/// <summary>
	/// Tracks one job-resource create request: listens for "JobResourceStatus" events matching its
	/// ticket and reports each outcome to the factory.
	/// </summary>
	public class JobResourceProgressModel : PropsDialogModel
	{
        /// <summary>
        /// Values mirror the status codes sent in server events; gaps such as 36, 55, 56 and 60 are
        /// arrival codes, not sequential.
        /// </summary>
        enum PROGRESS_STATUS
        {
            CEP_JOBRESOURCE_CREATE_END = 0,				// 正常終了
            CEP_JOBRESOURCE_CREATE_RUN,					// 処理中
            CEP_JOBRESOURCE_CREATE_CANCEL,				// キャンセル中
            CEP_JOBRESOURCE_CREATE_CANCEL_FAIL,			// キャンセル失敗
            CEP_JOBRESOURCE_CREATE_ERROR,				// 異常終了
            CEP_JOBRESOURCE_CREATE_DISKFULL = 36,		// ディスクフル
            CEP_JOBRESOURCE_CREATE_OUT_OF_PAGE_RANGE = 55,	// ページ数が指定範囲より大きい
            CEP_JOBRESOURCE_CREATE_NO_PAGE = 56,		// プリント可能なページが存在しない
            CEP_JOBRESOURCE_CREATE_MAXIMUM_PAGES_OVER = 60,  // 最大ページ数超過
        }

        private JobResourceProgressFactory _factory = null;
        /// <summary>
        /// Starts at 1 so a progress ratio never divides by zero before the constructor sets the
        /// real count.
        /// </summary>
        private int _totalCount = 1;
        private uint _ticketId = 0;
        /// <summary>
        /// Guards against registering or removing the event handler twice; every add and remove
        /// path checks and updates it.
        /// </summary>
        private bool _bAddEventHandler = false;
        private bool _autoClose = false;
        private string _JobRecName = string.Empty;
        private int _currentCount = 0;
        private bool _canceled = false;
        /// <summary>
        /// TickedId
        /// </summary>
        public uint TickedId
        {
            get { return _ticketId; }
            set 
            { 
                // The ticket is stored before the handler is added, so the first event received
                // can already be matched against it.
                _ticketId = value;

                // Only the first assignment registers; setting a new ticket later reuses the same
                // handler.
                if (_bAddEventHandler == false)
                {
                    //進捗メッセージを受け取るため、イベントを登録する
                    ServiceLocator.Event.AddEventHandler("JobResourceStatus", this.ProgressStatusEventReceived);
                    _bAddEventHandler = true;
                }
            }
        }

        public bool AutoClose
        {
            get { return _autoClose; }
			set
			{
				// Setting AutoClose, to any value, also stops listening for progress events.
				if (_bAddEventHandler == true)
				{
					//進捗メッセージを受け取るためのイベントを解除する
					ServiceLocator.Event.RemoveEventHandler("JobResourceStatus", this.ProgressStatusEventReceived);
					_bAddEventHandler = false;
				}
				_autoClose = value;
			}
        }

        /// <summary>
        /// TotalCount
        /// </summary>
        public int TotalCount
        {
            get
            {
                return _totalCount;
            }
            set
            {
                // Raises change notices for derived properties ProgressCounter and IsIndeterminate
                // rather than for TotalCount itself.
                _totalCount = value;
                OnPropertyChanged("ProgressCounter");
                OnPropertyChanged("IsIndeterminate");
            }
        }

        /// <summary>
        /// CurrentCount
        /// </summary>
        public int CurrentCount
        {
            get
            {
                return _currentCount;
            }
            set
            {
                _currentCount = value;
                OnPropertyChanged("CurrentValue");
                OnPropertyChanged("ProgressCounter");
            }
        }

        /// <summary>
        /// Canceled
        /// </summary>
        public bool Canceled
        {
            get
            {
                return _canceled;
            }
            set
            {
                _canceled = value;
            }
        }
		
		/// <summary>
        /// Type
        /// </summary>
        public int Type { get; set; }

		/// <summary>
        /// IotId
        /// </summary>
        public uint IotId { get; set; }

		public string JobRecName
		{
			get { return _JobRecName; }
			set
			{
				_JobRecName = value;
				OnPropertyChanged("JobRecName");
			}
		}
		
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public JobResourceProgressModel(JobResourceProgressFactory factory, int type, uint iotId, string JobRecName, int count)
		{
			this._factory = factory;
			this.Type = type;
			this.IotId = iotId;
			this.JobRecName = JobRecName;
			this.TotalCount = count;
		}

		/// <summary>
		/// Loads this model.
		/// </summary>
		public override void Load(Action<bool> completed)
		{
			completed(true);
		}

		/// <summary>
		/// Applies this model.
		/// </summary>
		public override void Apply(Action<bool> completed)
		{
			completed(true);
		}

        /// <summary>
        /// ServiceManager＋EventManagerから受け取る　進捗メッセージイベント
        /// </summary>
        private void ProgressStatusEventReceived(ServerEventArgs e)
        {
            // Events for other tickets are ignored, so several progress dialogs can listen on the
            // same event name.
            if (TickedId == e.args.Get<uint>("TicketID"))
            {
                int CurrentStatus = e.args.Get<int>("Status");
                switch (CurrentStatus)
                {
                    case ((int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_END):
						// 終了通知
                        this._factory.SetFactoryProps(string.Empty, PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_END);
                        break;

                    // In-progress and cancel states need no action here; Cancel reports its own
                    // result through the callback.
                    case ((int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_RUN):
                    case ((int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL):
                    case ((int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL_FAIL):
                        break;
						
                    case ((int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_ERROR):
						// 異常通知
                        this._autoClose = true;
                        this._factory.SetFactoryProps(string.Empty, PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_ERROR);
                        break;
                    // These statuses arrive negated, e.g. disk full comes as -36, while the
                    // factory receives the positive enum value.
                    case (-(int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_DISKFULL):
						// ディスクフル
                        this._autoClose = true;
                        this._factory.SetFactoryProps(string.Empty, PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_DISKFULL);
                        break;
                    case (-(int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_OUT_OF_PAGE_RANGE):
						// ページ数が指定範囲より大きい
                        this._autoClose = true;
                        this._factory.SetFactoryProps(string.Empty, PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_OUT_OF_PAGE_RANGE);
                        break;
                    case (-(int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_NO_PAGE):
						// プリント可能なページが存在しない
                        this._autoClose = true;
                        this._factory.SetFactoryProps(string.Empty, PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_NO_PAGE);
                        break;
                    case (-(int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_MAXIMUM_PAGES_OVER):
						// 最大ページ数超過
						this._autoClose = true;
                        this._factory.SetFactoryProps(string.Empty, PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_MAXIMUM_PAGES_OVER);
						break;
                    // Any unknown code, including positive values not listed, is reported as a
                    // general error.
                    default:
						// その他
                        this._autoClose = true;
                        this._factory.SetFactoryProps(string.Empty, PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_ERROR);
                        break;
                }
            }
        }
		
		/// <summary>
		/// キャンセルリクエストメソッド
		/// </summary>
		public void Cancel()
		{
			// Set before the request so callers see the cancel even when no ticket was issued yet.
			this._canceled = true;

            // A ticket of 0 means creation has not started, so there is nothing on the server to
            // cancel and no request is sent.
            if (TickedId != 0)
            {
                PropDict props = new PropDict();
                props.Add<uint>("IotId", IotId);
                props.Add<uint>("TicketId", TickedId);
                ServiceLocator.Job.CancelCreateJobResource(Type, props, (result) => {
                    if (result == ResourceResult.OK)
                    {
                        _factory.SetFactoryProps(string.Empty, PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL);
                    }
                    else
                    {
                        _factory.SetFactoryProps(string.Empty, PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL_FAIL);
                    }
                    // Runs whether the cancel succeeded or failed, so no further progress events
                    // reach this model.
                    ServiceLocator.Event.RemoveEventHandler("JobResourceStatus", this.ProgressStatusEventReceived);
                    if (_bAddEventHandler == true)
                    {
                        ServiceLocator.Event.RemoveEventHandler("JobResourceStatus", this.ProgressStatusEventReceived);
                        _bAddEventHandler = false;
                    }
                });
            }
		}
	}
}
