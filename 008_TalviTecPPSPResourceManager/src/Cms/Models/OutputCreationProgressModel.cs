/*
 * Tracks a server-side output profile creation job so a progress dialog can show it. Setting
 * TickedId subscribes ProgressStatusEventReceived to "DeviceLinkProfileStatus" server events. Each
 * event whose TicketID matches is sorted by its Status value. Running, end and cancel statuses
 * push phase and progress numbers through SetProgressStatus into properties that raise change
 * notifications. End, cancel-failure, error and unrecognised statuses unsubscribe, set _autoClose
 * and report the outcome to the factory. Load and Apply do no work and report success at once.
 */
using System;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    // 出力プロファイル：進行状況画面
    // 拡張メモ：Modelにおいて外部発生イベントを受ける場合には自身にEventHandlerを
    //           Serviceへ登録し、コールバック関数にてイベント受信処理を実装
    //           引数：FactoryProps使用時は、CloseOkを検知した上で外部から引き渡し、
    //                 使用しない場合には必要な値を直接指定する
    public class OutputCreationProgressModel : PropsDialogModel
    {
        #region 非公開定数
        /// <summary>
        /// Integer codes compared with the event's "Status" field. Any value outside 0–4 falls to
        /// the switch's default branch.
        /// </summary>
        private enum PROGRESS_STATUS
        {
            CEP_PROFILE_CREATE_END = 0,
            CEP_PROFILE_CREATE_RUN = 1,
            CEP_PROFILE_CREATE_CANCEL = 2,
            CEP_PROFILE_CREATE_CANCEL_FAIL = 3,
            CEP_PROFILE_CREATE_ERROR = 4,
        }
        #endregion

        #region 公開データメンバ
        /// <summary>
        /// Receives the outcome through SetFactoryProps when the job ends, fails or reports an
        /// unknown status. A cancel is not reported here.
        /// </summary>
        public OutputCreationProgressFactory _factory;

        private uint _ticketId;
        /// <summary>
        /// Each set calls AddEventHandler again. The stored id is what incoming events are filtered
        /// on, so it is assigned before subscribing.
        /// </summary>
        public uint TickedId
        {
            set
            {
                _ticketId = value;
                ServiceLocator.Event.AddEventHandler("DeviceLinkProfileStatus", ProgressStatusEventReceived);
            }
            get { return _ticketId; }
        }

        private bool _autoClose;
        /// <summary>
        /// The event handler sets the backing field directly, so this property raises no change
        /// notification when that happens.
        /// </summary>
        public bool AutoClose
        {
            set
            {
                _autoClose = value;
            }
            get
            {
                return _autoClose;
            }
        }

        #endregion

        #region 非公開データメンバ

        private String _profileName = String.Empty;
        /// <summary>
        /// Formatted text for the current phase of total phases, filled by SetProgressStatus.
        /// </summary>
        private String _stepValueView = String.Empty;

        private UInt32 _stepValue;
        /// <summary>
        /// Holds 10 until the first status event replaces it with the event's TotalPhase.
        /// </summary>
        private UInt32 _maxStepValue = 10;
        private String _progressValueView = String.Empty;

        /// <summary>
        /// Raw progress count paired with _maxProgressValue; its percentage text lives in
        /// _progressValueView.
        /// </summary>
        public UInt32 _progressValue;
        private UInt32 _maxProgressValue = 10;

        #endregion

        #region プロパティ

        // IOT-ID
        public uint IotId { get; set;}

        // プロファイル名    
        public String ProfileName
        {
            get
            {
                return _profileName;
            }
            // Like every setter in this region, it raises OnPropertyChanged with the property's
            // own name so bound controls refresh.
            set
            {
                _profileName = value;
                OnPropertyChanged("ProfileName");
            }
        }

        // ステップ表示値
        public String StepValueView
        {
            get
            {
                return _stepValueView;
            }
            set
            {
                _stepValueView = value;
                OnPropertyChanged("StepValueView");
            }
        }

        // ステップ値
        public UInt32 StepValue
        {
            get
            {
                return _stepValue;
            }
            set
            {
                _stepValue = value;
                OnPropertyChanged("StepValue");
            }
        }

        // ステップ最大値
        public UInt32 MaxStepValue
        {
            get
            {
                return _maxStepValue;
            }
            set
            {
                _maxStepValue = value;
                OnPropertyChanged("MaxStepValue");
            }
        }

        // プログレス表示値
        public String ProgressValueView
        {
            get
            {
                return _progressValueView;
            }
            set
            {
                _progressValueView = value;
                OnPropertyChanged("ProgressValueView");
            }
        }
        // プログレス値
        public UInt32 ProgressValue
        {
            get
            {
                return _progressValue;
            }
            set
            {
                _progressValue = value;
                OnPropertyChanged("ProgressValue");
            }
        }

        // プログレス最大値
        public UInt32 MaxProgressValue
        {
            get
            {
                return _maxProgressValue;
            }
            set
            {
                _maxProgressValue = value;
                OnPropertyChanged("MaxProgressValue");
            }
        }

        #endregion

        #region コンストラクタ／デストラクタ

        // コンストラクタ
        public OutputCreationProgressModel(OutputCreationProgressFactory factory, uint iotId, String profileName)
        {
            // No ticket is set here, so no status events are received until TickedId is assigned.
            _factory = factory;
            IotId = iotId;
            ProfileName = profileName;
        }
        #endregion
        #region 公開メソッド


        // 初期ロード処理定義
        public override void Load(Action<Boolean> completed)
        {
            // Nothing is loaded; the dialog is told at once that loading succeeded.
            completed(true);
        }

        // アプライＯＫ処理定義
        public override void Apply(Action<Boolean> completed)
        {
            // Nothing is applied; success is reported immediately.
            completed(true);
        }

        #endregion

        #region 非公開メソッド
        /// <summary>
        /// Runs once for each "DeviceLinkProfileStatus" event while subscribed, including events
        /// for other jobs.
        /// </summary>
        private void ProgressStatusEventReceived(ServerEventArgs e)
        {
            // Events for other tickets are dropped, so several jobs can share the one event name.
            if (TickedId != e.args.Get<uint>("TicketID"))
                return;

            switch (e.args.Get<int>("Status"))
            {
                // Shows the final numbers, unsubscribes, then passes the factory an empty string
                // and the END enum value.
                case (int)PROGRESS_STATUS.CEP_PROFILE_CREATE_END:
                    {
                        // 正常終了
                        SetProgressStatus(e.args.Get<uint>("TotalPhase"), e.args.Get<uint>("NowPhase"), e.args.Get<uint>("TotalProgress"), e.args.Get<uint>("NowProgress"), e.args.Get<uint>("NowProgressPercent"));
                        ServiceLocator.Event.RemoveEventHandler("DeviceLinkProfileStatus", ProgressStatusEventReceived);
                        _autoClose = true;
                        _factory.SetFactoryProps(String.Empty, OutputCreationProgressModel.PROGRESS_STATUS.CEP_PROFILE_CREATE_END);
                    }
                    break;

                case (int)PROGRESS_STATUS.CEP_PROFILE_CREATE_RUN:
                    {
                        // 実行中
                        SetProgressStatus(e.args.Get<uint>("TotalPhase"), e.args.Get<uint>("NowPhase"), e.args.Get<uint>("TotalProgress"), e.args.Get<uint>("NowProgress"), e.args.Get<uint>("NowProgressPercent"));
                    }
                    break;

                // Only updates progress and unsubscribes. The factory is not called and _autoClose
                // is left unchanged.
                case (int)PROGRESS_STATUS.CEP_PROFILE_CREATE_CANCEL:
                    {
                        // キャンセル
                        SetProgressStatus(e.args.Get<uint>("TotalPhase"), e.args.Get<uint>("NowPhase"), e.args.Get<uint>("TotalProgress"), e.args.Get<uint>("NowProgress"), e.args.Get<uint>("NowProgressPercent"));
                        ServiceLocator.Event.RemoveEventHandler("DeviceLinkProfileStatus", ProgressStatusEventReceived);
                    }
                    break;

                case (int)PROGRESS_STATUS.CEP_PROFILE_CREATE_CANCEL_FAIL:
                case (int)PROGRESS_STATUS.CEP_PROFILE_CREATE_ERROR:
                // Covers statuses 3, 4 and any other value, with no progress update. The factory
                // gets the raw integer, so an unknown status 7 reaches
                // SetFactoryProps(String.Empty, 7).
                default:
                    {
                        // 異常終了・キャンセル失敗
                        ServiceLocator.Event.RemoveEventHandler("DeviceLinkProfileStatus", ProgressStatusEventReceived);
                        _autoClose = true;
                        _factory.SetFactoryProps(String.Empty, e.args.Get<int>("Status"));
                    }
                    break;
            }
        }

        /// <summary>
        /// Phases drive the step display and the progress counts drive the bar. For nowPhase 2 and
        /// totalPhase 5, StepValue is 2, MaxStepValue is 5, and the step text is formatted with (2,
        /// 5). The percentage feeds only the progress text, not ProgressValue.
        /// </summary>
        private void SetProgressStatus(uint totalPhase, uint nowPhase, uint totalProgress, uint nowProgress, uint nowProgressPercent)
        {
            // ステップ
            StepValueView = string.Format(ApplicationStrings.deviceLink_Progress_StepView, nowPhase, totalPhase);
            StepValue = nowPhase;
            MaxStepValue = totalPhase;

            // プログレス
            ProgressValueView = string.Format(ApplicationStrings.deviceLink_Progress_ValueView, nowProgressPercent);
            ProgressValue = nowProgress;
            MaxProgressValue = totalProgress;
        }
        #endregion


    }
}
