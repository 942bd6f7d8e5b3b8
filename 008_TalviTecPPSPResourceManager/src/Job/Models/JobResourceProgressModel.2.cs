/*
 * Tracks one job-resource creation on the server through its ticket and reports each outcome to
 * the owning factory via SetFactoryProps. Setting TickedId subscribes to "JobResourceStatus"
 * server events, and the handler acts only on events carrying this ticket. Cancel sends a cancel
 * request and unsubscribes once the server answers. Setting AutoClose also unsubscribes, and
 * _bAddEventHandler keeps these paths from subscribing twice. The count properties raise change
 * notifications for ProgressCounter, CurrentValue and IsIndeterminate, which are not defined in
 * this class.
 */
using System;
using System.Xml.Serialization;
using TalviTec.PPSP.ClientModules.MfmClientService;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    public class JobResourceProgressModel : PropsDialogModel
    {
        /// <summary>
        /// These values are compared with the integer "Status" field of server events. END through
        /// ERROR take 0 to 4, and DISKFULL is explicitly 36.
        /// </summary>
        enum PROGRESS_STATUS
        {
            CEP_JOBRESOURCE_CREATE_END = 0, ///< ジョブリソース作成正常
            CEP_JOBRESOURCE_CREATE_RUN,                                  ///< ジョブリソース作成中
            CEP_JOBRESOURCE_CREATE_CANCEL,                               ///< ジョブリソースキャンセル正常
            CEP_JOBRESOURCE_CREATE_CANCEL_FAIL,                          ///< ジョブリソースキャンセル失敗
            CEP_JOBRESOURCE_CREATE_ERROR,                                ///< ジョブリソース作成失敗 
            CEP_JOBRESOURCE_CREATE_DISKFULL = 36,                        ///< ジョブリソース保存先ディスク容量不足
        };
        /// <summary>
        /// Any assignment, including 0, subscribes on the first set only. Later sets just change
        /// the ticket that the handler compares against.
        /// </summary>
        public uint TickedId 
        { 
            get { return _ticketId; } 
            set 
            {                
                _ticketId = value;
                if (!_bAddEventHandler)
                {
                    ServiceLocator.Event.AddEventHandler("JobResourceStatus", ProgressStatusEventReceived);
                    _bAddEventHandler = true;
                }
            } 
        }
        /// <summary>
        /// Any assignment, true or false, removes the subscription if one exists. After that, no
        /// further status events reach this model.
        /// </summary>
        public bool AutoClose 
        {
            get { return _autoClose; }
            set 
            {
                if (_bAddEventHandler)
                {
                    ServiceLocator.Event.RemoveEventHandler("JobResourceStatus", ProgressStatusEventReceived);
                    _bAddEventHandler = false;
                }
                _autoClose = value;  
            } 
        }
        /// <summary>
        /// Raises both dependent notifications because a change in the total can alter the counter
        /// text and whether the bar is indeterminate.
        /// </summary>
        public int TotalCount
        {
            get{ return _totalCount;}
            set
            {
                _totalCount = value;
                OnPropertyChanged("ProgressCounter");
                OnPropertyChanged("IsIndeterminate");
            }
        }
        public int CurrentCount
        {
            get { return _currentCount; }
            set 
            { 
                _currentCount = value;
                OnPropertyChanged("CurrentValue");
                OnPropertyChanged("ProgressCounter");
            }
        }

        public bool Canceled
        {
            get { return _canceled; }
            set { _canceled = value; }
        }


        public int Type
        {
            get;
            set;
        }

        public uint IotId
        {
            get;
            set;
        }
        public string JobRecName
        {
            get { return _JobRecName; }
            set
            {
                _JobRecName = value;
                OnPropertyChanged(() => JobRecName);
            }
        }
        private JobResourceProgressFactory _factory;
        private uint _ticketId;
        private bool _bAddEventHandler = false;
        private bool _autoClose = false;
        /// <summary>
        /// Starts at 1, although the constructor overwrites it immediately with the count it
        /// receives.
        /// </summary>
        private int _totalCount = 1;
        private int _currentCount = 0;
        private bool _canceled;
        private string _JobRecName = string.Empty;
        
        // コンストラクタ
        public JobResourceProgressModel(JobResourceProgressFactory factory, int type, uint iotId, string JobRecName, int count)
        {
            _factory = factory;

            Type = type;
            IotId = iotId;
            this.JobRecName = JobRecName;
            TotalCount = count;
        }

        // ロード
        public override void Load(Action<bool> completed)
        {
            completed(true);
        }

        // 保存
        public override void Apply(Action<bool> completed)
        {
            completed(true);
        }

        /// <summary>
        /// Events for other tickets are ignored. Error, disk-full and unknown statuses write the
        /// _autoClose field directly, not through the property, so the subscription stays in place.
        /// </summary>
        private void ProgressStatusEventReceived(TalviTec.PPSP.Services.ServerEventArgs e)
        {
            if (TickedId == e.args.Get<uint>("TicketID"))
            {
                switch (e.args.Get<int>("Status"))
                {
                    case (int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_END:
                        _factory.SetFactoryProps("", PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_END);
                        break;
                    case (int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_RUN:
                    // Running and both cancel statuses are not reported from events. Cancel
                    // outcomes reach the factory from the Cancel callback instead.
                    case (int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL:
                    case (int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL_FAIL:
                        break;
                    case (int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_ERROR:
                        _autoClose = true;
                        _factory.SetFactoryProps("", PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_ERROR);
                        break;
                    // This case matches a Status of -36. A Status of +36 matches no case and falls
                    // through to the default error branch.
                    case -(int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_DISKFULL:
                        _autoClose = true;
                        _factory.SetFactoryProps("", PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_DISKFULL);
                        break;
                    default:
                        _autoClose = true;
                        _factory.SetFactoryProps("", PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_ERROR);
                        break;
                }
            }
        }

        /// <summary>
        /// _canceled is set even when no ticket is assigned. The server request and the unsubscribe
        /// happen only when TickedId is nonzero.
        /// </summary>
        public void Cancel()
        {
            _canceled = true;
            if (TickedId != 0)
            {
                PropDict props = new PropDict();
                props.Add<uint>("IotId", IotId);
                props.Add<uint>("TicketId", TickedId);

                ServiceLocator.Job.CancelCreateJobResource(Type, props, 
                    (ResourceResult result) =>
                    {
                        if (result == ResourceResult.SUCCESS)
                        {
                            _factory.SetFactoryProps("", PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL);
                        }
                        else
                        {
                            _factory.SetFactoryProps("", PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL_FAIL);
                        }

                        // 作成"完了"通知リスナ解除
                        ServiceLocator.Event.RemoveEventHandler("JobResourceStatus", ProgressStatusEventReceived);

                        // Clearing the flag allows a later TickedId assignment to subscribe again.
                        if (_bAddEventHandler)
                        {
                            ServiceLocator.Event.RemoveEventHandler("JobResourceStatus", ProgressStatusEventReceived);
                            _bAddEventHandler = false;
                        }
                    });
            }
        }
    }
}
