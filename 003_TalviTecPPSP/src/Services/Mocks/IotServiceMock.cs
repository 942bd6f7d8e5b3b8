/*
 * Stands in for the IoT communication service by building canned printer responses in memory and
 * returning them to the UI as delayed events. Each request method reads a command code, looks up a
 * generator delegate in IocMockDataMap, adds the caller's IotId to the result, and answers the
 * callback at once with bResult true. The generated data reaches listeners only through a
 * ServerEvent passed to ServiceLocator.Event.DispatchEvent when a WPF DispatcherTimer ticks. Many
 * generators read and advance instance counters, so repeated requests return changing values, and
 * some counters are shared between generators. The timers need a running dispatcher on the thread
 * that calls these methods.
 */
namespace TalviTec.PPSP.Services.Mocks
{
    using System;
    using System.Collections.Generic;
    using TalviTec.PPSP.PrintService;
    using System.Windows.Threading;

    /// <summary>
    /// IotmCommサービスのMock实装。
    /// </summary>
    public class IotServiceMock : ServiceBase, IIotService
    {
        #region デリゲート定義

        /// <summary>
        /// IotmCommの返却値生成処理を行うデリゲート
        /// </summary>
        /// <param name="code">IotmCommリクエストの種別</param>
        /// <param name="evtType">Eventback通知時のイベントタイプ格納先変数</param>
        /// <returns>IOTCOMM_GET_RESPONSEに となるDictionary</returns>
        public delegate PropDict IotCommGetDictDelegate(uint code, out string evtType);

        #endregion
        
        #region 変数

        /// <summary>
        /// IOTCOMMリクエスト結果を生成するDictionary
        /// </summary>
        private readonly IDictionary<IocUiDefinesEnum.IOTCOMM_COMMAND, IotCommGetDictDelegate> IocMockDataMap;

        /// <summary>
        /// 記録媒体情報取得カウント
        /// </summary>
        private int _cnt_get_paper_status_info;

        /// <summary>
        /// 冷却ファン回転数取得カウント
        /// </summary>
        private int _cnt_get_fan_info;

        /// <summary>
        /// プリンター拡張状態取得 マーク取得状態カウント
        /// </summary>
        private int _cnt_get_printer_expand_info;

        /// <summary>
        /// 記録紙脱着レバー状態取得カウント
        /// </summary>
        private int _cnt_get_roller_collo_info;

        /// <summary>
        /// Heater設定情報取得 OperationとEnableを入れ替えてデバッグをし易くするための変数
        /// </summary>
        private uint _cnt_HeaterSettingInfo;

        /// <summary>
        /// パスレングス情報取得カウント
        /// </summary>
        private int _cnt_get_pas_len;

        /// <summary>
        /// ヒーター・ドライヤー設定情報取得カウント
        /// </summary>
        private int _cnt_get_dryer_target;

        /// <summary>
        /// プリントヘッドモード取得カウント
        /// </summary>
        private uint _cnt_PrintHeadMode;

        /// <summary>
        /// ランプ表示状態通知カウント
        /// </summary>
        private uint _cnt_AsyncHeaterDryerStatus;

        /// <summary>
        /// ヒータ周り状態通知カウント
        /// </summary>
        private int _cnt_async_head_heater_status;

        /// <summary>
        /// パージ進捗状況取得カウント
        /// </summary>
        private int _cnt_async_purge_prog_status;

        /// <summary>
        /// パージモニタ情報通知カウント
        /// </summary>
        private int _cnt_async_purge_monitor;

        /// <summary>
        /// ポンプ・SV状態通知カウント
        /// </summary>
        private int _cnt_async_purge_tank_status;

        /// <summary>
        /// 駆動負荷情報通知カウント
        /// </summary>
        private int _cnt_async_motor_load_factor;

        /// <summary>
        /// IOT領域のステータスと値を変更するカウンタ
        /// </summary>
        private int _cnt_iot_memory;

        /// <summary>
        /// IOT領域の値を変更するカウンタ
        /// </summary>
        private int _cnt_iot_memory_seq;

        /// <summary>
        /// PP-Touchで設定した設定状態通知カウント
        /// </summary>
        private int _cnt_iot_mc_info;

        /// <summary>
        /// メンテナンス関連消耗品情報通知カウント
        /// </summary>
        private int _cnt_iot_supply_info;

        /// <summary>
        /// メンテナンス関連消耗品シーケンス番号カウント
        /// </summary>
        private int _cnt_iot_supply_seq;

        #endregion
        
        #region メソッド
        
        #region IOTCOMM Get
        /// <summary>
        /// Iotmコマンドリクエスト情報取得要求
        /// </summary>
        /// <param name="iot_Id">浮遊消耗品Id</param>
        /// <param name="reqCode">デバイスコードリスト</param>
        /// <param name="reqData">デバイスコードに指定するデータリスト</param>
        /// <param name="callback">取得結果コールバック</param>
        public void GetIotCommInfo(uint iot_Id, PropDict reqCode, PropDict reqData, Action<PropDict> callback)
        {
            // The callback result is fixed: whenever the method reaches its end, the caller gets a
            // dictionary holding only bResult true, whatever commands were asked for. The
            // generated response data never travels through this callback; it reaches the UI only
            // as delayed events, so a caller that needs the values must listen for the matching
            // event type.
            var propDict = new PropDict();
            propDict.Add("bResult", true);

            // Each element of CommandList is a dictionary whose "code" entry is read as uint and
            // then cast to IOTCOMM_COMMAND. A list with three codes leads to three generator calls
            // and up to three separate timers. An empty list skips the loop, and only the callback
            // runs.
            var commandList = reqCode.Get<PropArray>("CommandList");
            for (int n = 0; n < commandList.Length; n++)
            {
                uint code = commandList.Get<PropDict>(n).Get<uint>("code");
                // The generator's out parameter overwrites this value. An empty string is the
                // signal that no event should be sent. The lookup on the next line uses the
                // dictionary indexer, so a code that is not a key of IocMockDataMap throws
                // KeyNotFoundException before any later command is handled and before the callback
                // runs.
                string evtType =""; //UI側で抽出しない場合は通知なし

                //返却値を生成する
                PropDict responseValDict = IocMockDataMap[(IocUiDefinesEnum.IOTCOMM_COMMAND)code].Invoke(code, out evtType);
                // Every response gets the requesting IotId at its top level, next to the
                // command-named key, even the empty ones whose event type is empty. A listener can
                // therefore tell which unit the data belongs to.
                responseValDict.Add("IotId", iot_Id);

                if (evtType != "")  //UI側で抽出しない場合は通知なしの為、本処理は行わない
                {
                    // The event is built now, so the values the generator produced at request time
                    // are the ones delivered. Counter-based generators have already advanced their
                    // counters by the time the event fires.
                    ServerEvent evtreqIotComm = new ServerEvent { type = evtType, args = responseValDict };

                    // A one-shot DispatcherTimer delays the dispatch by one second. Its Tick
                    // handler runs on the dispatcher of the thread that created it, and only after
                    // this method has returned. As a result, the callback below reaches the caller
                    // before any of these events. Each command in the list gets its own timer and
                    // its own captured event.
                    var timer = new DispatcherTimer();
                    timer.Interval = new TimeSpan(0, 0, 1);
                    timer.Tick += delegate
                        {
                            // Stopping the timer inside its first Tick makes it fire exactly once.
                            // Clearing the captured variable afterwards drops the handler's own
                            // reference to the timer.
                            timer.Stop();
                            ServiceLocator.Event.DispatchEvent(evtreqIotComm);  // eventを通知
                            timer = null;
                        };
                    timer.Start();
                }
            }
            // The callback is invoked synchronously, after every timer for the list has been
            // started but before any of them has ticked.
            callback(propDict);
        }

        /// <summary>
        /// Iotmコマンド設定反映要求
        /// </summary>
        /// <param name="iot_Id">浮遊消耗品Id</param>
        /// <param name="reqCode">デバイスコードリスト</param>
        /// <param name="reqData">デバイスコードに指定するデータリスト</param>
        /// <param name="callback">取得結果コールバック</param>
        public void OperateIotComm(uint iot_Id, PropDict reqCode, PropDict reqData, Action<PropDict> callback)
        {
            // This method handles a single command read directly from reqCode["code"], not a
            // CommandList array. It returns the same fixed bResult true as GetIotCommInfo, and the
            // generated data again travels only by event.
            var propDict = new PropDict();
            propDict.Add("bResult", true);

            // Because IocMockDataMap holds GET, REQ, SET and ASYNC codes together, any mapped code
            // is accepted here. A REQ code yields an IOTCOMM_REQ_RESPONSE that echoes the code,
            // with the event type "Touch_UI_ReqResponse". An unmapped code throws from the indexer
            // on the lookup below.
            uint code = reqCode.Get<uint>("code");
            string evtType =""; //UI側で抽出しない場合は通知なし

            //返却値を生成する
            PropDict responseValDict = IocMockDataMap[(IocUiDefinesEnum.IOTCOMM_COMMAND)code].Invoke(code, out evtType);
            // The IotId is attached at the top level of the response, as in GetIotCommInfo, so a
            // listener can match the event to the unit that asked.
            responseValDict.Add("IotId", iot_Id);

            if (evtType != "")  //UI側で抽出しない場合は通知なしの為、本処理は行わない
            {
                ServerEvent evtreqIotComm = new ServerEvent { type = evtType, args = responseValDict };

                // The delay here is five seconds instead of one. The callback still reaches the
                // caller immediately, and the event follows about five seconds later.
                var timer = new DispatcherTimer();
                timer.Interval = new TimeSpan(0, 0, 5);
                // The handler stops the timer on its first tick and then dispatches, so exactly
                // one event is sent per call.
                timer.Tick += delegate
                    {
                        timer.Stop();
                        ServiceLocator.Event.DispatchEvent(evtreqIotComm);  // eventを通知
                        timer = null;
                    };
                timer.Start();
            }
            // The callback runs before the five-second timer can tick, so the caller always sees
            // the synchronous result first.
            callback(propDict);
        }

        #endregion

        #region IOTCOMM Set

        /// <summary>
        /// Iotmコマンド情報設定要求
        /// </summary>
        /// <param name="iot_Id">浮遊消耗品Id</param>
        /// <param name="reqCode">デバイスコードリスト</param>
        /// <param name="reqData">デバイスコードに指定するデータリスト</param>
        /// <param name="callback">取得結果コールバック</param>
        public void SetIotCommInfo(uint iot_Id, PropDict reqCode, PropDict reqData, Action<PropDict> callback)
        {
            // This method has the same single-command shape as OperateIotComm, but with a
            // one-second delay. For SET codes the mapped generator is
            // GET_IOTCOMM_SET_RESPONSE_DICT, which echoes the code inside IOTCOMM_SET_RESPONSE
            // with nResult 0. Because the map is shared, a GET or REQ code passed here produces
            // that command's own response and event type instead.
            var propDict = new PropDict();
            propDict.Add("bResult", true);

            uint code = reqCode.Get<uint>("code");
            string evtType =""; //UI側で抽出しない場合は通知なし

            //返却値を生成する
            PropDict responseValDict = IocMockDataMap[(IocUiDefinesEnum.IOTCOMM_COMMAND)code].Invoke(code, out evtType);
            // As in the other request methods, the IotId is added beside the response key before
            // the event is built.
            responseValDict.Add("IotId", iot_Id);

            if (evtType != "")  //UI側で抽出しない場合は通知なしの為、本処理は行わない
            {
                ServerEvent evtreqIotComm = new ServerEvent { type = evtType, args = responseValDict };
            
                // One second passes before the set-response event is dispatched. This gives a
                // caller time to handle the immediate callback before the confirmation event
                // arrives.
                var timer = new DispatcherTimer();
                timer.Interval = new TimeSpan(0, 0, 1);
                timer.Tick += delegate
                    {
                        timer.Stop();
                        ServiceLocator.Event.DispatchEvent(evtreqIotComm);  // eventを通知
                        timer = null;
                    };
                timer.Start();
            }
            // The callback carries only bResult true; the echoed code and nResult appear only in
            // the later event's args.
            callback(propDict);
        }

        #endregion

        #region ASYNC Function

        /// <summary>
        /// Iotmコマンド情報即時通知要求
        /// </summary>
        /// <param name="iot_Id">浮遊消耗品Id</param>
        /// <param name="reqCode">デバイスコードリスト</param>
        /// <param name="callback">取得結果コールバック</param>
        public void NotifyIotCommASYNC(uint iot_Id, PropDict reqCode, Action<PropDict> callback)
        {
            // Unlike the other request methods, this one starts repeating timers and runs the
            // generator on each tick, not once at request time. Counter-based ASYNC generators
            // therefore produce fresh values for every event. The callback still returns bResult
            // true immediately.
            var propDict = new PropDict();
            propDict.Add("bResult", true);

            // Codes are read from "CommandAsyncList" rather than "CommandList". An empty list
            // starts no timers.
            var commandAsyncList = reqCode.Get<PropArray>("CommandAsyncList");
            for (int n = 0; n < commandAsyncList.Length; n++)
            {
                var code = commandAsyncList.Get<PropDict>(n).Get<uint>("code");

                // The defaults are one event, one second after the request. Only the
                // supply-sequence code changes these values.
                var eventCount = (uint)1;
                int timerInterval = 1;
                // IOTCOMM_ASYNC_IOT_SUPPLY_SEQ is sent four times at three-second intervals. The
                // shared sequence counter is reset here, at request time, so
                // GET_IOTCOMM_ASYNC_IOT_SUPPLY_SEQ_DICT pre-increments it to 1, 2, 3 and 4 on
                // ticks arriving about 3, 6, 9 and 12 seconds later. A second such request made
                // while the first is still running resets the same counter, and both timers then
                // advance it together.
                if (code == (uint)IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_ASYNC_IOT_SUPPLY_SEQ)
                {
                    eventCount = 4; //テスト用に4回送信する
                    this._cnt_iot_supply_seq = 0;
                    timerInterval = 3;
                }

                // Each code gets its own timer. Because code, timer and countdown are declared
                // inside the loop body, every handler closes over its own copies.
                var timer = new DispatcherTimer();
                timer.Interval = new TimeSpan(0, 0, timerInterval);
                // countdown is a per-timer copy of eventCount. It is uint, and it is decremented
                // exactly once per tick until the timer stops.
                var countdown = eventCount;
                timer.Tick += delegate(object s, EventArgs ev)
                    {
                        // The decrement happens before the check. With eventCount 4, ticks one to
                        // three leave 3, 2 and 1, and tick four reaches 0 and stops the timer. The
                        // rest of the handler still runs on that last tick, so exactly eventCount
                        // events are attempted. With eventCount 1, the first tick both stops the
                        // timer and dispatches.
                        countdown--;
                        if (countdown == 0)     // eventCount分、通知するとこのタイマーを止める
                        {
                            timer.Stop();
                            timer = null;
                        }

                        // This ContainsKey guard means an unmapped code does not throw here,
                        // unlike in the other request methods. Its timer still ticks eventCount
                        // times, but nothing is generated or dispatched.
                        if (this.IocMockDataMap.ContainsKey((IocUiDefinesEnum.IOTCOMM_COMMAND)code) == true)
                        {
                            string evtType = "";

                            //返却値を生成する
                            var responseValDict = this.IocMockDataMap[(IocUiDefinesEnum.IOTCOMM_COMMAND)code].Invoke(code, out evtType);
                            // The IotId captured from the request is added to every tick's fresh
                            // response, so all repeated events name the same unit.
                            responseValDict.Add("IotId", iot_Id);
                            // Generators that set an empty event type, such as the unwinder and
                            // the VER2 dryer-target ones, still run and advance nothing visible,
                            // but no event is sent for them.
                            if (evtType != "")  //UI側で抽出しない場合は通知なしの為、本処理は行わない
                            {
                                var evtreqIotComm = new ServerEvent { type = evtType, args = responseValDict };
                                ServiceLocator.Event.DispatchEvent(evtreqIotComm);  // eventを通知
                            }
                        }
                    };

                // The timer starts after its handler is attached, so the first tick always finds
                // the handler in place.
                timer.Start();
            }

            // The callback runs before any timer has ticked, so the caller sees bResult true
            // before the first asynchronous event.
            callback(propDict);
        }

        /// <summary>
        /// Iotmコマンド情報即時通知解除要求
        /// </summary>
        /// <param name="iot_Id">浮遊消耗品Id</param>
        /// <param name="reqData">デバイスコードリスト</param>
        /// <param name="callback">取得結果コールバック</param>
        public void releaseNotifyIotCommASYNC(uint iot_Id, PropDict reqData, Action<ServiceResult> callback)
        {
            // This method answers OK without touching anything. Timers already started by
            // NotifyIotCommASYNC keep running until their own countdown stops them.
            callback(ServiceResult.OK);
        }
        
        /// <summary>
        /// 印刷開始依頼
        /// </summary>
        /// <param name="iot_Id">浮遊消耗品Id</param>
        /// <param name="callback">取得結果コールバック</param>
        public void StartPrint(uint iot_Id, Action<ServiceResult> callback)
        {
            // This method reports OK at once, and no print state or event is produced.
            callback(ServiceResult.OK);
        }

        /// <summary>
        /// 通信停止依頼
        /// </summary>
        /// <param name="callback">取得結果コールバック</param>
        public void stopIotJobProcessing(Action<ServiceResult> callback)
        {
            // This method reports OK immediately, and no timer or counter is affected.
            callback(ServiceResult.OK);
        }

        /// <summary>
        /// 通信再開依頼
        /// </summary>
        /// <param name="callback">取得結果コールバック</param>
        public void resumeIotJobProcessing(Action<ServiceResult> callback)
        {
            // This method reports OK immediately, and no timer or counter is affected.
            callback(ServiceResult.OK);
        }

        #endregion
        
        #region アプリケーション機能

        /// <summary>
        /// テキストを保存する
        /// </summary>
        /// <param name="props">引数、プロパティデータ</param>
        /// <param name="callback">コールバック関数</param>
        public void SaveTextFile(PropDict props, Action<PropDict, ServiceResult> callback)
        {
            //現時点では、ダミープロパティ返却
            var propData = new PropDict();
            // The response is always AlreadyExist false, whatever the props say, and the callback
            // is OK. Nothing is saved.
            propData.Add("AlreadyExist", false);
            callback(propData, ServiceResult.OK);
        }
        
        /// <summary>
        /// 消耗品交換業歴取得要求
        /// </summary>
        /// <param name="props">引数、プロパティデータ</param>
        /// <param name="callback">コールバック関数</param>
        public void GetConsumeExchangedHistory(PropDict props, Action<PropArray, ServiceResult> callback)
        {
            //現時点では、ダミープロパティ返却
            var array = new PropArray();
            // Eleven history entries are built, for i from 0 to 10. For example, i = 3 gives
            // UniqueId 3 and Type 3 (both uint), Time 3 (int), Balance 300, Exchanger "Exchanger3"
            // and Comment "Comment3". Date is the same constant in every entry.
            for (int i = 0; i < 11; i++)
            {
                var dictItem = new PropDict();
                dictItem.Add("UniqueId", (uint)i);
                dictItem.Add("Date", 20140402);
                dictItem.Add("Time", i);
                dictItem.Add("Type", (uint)i);
                // The product is computed as int and then cast, so Balance runs from 0 to 1000 in
                // steps of 100 and is delivered as uint.
                dictItem.Add("Balance", (uint)(i*100));
                dictItem.Add("Exchanger", "Exchanger" + i.ToString());
                dictItem.Add("Comment", "Comment" + i.ToString());
                array.Add(dictItem);
            }
            // The whole array is returned synchronously through the callback with OK; no timer or
            // event is involved here.
            callback(array, ServiceResult.OK);
        }

        /// <summary>
        /// 消耗品の交換履歴のコメント編集
        /// </summary>
        /// <param name="props">引数、プロパティデータ</param>
        /// <param name="callback">コールバック関数</param>
        public void EditConsumeExchangedComment(PropDict props, Action<PropDict, ServiceResult> callback)
        {
            // This method returns an empty dictionary with OK; the props passed in are not read.
            callback(new PropDict(), ServiceResult.OK);
        }
        #endregion
        
        #endregion

        #region Methods

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public IotServiceMock()
        {
            // This map is the only route from a command code to its generator, and all four
            // request methods index it. Each method group becomes an IotCommGetDictDelegate bound
            // to this instance, so the counters it touches are per instance. The collection
            // initializer calls Add for each pair, so a repeated key would throw ArgumentException
            // during construction. Many REQ codes share GET_IOTCOMM_REQ_RESPONSE_DICT and many SET
            // codes share GET_IOTCOMM_SET_RESPONSE_DICT; the code passed into the delegate lets
            // those shared generators echo which command they answer.
            this.IocMockDataMap = new Dictionary<IocUiDefinesEnum.IOTCOMM_COMMAND, IotCommGetDictDelegate>()
            {
                // GET系
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_GET_PRINT_DRIVE_SPEED, GET_IOTCOMM_GET_PRINT_DRIVE_SPEED_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_GET_HEAD_STATUS, GET_IOTCOMM_GET_HEAD_STATUS_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_GET_PAPER_STATUS_INFO, GET_IOTCOMM_GET_PAPER_STATUS_INFO_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_GET_PRINT_SIDE, GET_IOTCOMM_GET_PRINT_SIDE_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_GET_REWINDER_INFO, GET_IOTCOMM_GET_REWINDER_INFO_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_GET_INK_DISCHARGE_RATE, GET_IOTCOMM_GET_INK_DISCHARGE_RATE_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_GET_FAN_INFO, GET_IOTCOMM_GET_FAN_INFO_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_GET_HEAD_INTERVAL, GET_IOTCOMM_GET_HEAD_INTERVAL_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_GET_HEAD_VREGI_POSITION, GET_IOTCOMM_GET_HEAD_VREGI_POSITION_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_GET_HEAD_HREGI_POSITION, GET_IOTCOMM_GET_HEAD_HREGI_POSITION_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_GET_EXTERNAL_OUTPUT_PASLENGTH, GET_IOTCOMM_GET_EXTERNAL_OUTPUT_PASLENGTH_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_GET_EXTERNAL_OUTPUT_SIGNAL, GET_IOTCOMM_GET_EXTERNAL_OUTPUT_SIGNAL_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_GET_HEAD_SPEED_CORRECTION, GET_IOTCOMM_GET_HEAD_SPEED_CORRECTION_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_GET_PULLROLLER_SPEED_CORRECTION, GET_IOTCOMM_GET_PULLROLLER_SPEED_CORRECTION_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_GET_PRINTER_EXPAND_INFO, GET_IOTCOMM_GET_PRINTER_EXPAND_INFO_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_GET_PAPERSET_INFO, GET_IOTCOMM_GET_PAPERSET_INFO_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_GET_INSPECTION_INFO, GET_IOTCOMM_GET_INSPECTION_INFO_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_GET_ROLLER_COLLO_INFO, GET_IOTCOMM_GET_ROLLER_COLLO_INFO_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_GET_MANUAL_PURGE, GET_IOTCOMM_GET_MANUAL_PURGE_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_GET_MONITOR_PONPTIME_INFO, GET_IOTCOMM_GET_MONITOR_PONPTIME_INFO_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_GET_PAPER_PRINT_INFO, GET_IOTCOMM_GET_PAPER_PRINT_INFO_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_GET_HEATER_SETTING_INFO, GET_IOTCOMM_GET_HEATER_SETTING_INFO_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_GET_PAS_LEN, GET_IOTCOMM_GET_PAS_LEN_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_GET_PRINTER_BASE_INFO, GET_IOTCOMM_GET_PRINTER_BASE_INFO_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_GET_HEADPOSITION, GET_IOTCOMM_GET_HEADPOSITION_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_GET_PAPER_OFFSET, GET_IOTCOMM_GET_PAPER_OFFSET_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_GET_DRYER_TARGET, GET_IOTCOMM_GET_DRYER_TARGET_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_GET_DRYER_TARGET_VER2, GET_IOTCOMM_GET_DRYER_TARGET_VER2_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_GET_PRINT_HEAD_MODE, GET_IOTCOMM_GET_PRINT_HEAD_MODE_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_GET_DRYUNIT_INFO, GET_IOTCOMM_GET_DRYUNIT_INFO_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_GET_MONITOR_PONPTIME_INFO_VER2, GET_IOTCOMM_GET_MONITOR_PONPTIME_INFO_VER2_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_GET_ROLLER_COLLO_INFO_VER2, GET_IOTCOMM_GET_ROLLER_COLLO_INFO_VER2_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_GET_DRYER_HEATER_BREAK, GET_IOTCOMM_GET_DRYER_HEATER_BREAK_DICT},
                // Request系
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_REQ_COUNTER_RESET, GET_IOTCOMM_REQ_RESPONSE_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_REQ_HEAD_POWER_OPERATE, GET_IOTCOMM_REQ_RESPONSE_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_REQ_TILLER_POWER_OPERATE, GET_IOTCOMM_REQ_RESPONSE_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_REQ_PAPER_STATUS_OPERATE, GET_IOTCOMM_REQ_RESPONSE_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_REQ_HEAD_INTERVAL_INIT, GET_IOTCOMM_REQ_RESPONSE_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_REQ_HEAD_INTERVAL_OPERATE, GET_IOTCOMM_REQ_RESPONSE_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_REQ_HEAD_SPEED_CORRECTION_OPERATE, GET_IOTCOMM_REQ_RESPONSE_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_REQ_ADMIN_OPE_SIDERAY_START, GET_IOTCOMM_REQ_RESPONSE_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_REQ_ADMIN_OPE_SIDERAY_STOP, GET_IOTCOMM_REQ_RESPONSE_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_REQ_ADMIN_OPE_BACKPRESSURE_START, GET_IOTCOMM_REQ_RESPONSE_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_REQ_ADMIN_OPE_BACKPRESSURE_STOP, GET_IOTCOMM_REQ_RESPONSE_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_REQ_DRYUNIT_OPERATE, GET_IOTCOMM_REQ_RESPONSE_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_REQ_DRYUNIT_DRUM_SELECT, GET_IOTCOMM_REQ_RESPONSE_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_REQ_PAPERSET_OVERPRINT, GET_IOTCOMM_REQ_RESPONSE_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_REQ_AUTO_PURGE_START, GET_IOTCOMM_REQ_RESPONSE_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_REQ_AUTO_PURGE_END, GET_IOTCOMM_REQ_RESPONSE_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_REQ_MANUAL_PURGE_START, GET_IOTCOMM_REQ_RESPONSE_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_REQ_MANUAL_PURGE_END, GET_IOTCOMM_REQ_RESPONSE_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_REQ_WIPING_START, GET_IOTCOMM_REQ_RESPONSE_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_REQ_WIPING_END, GET_IOTCOMM_REQ_RESPONSE_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_REQ_WIPING_COUNTER_RESET, GET_IOTCOMM_REQ_RESPONSE_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_REQ_PURGE_STOP, GET_IOTCOMM_REQ_RESPONSE_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_REQ_HEAD_OPERATE_START, GET_IOTCOMM_REQ_RESPONSE_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_REQ_HEAD_OPERATE_STOP, GET_IOTCOMM_REQ_RESPONSE_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_REQ_PURGE_CANCEL, GET_IOTCOMM_REQ_RESPONSE_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_REQ_MAINTENANCE, GET_IOTCOMM_REQ_RESPONSE_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_REQ_MAINTENANCE_START, GET_IOTCOMM_REQ_RESPONSE_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_REQ_MAINTENANCE_END, GET_IOTCOMM_REQ_RESPONSE_DICT},
                // SET系
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_SET_PAPER_SETTING, GET_IOTCOMM_SET_RESPONSE_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_SET_PRINT_DRIVE_SPEED, GET_IOTCOMM_SET_RESPONSE_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_SET_DRYER_TOWER_HEATER_BREAK, GET_IOTCOMM_SET_RESPONSE_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_SET_PRINT_SIDE, GET_IOTCOMM_SET_RESPONSE_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_SET_IOT_OPERATE_MODE, GET_IOTCOMM_SET_RESPONSE_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_SET_HEAD_SELECT, GET_IOTCOMM_SET_RESPONSE_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_SET_PAPER_JOINT_PASS, GET_IOTCOMM_SET_RESPONSE_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_SET_REWINDER_CHANGE, GET_IOTCOMM_SET_RESPONSE_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_SET_PAPER_PRINT_INFO, GET_IOTCOMM_SET_RESPONSE_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_SET_PAPER_OFFSET, GET_IOTCOMM_SET_RESPONSE_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_SET_DISCHARGE_RATE, GET_IOTCOMM_SET_RESPONSE_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_SET_FAN_INFO, GET_IOTCOMM_SET_RESPONSE_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_SET_HEAD_INTERVAL, GET_IOTCOMM_SET_RESPONSE_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_SET_HEAD_INTERVAL_SELECT, GET_IOTCOMM_SET_RESPONSE_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_SET_HEAD_INTERVAL_CORRECTION, GET_IOTCOMM_SET_RESPONSE_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_SET_HEAD_INTERVAL_DOT_CORRECTION, GET_IOTCOMM_SET_RESPONSE_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_SET_HEAD_HREGI_POSISION, GET_IOTCOMM_SET_RESPONSE_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_SET_HEAD_VREGI_POSITION, GET_IOTCOMM_SET_RESPONSE_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_SET_EXTERNAL_OUTPUT_PASLENGTH, GET_IOTCOMM_SET_RESPONSE_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_SET_EXTERNAL_OUTPUT_SIGNAL, GET_IOTCOMM_SET_RESPONSE_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_SET_CARRIER_SPEED_CORRECTION, GET_IOTCOMM_SET_RESPONSE_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_SET_CARRIER_SPEED, GET_IOTCOMM_SET_RESPONSE_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_SET_PULLROLLER_SPEED_CORRECTION, GET_IOTCOMM_SET_RESPONSE_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_SET_PRINTER_BASE_INFO, GET_IOTCOMM_SET_RESPONSE_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_SET_PRINTER_EXPAND_INFO, GET_IOTCOMM_SET_RESPONSE_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_SET_UNWINDER_REWINDER_INFO, GET_IOTCOMM_SET_RESPONSE_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_SET_DRYUNIT_INFO, GET_IOTCOMM_SET_RESPONSE_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_SET_DRYUNIT_TARGET_TEMP_INFO, GET_IOTCOMM_SET_RESPONSE_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_SET_PAPERSET_INFO, GET_IOTCOMM_SET_RESPONSE_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_SET_INSPECTION_INFO, GET_IOTCOMM_SET_RESPONSE_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_SET_ROLLER_COLLO_AUTOMANUAL, GET_IOTCOMM_SET_RESPONSE_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_SET_PAS_LEN, GET_IOTCOMM_SET_RESPONSE_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_SET_TANK_HEATER_INFO, GET_IOTCOMM_SET_RESPONSE_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_SET_TANK_HEATER_AUTOMANUAL_OPERATE, GET_IOTCOMM_SET_RESPONSE_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_SET_TANK_HEATER_TEMP, GET_IOTCOMM_SET_RESPONSE_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_SET_HEAD_HEATER_INFO, GET_IOTCOMM_SET_RESPONSE_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_SET_HEAD_HEATER_AUTOMANUAL_OPERATE, GET_IOTCOMM_SET_RESPONSE_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_SET_HEAD_HEATER_SELECT, GET_IOTCOMM_SET_RESPONSE_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_SET_MANUAL_PURGE, GET_IOTCOMM_SET_RESPONSE_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_SET_MONITOR_PURGE_INFO, GET_IOTCOMM_SET_RESPONSE_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_SET_MONITOR_PRESSURE_INFO, GET_IOTCOMM_SET_RESPONSE_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_SET_MONITOR_PONPTIME_INFO, GET_IOTCOMM_SET_RESPONSE_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_SET_MONITOR_PRESSURE_STABILIZE_INFO, GET_IOTCOMM_SET_RESPONSE_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_SET_MONITOR_PONPSV_INFO, GET_IOTCOMM_SET_RESPONSE_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_SET_MONITOR_VALVE_OPERATE, GET_IOTCOMM_SET_RESPONSE_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_SET_MONITOR_DIST_PRESSURE_OPERATE, GET_IOTCOMM_SET_RESPONSE_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_SET_DRYUNIT_TARGET_TEMP_INFO_VER2, GET_IOTCOMM_SET_RESPONSE_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_SET_PRINT_HEAD_MODE, GET_IOTCOMM_SET_RESPONSE_DICT},
                // ASYNC系
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_ASYNC_COUNTER, GET_IOTCOMM_ASYNC_COUNTER_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_ASYNC_SPEED, GET_IOTCOMM_ASYNC_SPEED_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_ASYNC_HEAD_SIDERAY_STATUS, GET_IOTCOMM_ASYNC_HEAD_SIDERAY_STATUS_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_ASYNC_PRESSURE, GET_IOTCOMM_ASYNC_PRESSURE_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_ASYNC_HEATER_DRYER_STATUS, GET_IOTCOMM_ASYNC_HEATER_DRYER_STATUS_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_ASYNC_TANK_HEATER_TEMP, GET_IOTCOMM_ASYNC_TANK_HEATER_TEMP_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_ASYNC_TANK_HEATER_STATUS, GET_IOTCOMM_ASYNC_TANK_HEATER_STATUS_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_ASYNC_HEAD_HEATER_TEMP, GET_IOTCOMM_ASYNC_HEAD_HEATER_TEMP_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_ASYNC_HEAD_HEATER_STATUS, GET_IOTCOMM_ASYNC_HEAD_HEATER_STATUS_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_ASYNC_HEAD_STATUS, GET_IOTCOMM_ASYNC_HEAD_STATUS_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_ASYNC_HEAD_POWER_STATUS, GET_IOTCOMM_ASYNC_HEAD_POWER_STATUS_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_ASYNC_DRYER, GET_IOTCOMM_ASYNC_DRYER_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_ASYNC_DRYER_TARGET_CURRENT, GET_IOTCOMM_ASYNC_DRYER_TARGET_CURRENT_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_ASYNC_UNWINDER_REWINDER, GET_IOTCOMM_ASYNC_UNWINDER_REWINDER_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_ASYNC_SIDERAY_POSITION, GET_IOTCOMM_ASYNC_SIDERAY_POSITION_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_ASYNC_PURGE_MSG, GET_IOTCOMM_ASYNC_PURGE_MSG_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_ASYNC_PURGE_PROG_STATUS, GET_IOTCOMM_ASYNC_PURGE_PROG_STATUS_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_ASYNC_PURGE_RELATED_INFO, GET_IOTCOMM_ASYNC_PURGE_RELATED_INFO_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_ASYNC_PURGE_MONITOR, GET_IOTCOMM_ASYNC_PURGE_MONITOR_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_ASYNC_PURGE_TANK_STATUS, GET_IOTCOMM_ASYNC_PURGE_TANK_STATUS_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_ASYNC_MOTOR_LOAD_FACTOR, GET_IOTCOMM_ASYNC_MOTOR_LOAD_FACTOR_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_ASYNC_PAPER_SET, GET_IOTCOMM_ASYNC_PAPER_SET_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_ASYNC_TILLER_STATUS, GET_IOTCOMM_ASYNC_TILLER_STATUS_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_ASYNC_HEADREVISION_STATUS, GET_IOTCOMM_ASYNC_HEADREVISION_STATUS_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_ASYNC_DRYER_VER2, GET_IOTCOMM_ASYNC_DRYER_VER2_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_ASYNC_DRYER_TARGET_CURRENT_VER2, GET_IOTCOMM_ASYNC_DRYER_TARGET_CURRENT_VER2_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_ASYNC_PURGE_MONITOR_VER2, GET_IOTCOMM_ASYNC_PURGE_MONITOR_VER2_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_ASYNC_POMP_SV, GET_IOTCOMM_ASYNC_POMP_SV_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_ASYNC_MOTOR_LOAD_FACTOR_VER2, GET_IOTCOMM_ASYNC_MOTOR_LOAD_FACTOR_VER2_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_REQ_WAITING, GET_IOTCOMM_REQ_RESPONSE_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_REQ_STANDBY, GET_IOTCOMM_REQ_RESPONSE_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_GET_HEAD_INFO, GET_IOTCOMM_GET_HEAD_INFO_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_GET_IOT_DENSITY, GET_IOTCOMM_GET_IOT_DENSITY_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_GET_IOT_MEMORY, GET_IOTCOMM_GET_IOT_MEMORY_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_GET_IOT_MEMORY_SEQ_ACCESS, GET_IOTCOMM_GET_IOT_MEMORY_SEQ_ACCESS_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_GET_DFE_MODE, GET_IOTCOMM_GET_DFE_MODE_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_REQ_CLEAN_IOT_HEAD, GET_IOTCOMM_REQ_RESPONSE_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_REQ_ADJUST_MARK_SENSOR, GET_IOTCOMM_REQ_RESPONSE_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_REQ_EXCHANGE_SUPPLY, GET_IOTCOMM_REQ_RESPONSE_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_REQ_RESET_IOT_SUPPLY_COUNT, GET_IOTCOMM_REQ_RESPONSE_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_REQ_IOT_TANDEM, GET_IOTCOMM_REQ_RESPONSE_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_REQ_START_DIAG_TEST_PRINT, GET_IOTCOMM_REQ_RESPONSE_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_REQ_END_DIAG_TEST_PRINT, GET_IOTCOMM_REQ_RESPONSE_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_REQ_START_IOT_PRINTER_TEST, GET_IOTCOMM_REQ_RESPONSE_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_REQ_EXE_PRINTER_TEST, GET_IOTCOMM_REQ_RESPONSE_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_REQ_END_IOT_PRINTER_TEST, GET_IOTCOMM_REQ_RESPONSE_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_REQ_MC_LOG, GET_IOTCOMM_REQ_RESPONSE_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_REQ_MC_BACKUP_RESTORE, GET_IOTCOMM_REQ_RESPONSE_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_SET_DIAG_HEAD_VOLTAGE, GET_IOTCOMM_SET_RESPONSE_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_SET_IOT_DENSITY, GET_IOTCOMM_SET_RESPONSE_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_SET_IOT_IDLE_TIME, GET_IOTCOMM_SET_RESPONSE_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_SET_IOT_MEMORY, GET_IOTCOMM_SET_RESPONSE_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_SET_DFE_MODE, GET_IOTCOMM_SET_RESPONSE_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_ASYNC_IOT_MC_INFO, GET_IOTCOMM_ASYNC_IOT_MC_INFO_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_ASYNC_IOT_SUPPLY_INFO, GET_IOTCOMM_ASYNC_IOT_SUPPLY_INFO_DICT},
                {IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_ASYNC_IOT_SUPPLY_SEQ, GET_IOTCOMM_ASYNC_IOT_SUPPLY_SEQ_DICT},
            };
        }
        #endregion

        #region IOACOMM応答生成メソッド

        /// <summary>
        /// プリント搬送速度取得
        /// IOTCOMM_GET_PRINT_DRIVE_SPEEDの返却値を返す
        /// </summary>
        /// <param name="code">IOTCOMM_COMMAND型 code</param>
        /// <param name="evtType">Eventback通知時のイベントタイプ格納先変数</param>
        /// <returns>IOTCOMM_GET_RESPONSEに となるDictionary</returns>
        private PropDict GET_IOTCOMM_GET_PRINT_DRIVE_SPEED_DICT(uint code, out string evtType)
        {
            // The value is a bare integer 100 under the command key, not a nested dictionary, so a
            // listener reads it directly rather than through sub-keys.
            var responseMock = new PropDict();
            //プリント搬送速度
            responseMock.Add("IOTCOMM_GET_PRINT_DRIVE_SPEED", 100);

            // This event type is shared with the head-status, paper-status, print-side and
            // rewinder generators, so a listener on it has to look at which command key is
            // present.
            evtType= "Touch_UI_PrinterStatus";
            //返却
            return responseMock;
        }
        /// <summary>
        /// 記録媒体情報取得
        /// IOTCOMM_GET_HEAD_STATUSの返却値を返す
        /// </summary>
        /// <param name="code">IOTCOMM_COMMAND型 code</param>
        /// <param name="evtType">Eventback通知時のイベントタイプ格納先変数</param>
        /// <returns>IOTCOMM_GET_RESPONSEに となるDictionary</returns>
        private PropDict GET_IOTCOMM_GET_HEAD_STATUS_DICT(uint code, out string evtType)
        {
            var responseMock = new PropDict();
            {
                // Ten head_power entries are built, with "head" alternating 0, 1, 0, 1 by i % 2.
                // head_power_status is fixed at 0.
                var GET_IOTCOMM_GET_HEAD_STATUS = new PropDict();
                var head_power = new PropArray();
                for (int i = 0; i < 10; i++)
                {
                    var headitem = new PropDict();
                    headitem.Add("head", (i % 2));
                    head_power.Add(headitem);
                }
                GET_IOTCOMM_GET_HEAD_STATUS.Add("head_power", head_power);
                GET_IOTCOMM_GET_HEAD_STATUS.Add("head_power_status",0);
                responseMock.Add("IOTCOMM_GET_HEAD_STATUS", GET_IOTCOMM_GET_HEAD_STATUS);
            }

            evtType= "Touch_UI_PrinterStatus";
            //返却
            return responseMock;
        }
        /// <summary>
        /// 記録紙ステータス情報取得
        /// IOTCOMM_GET_PAPER_STATUS_INFOの返却値を返す
        /// </summary>
        /// <param name="code">IOTCOMM_COMMAND型 code</param>
        /// <param name="evtType">Eventback通知時のイベントタイプ格納先変数</param>
        /// <returns>IOTCOMM_GET_RESPONSEに となるDictionary</returns>
        private PropDict GET_IOTCOMM_GET_PAPER_STATUS_INFO_DICT(uint code, out string evtType)
        {
            var responseMock = new PropDict();
            {
                var GET_IOTCOMM_GET_PAPER_STATUS_INFO = new PropDict();
                // All three flags pre-increment the same counter, giving three increments per
                // call. The first call gives paper_cut 1, paper_joint 0 and paper_roll_end 1
                // (counts 1, 2, 3). The second gives 0, 1, 0 (counts 4, 5, 6). Because the count
                // per call is odd, the pattern flips on each request.
                GET_IOTCOMM_GET_PAPER_STATUS_INFO.Add("paper_cut", (++this._cnt_get_paper_status_info)%2); //Mock用：カットシートセンサーON/OFF
                GET_IOTCOMM_GET_PAPER_STATUS_INFO.Add("paper_joint", (++this._cnt_get_paper_status_info) % 2); //Mock用：紙送り状態 1送り中 0停止中
                GET_IOTCOMM_GET_PAPER_STATUS_INFO.Add("paper_roll_end", (++this._cnt_get_paper_status_info)%2); //Mock用：ロール紙残量 1紙残量あり 0紙無し
                // The joint-pass distance is fixed at 1000 and does not follow the counter.
                GET_IOTCOMM_GET_PAPER_STATUS_INFO.Add("paper_joint_pass", 1000); //Mock用： 送り距離(ｍ)
                responseMock.Add("IOTCOMM_GET_PAPER_STATUS_INFO", GET_IOTCOMM_GET_PAPER_STATUS_INFO);
            }

            evtType= "Touch_UI_PrinterStatus";
            //返却
            return responseMock;
        }
        /// <summary>
        /// 記録媒体情報取得
        /// IOTCOMM_GET_PRINT_SIDEの返却値を返す
        /// </summary>
        /// <param name="code">IOTCOMM_COMMAND型 code</param>
        /// <param name="evtType">Eventback通知時のイベントタイプ格納先変数</param>
        /// <returns>IOTCOMM_GET_RESPONSEに となるDictionary</returns>
        private PropDict GET_IOTCOMM_GET_PRINT_SIDE_DICT(uint code, out string evtType)
        {
            var responseMock = new PropDict();
            {
                var GET_IOTCOMM_GET_PRINT_SIDE = new PropDict();
                // Both side and mode are fixed at 0 for every call.
                GET_IOTCOMM_GET_PRINT_SIDE.Add("side", 0);
                GET_IOTCOMM_GET_PRINT_SIDE.Add("mode", 0);
                responseMock.Add("IOTCOMM_GET_PRINT_SIDE", GET_IOTCOMM_GET_PRINT_SIDE);
            }

            evtType= "Touch_UI_PrinterStatus";
            //返却
            return responseMock;
        }
        /// <summary>
        /// リワインダ設定情報取得
        /// IOTCOMM_GET_REWINDER_INFOの返却値を返す
        /// </summary>
        /// <param name="code">IOTCOMM_COMMAND型 code</param>
        /// <param name="evtType">Eventback通知時のイベントタイプ格納先変数</param>
        /// <returns>IOTCOMM_GET_RESPONSEに となるDictionary</returns>
        private PropDict GET_IOTCOMM_GET_REWINDER_INFO_DICT(uint code, out string evtType)
        {
            // The value is a bare integer 1 under the command key, like the drive-speed response.
            var responseMock = new PropDict();
            //リワインダON/OFF状態
            responseMock.Add("IOTCOMM_GET_REWINDER_INFO", 1);

            evtType= "Touch_UI_PrinterStatus";
            //返却
            return responseMock;
        }
        /// <summary>
        /// インク排出レート(※変更しないでください)
        /// IOTCOMM_GET_INK_DISCHARGE_RATEの返却値を返す
        /// </summary>
        /// <param name="code">IOTCOMM_COMMAND型 code</param>
        /// <param name="evtType">Eventback通知時のイベントタイプ格納先変数</param>
        /// <returns>IOTCOMM_GET_RESPONSEに となるDictionary</returns>
        private PropDict GET_IOTCOMM_GET_INK_DISCHARGE_RATE_DICT(uint code, out string evtType)
        {
            var responseMock = new PropDict();
            {
                var GET_IOTCOMM_GET_INK_DISCHARGE_RATE = new PropDict();
                for (int i = 0; i < 10; i++)
                {
                    // The ten keys discharge_rate0 to discharge_rate9 hold i + 10, so for example
                    // discharge_rate3 is 13. The only varying part is the index, so every call
                    // returns identical data.
                    GET_IOTCOMM_GET_INK_DISCHARGE_RATE.Add("discharge_rate" + i, i + 10);//Mock用のインク排出モードを10を足した値とする
                }
                responseMock.Add("IOTCOMM_GET_INK_DISCHARGE_RATE", GET_IOTCOMM_GET_INK_DISCHARGE_RATE);
            }

            // This generator sends its own event type rather than the shared printer-status one,
            // so listeners for discharge rates get only this response.
            evtType= "Touch_UI_DISCHARGE_RATE";
            //返却
            return responseMock;
        }
        /// <summary>
        /// 冷却ファン状態取得
        /// IOTCOMM_GET_FAN_INFOの返却値を返す
        /// </summary>
        /// <param name="code">IOTCOMM_COMMAND型 code</param>
        /// <param name="evtType">Eventback通知時のイベントタイプ格納先変数</param>
        /// <returns>IOTCOMM_GET_RESPONSEに となるDictionary</returns>
        private PropDict GET_IOTCOMM_GET_FAN_INFO_DICT(uint code, out string evtType)
        {
            var responseMock = new PropDict();
            {
                var GET_IOTCOMM_GET_FAN_INFO = new PropDict();
                // Ten pre-increments of _cnt_get_fan_info happen per call. Because ten is even,
                // each field keeps the same parity on every call, and the values repeat. The first
                // call gives counts 1 to 10, producing coolingFan_operation 2, coolingFan_enable
                // 0, headMistFan1_operation 1 and headMistFan1_enable 1. All remaining fields come
                // out as operation 2 and enable 1.
                GET_IOTCOMM_GET_FAN_INFO.Add("coolingFan_operation",(++this._cnt_get_fan_info)% 2 + 1); //Mock用の冷却ファンの回転数を変化させる
                GET_IOTCOMM_GET_FAN_INFO.Add("coolingFan_enable", (++this._cnt_get_fan_info) % 2);      //Mock用のenable設定を0に
                GET_IOTCOMM_GET_FAN_INFO.Add("headMistFan1_operation", (++this._cnt_get_fan_info) % 2);  //Mock用のヘッドヒミ防止ファン1の回転数を0.8に
                GET_IOTCOMM_GET_FAN_INFO.Add("headMistFan1_enable", (++this._cnt_get_fan_info) % 2 +1);  //Mock用のenable設定を2に
                GET_IOTCOMM_GET_FAN_INFO.Add("headMistFan2_operation", (++this._cnt_get_fan_info) % 2 +1);  //Mock用のヘッドヒミ防止ファン2
                GET_IOTCOMM_GET_FAN_INFO.Add("headMistFan2_enable", (++this._cnt_get_fan_info) % 2 +1);
                GET_IOTCOMM_GET_FAN_INFO.Add("headBoxFan_operation", (++this._cnt_get_fan_info) % 2 +1);    //Mock用のヘッド冷却ファン
                GET_IOTCOMM_GET_FAN_INFO.Add("headBoxFan_enable", (++this._cnt_get_fan_info) % 2 +1);
                GET_IOTCOMM_GET_FAN_INFO.Add("headCoolFan_operation", (++this._cnt_get_fan_info) % 2 +1);  //Mock用のヘッドボックスの冷却ファンを1.2に
                GET_IOTCOMM_GET_FAN_INFO.Add("headCoolFan_enable", (++this._cnt_get_fan_info) % 2 +1);
                responseMock.Add("IOTCOMM_GET_FAN_INFO", GET_IOTCOMM_GET_FAN_INFO);
            }

            evtType= "Touch_UI_PrinterStatusFanInfo";
            //返却
            return responseMock;
        }
        /// <summary>
        /// ヘッド設定間隔取得
        /// IOTCOMM_GET_HEAD_INTERVALの返却値を返す
        /// </summary>
        /// <param name="code">IOTCOMM_COMMAND型 code</param>
        /// <param name="evtType">Eventback通知時のイベントタイプ格納先変数</param>
        /// <returns>IOTCOMM_GET_RESPONSEに となるDictionary</returns>
        private PropDict GET_IOTCOMM_GET_HEAD_INTERVAL_DICT(uint code, out string evtType)
        {
            var responseMock = new PropDict();
            {
                var GET_IOTCOMM_GET_HEAD_INTERVAL = new PropDict();
                // head_id and head_interval are fixed at 0, and dot is fixed at 1000.
                GET_IOTCOMM_GET_HEAD_INTERVAL.Add("head_id", 0);
                GET_IOTCOMM_GET_HEAD_INTERVAL.Add("head_interval", 0);
                GET_IOTCOMM_GET_HEAD_INTERVAL.Add("dot", 1000);
                // ink_head0 to ink_head9 hold (i + 1) * 1000, running from 1000 to 10000.
                for (int i = 0; i < 10; i++)
                {
                    GET_IOTCOMM_GET_HEAD_INTERVAL.Add("ink_head" + i, (i + 1) * 1000);
                }
                for (int i = 0; i < 10; i++)
                {
                    // The ink head statuses alternate 1, 2, 1, 2 by (i % 2) + 1, so even heads
                    // report 1 and odd heads report 2.
                    GET_IOTCOMM_GET_HEAD_INTERVAL.Add("ink_head_status" + i, (i%2)+1);
                }
                responseMock.Add("IOTCOMM_GET_HEAD_INTERVAL", GET_IOTCOMM_GET_HEAD_INTERVAL);
            }
            
            evtType= "Touch_UI_PrinterHeadInterval";
            //返却
            return responseMock;
        }
        /// <summary>
        /// ヘッド縦位置ステータス取得
        /// IOTCOMM_GET_HEAD_VREGI_POSITIONの返却値を返す
        /// </summary>
        /// <param name="code">IOTCOMM_COMMAND型 code</param>
        /// <param name="evtType">Eventback通知時のイベントタイプ格納先変数</param>
        /// <returns>IOTCOMM_GET_RESPONSEに となるDictionary</returns>
        private PropDict GET_IOTCOMM_GET_HEAD_VREGI_POSITION_DICT(uint code, out string evtType)
        {
            var responseMock = new PropDict();
            {
                var GET_IOTCOMM_GET_HEAD_VREGI_POSITION = new PropDict();
                for (int i = 0; i < 10; i++)
                {
                    // The ten vRegiPos entries count down from one constant by 100 per index, so
                    // vRegiPos9 is 900 below vRegiPos0. Nothing here varies between calls.
                    GET_IOTCOMM_GET_HEAD_VREGI_POSITION.Add("vRegiPos" + i, 1176256502 - (i*100));  //Mock用のヘッド縦位置ステータス
                }
                responseMock.Add("IOTCOMM_GET_HEAD_VREGI_POSITION", GET_IOTCOMM_GET_HEAD_VREGI_POSITION);
            }

            evtType= "Touch_UI_RegiPositionv";
            //返却
            return responseMock;
        }
        /// <summary>
        /// ヘッド横位置ステータス取得
        /// IOTCOMM_GET_HEAD_HREGI_POSITIONの返却値を返す
        /// </summary>
        /// <param name="code">IOTCOMM_COMMAND型 code</param>
        /// <param name="evtType">Eventback通知時のイベントタイプ格納先変数</param>
        /// <returns>IOTCOMM_GET_RESPONSEに となるDictionary</returns>
        private PropDict GET_IOTCOMM_GET_HEAD_HREGI_POSITION_DICT(uint code, out string evtType)
        {
            var responseMock = new PropDict();
            {
                var GET_IOTCOMM_GET_HEAD_HREGI_POSITION = new PropDict();
                for (int i = 0; i < 10; i++)
                {
                    // head_id0 to head_id9 hold their own index, and position0 to position9 hold
                    // 400 + i, so position9 is 409.
                    GET_IOTCOMM_GET_HEAD_HREGI_POSITION.Add("head_id" + i, i);
                    GET_IOTCOMM_GET_HEAD_HREGI_POSITION.Add("position" + i, 400 + i);
                }
                responseMock.Add("IOTCOMM_GET_HEAD_HREGI_POSITION", GET_IOTCOMM_GET_HEAD_HREGI_POSITION);
            }

            evtType= "Touch_UI_RegiPositionh";
            //返却
            return responseMock;
        }
        /// <summary>
        /// 汎用出力(パスレングス)
        /// IOTCOMM_GET_EXTERNAL_OUTPUT_PASLENGTHの返却値を返す
        /// </summary>
        /// <param name="code">IOTCOMM_COMMAND型 code</param>
        /// <param name="evtType">Eventback通知時のイベントタイプ格納先変数</param>
        /// <returns>IOTCOMM_GET_RESPONSEに となるDictionary</returns>
        private PropDict GET_IOTCOMM_GET_EXTERNAL_OUTPUT_PASLENGTH_DICT(uint code, out string evtType)
        {
            var responseMock = new PropDict();
            {
                var GET_IOTCOMM_GET_EXTERNAL_OUTPUT_PASLENGTH = new PropDict();
                for (int i = 0; i < 5; i++)
                {
                    // Five path_length entries use the same descending pattern as the vertical
                    // positions: each is 100 below the one before it.
                    GET_IOTCOMM_GET_EXTERNAL_OUTPUT_PASLENGTH.Add("path_length" + i, 1176256502 - (i * 100));  //Mock用のパスレングスデータ
                }
                responseMock.Add("IOTCOMM_GET_EXTERNAL_OUTPUT_PASLENGTH", GET_IOTCOMM_GET_EXTERNAL_OUTPUT_PASLENGTH);
            }

            evtType= "Touch_UI_External_output_paslength";
            //返却
            return responseMock;
        }
        /// <summary>
        /// 汎用出力(マーク信号)
        /// IOTCOMM_GET_EXTERNAL_OUTPUT_SIGNALの返却値を返す
        /// </summary>
        /// <param name="code">IOTCOMM_COMMAND型 code</param>
        /// <param name="evtType">Eventback通知時のイベントタイプ格納先変数</param>
        /// <returns>IOTCOMM_GET_RESPONSEに となるDictionary</returns>
        private PropDict GET_IOTCOMM_GET_EXTERNAL_OUTPUT_SIGNAL_DICT(uint code, out string evtType)
        {
            var responseMock = new PropDict();
            var GET_IOTCOMM_GET_EXTERNAL_OUTPUT_SIGNAL = new PropDict();
            for (int i = 0; i < 5; i++)
            {
                // Five status entries alternate 0, 1, 0, 1, 0 by i % 2.
                GET_IOTCOMM_GET_EXTERNAL_OUTPUT_SIGNAL.Add("status" + i, (i % 2));  //Mock用の信号状態
            }
            responseMock.Add("IOTCOMM_GET_EXTERNAL_OUTPUT_SIGNAL", GET_IOTCOMM_GET_EXTERNAL_OUTPUT_SIGNAL);

            evtType = "Touch_UI_External_output_signal";
            //返却
            return responseMock;
        }
        /// <summary>
        /// ヘッド搬送速度補正すうち取得
        /// IOTCOMM_GET_HEAD_SPEED_CORRECTIONの返却値を返す
        /// </summary>
        /// <param name="code">IOTCOMM_COMMAND型 code</param>
        /// <param name="evtType">Eventback通知時のイベントタイプ格納先変数</param>
        /// <returns>IOTCOMM_GET_RESPONSEに となるDictionary</returns>
        private PropDict GET_IOTCOMM_GET_HEAD_SPEED_CORRECTION_DICT(uint code, out string evtType)
        {
            var responseMock = new PropDict();
            {
                var GET_IOTCOMM_GET_HEAD_SPEED_CORRECTION = new PropDict();
                GET_IOTCOMM_GET_HEAD_SPEED_CORRECTION.Add("head_id", 0);
                // Fifteen pairs are built. speedN holds 100 + N (speed14 is 114), and correctionN
                // falls by 100 per step from one constant. head_id is fixed at 0.
                for (int i = 0; i < 15; i++)
                {
                    GET_IOTCOMM_GET_HEAD_SPEED_CORRECTION.Add("correction" + i, 1176256502 - (i * 100));  //Mock用の補正値データ
                    GET_IOTCOMM_GET_HEAD_SPEED_CORRECTION.Add("speed" + i, i + 100);        //Mock用のヘッド搬送速度補正値データ
                }
                responseMock.Add("IOTCOMM_GET_HEAD_SPEED_CORRECTION", GET_IOTCOMM_GET_HEAD_SPEED_CORRECTION);
            }

            evtType= "Touch_UI_Speed_Corrction";
            //返却
            return responseMock;
        }
        /// <summary>
        /// スピードローラー搬送速度補正すうち取得
        /// IOTCOMM_GET_PULLROLLER_SPEED_CORRECTIONの返却値を返す
        /// </summary>
        /// <param name="code">IOTCOMM_COMMAND型 code</param>
        /// <param name="evtType">Eventback通知時のイベントタイプ格納先変数</param>
        /// <returns>IOTCOMM_GET_RESPONSEに となるDictionary</returns>
        private PropDict GET_IOTCOMM_GET_PULLROLLER_SPEED_CORRECTION_DICT(uint code, out string evtType)
        {
            var responseMock = new PropDict();
            {
                var GET_IOTCOMM_GET_PULLROLLER_SPEED_CORRECTION = new PropDict();
                // pullroller_id is fixed at 0 and rate is fixed at 10003, so each call returns
                // identical data.
                GET_IOTCOMM_GET_PULLROLLER_SPEED_CORRECTION.Add("pullroller_id", 0);
                GET_IOTCOMM_GET_PULLROLLER_SPEED_CORRECTION.Add("rate",10003);
                responseMock.Add("IOTCOMM_GET_PULLROLLER_SPEED_CORRECTION", GET_IOTCOMM_GET_PULLROLLER_SPEED_CORRECTION);
            }

            evtType= "Touch_UI_Pullroller_Speed_Corrction";
            //返却
            return responseMock;
        }
        /// <summary>
        /// プリンタ拡張状態取得
        /// IOTCOMM_GET_PRINTER_EXPAND_INFOの返却値を返す
        /// </summary>
        /// <param name="code">IOTCOMM_COMMAND型 code</param>
        /// <param name="evtType">Eventback通知時のイベントタイプ格納先変数</param>
        /// <returns>IOTCOMM_GET_RESPONSEに となるDictionary</returns>
        private PropDict GET_IOTCOMM_GET_PRINTER_EXPAND_INFO_DICT(uint code, out string evtType)
        {
            var responseMock = new PropDict();
            {
                var GET_IOTCOMM_GET_PRINTER_EXPAND_INFO = new PropDict();
                // Eight pre-increments of _cnt_get_printer_expand_info happen per call.
                // cuesignal_status takes the raw count without a modulo, so it grows by 8 on each
                // request: 1, 9, 17 and so on. The other counted fields keep the same parity every
                // call because eight is even. On every call, propertach_status is 0, both
                // marksensor statuses are 2 then 1, printhead_status is 2, markmakeup_status is 0,
                // printerresolution_status is 4 and sysimaginng_status is 1.
                GET_IOTCOMM_GET_PRINTER_EXPAND_INFO.Add("cuesignal_status", ++this._cnt_get_printer_expand_info);    //清摺れ信号状態
                GET_IOTCOMM_GET_PRINTER_EXPAND_INFO.Add("propertach_status", (++this._cnt_get_printer_expand_info)% 2); //プロペラタッチ
                GET_IOTCOMM_GET_PRINTER_EXPAND_INFO.Add("upper_marksensor_status", (++this._cnt_get_printer_expand_info) % 2 + 1);  //Mock用上部マーク取得センサー情報
                GET_IOTCOMM_GET_PRINTER_EXPAND_INFO.Add("lower_marksensor_status", (++this._cnt_get_printer_expand_info) % 2 + 1);  //下部マーク取得センサー情報
                GET_IOTCOMM_GET_PRINTER_EXPAND_INFO.Add("tone", 3);  //音階
                GET_IOTCOMM_GET_PRINTER_EXPAND_INFO.Add("wave", 4);  //波形
                // wave_data is an array of three dictionaries whose "wavedata" values are 0, 1 and
                // 2. tone is fixed at 3 and wave at 4.
                var wave_data = new PropArray();
                for (int i = 0; i < 3; i++)
                {
                    var wavedata = new PropDict();
                    wavedata.Add("wavedata",i);
                    wave_data.Add(wavedata);
                }
                GET_IOTCOMM_GET_PRINTER_EXPAND_INFO.Add("wave_data", wave_data);    //波形データ
                GET_IOTCOMM_GET_PRINTER_EXPAND_INFO.Add("printhead_status", (++this._cnt_get_printer_expand_info) % 2 + 1);    //ヘッドヒータのON/OFF状態
                GET_IOTCOMM_GET_PRINTER_EXPAND_INFO.Add("markmakeup_status", (++this._cnt_get_printer_expand_info) % 2);  //マーク測定ステータス
                GET_IOTCOMM_GET_PRINTER_EXPAND_INFO.Add("printerresolution_status", (++this._cnt_get_printer_expand_info) % 2 + 3);  //UV装置解像度
                GET_IOTCOMM_GET_PRINTER_EXPAND_INFO.Add("sysimaginng_status", (++this._cnt_get_printer_expand_info) % 2 + 1);  //システム届画実施
                responseMock.Add("IOTCOMM_GET_PRINTER_EXPAND_INFO", GET_IOTCOMM_GET_PRINTER_EXPAND_INFO);
            }

            evtType= "Touch_UI_PrinterExpand";
            //返却
            return responseMock;
        }
        /// <summary>
        /// プリントセット情報取得
        /// IOTCOMM_GET_PAPERSET_INFOの返却値を返す
        /// </summary>
        /// <param name="code">IOTCOMM_COMMAND型 code</param>
        /// <param name="evtType">Eventback通知時のイベントタイプ格納先変数</param>
        /// <returns>IOTCOMM_GET_RESPONSEに となるDictionary</returns>
        private PropDict GET_IOTCOMM_GET_PAPERSET_INFO_DICT(uint code, out string evtType)
        {
            var responseMock = new PropDict();
            {
                var GET_IOTCOMM_GET_PAPERSET_INFO = new PropDict();
                // All nine paper-set fields are constants, so the listener gets the same values on
                // every request.
                GET_IOTCOMM_GET_PAPERSET_INFO.Add("pre_paperwarning", 130);
                GET_IOTCOMM_GET_PAPERSET_INFO.Add("post_paperwarning", 1170);
                GET_IOTCOMM_GET_PAPERSET_INFO.Add("pitch", 16);
                GET_IOTCOMM_GET_PAPERSET_INFO.Add("adjust", 18);
                GET_IOTCOMM_GET_PAPERSET_INFO.Add("repeat_int", 12);
                GET_IOTCOMM_GET_PAPERSET_INFO.Add("repeat_num", 1);
                GET_IOTCOMM_GET_PAPERSET_INFO.Add("repeat_deno", 2);
                GET_IOTCOMM_GET_PAPERSET_INFO.Add("correct_count", 1);
                GET_IOTCOMM_GET_PAPERSET_INFO.Add("overprint", 1);
                responseMock.Add("IOTCOMM_GET_PAPERSET_INFO", GET_IOTCOMM_GET_PAPERSET_INFO);
            }

            evtType= "Touch_UI_Paperset_Info";
            //返却
            return responseMock;
        }
        /// <summary>
        /// 各種検査機能取得
        /// IOTCOMM_GET_INSPECTION_INFOの返却値を返す
        /// </summary>
        /// <param name="code">IOTCOMM_COMMAND型 code</param>
        /// <param name="evtType">Eventback通知時のイベントタイプ格納先変数</param>
        /// <returns>IOTCOMM_GET_RESPONSEに となるDictionary</returns>
        private PropDict GET_IOTCOMM_GET_INSPECTION_INFO_DICT(uint code, out string evtType)
        {
            var responseMock = new PropDict();
            {
                var GET_IOTCOMM_GET_INSPECTION_INFO = new PropDict();
                // A single flag, inspect, is fixed at 1.
                GET_IOTCOMM_GET_INSPECTION_INFO.Add("inspect", 1); //物体検出センサー動作状態
                responseMock.Add("IOTCOMM_GET_INSPECTION_INFO", GET_IOTCOMM_GET_INSPECTION_INFO);
            }

            evtType= "Touch_UI_InspectionInfo";
            //返却
            return responseMock;
        }
        /// <summary>
        /// 記録紙脱着レバー状態取得
        /// IOTCOMM_GET_ROLLER_COLLO_INFOの返却値を返す
        /// </summary>
        /// <param name="code">IOTCOMM_COMMAND型 code</param>
        /// <param name="evtType">Eventback通知時のイベントタイプ格納先変数</param>
        /// <returns>IOTCOMM_GET_RESPONSEに となるDictionary</returns>
        private PropDict GET_IOTCOMM_GET_ROLLER_COLLO_INFO_DICT(uint code, out string evtType)
        {
            var responseMock = new PropDict();
            {
                var GET_IOTCOMM_GET_ROLLER_COLLO_INFO = new PropDict();
                // Sixteen pre-increments of _cnt_get_roller_collo_info happen per call. Since
                // sixteen is even, each field repeats its value on every call. Fields written as
                // count % 2 come out 0 or 1, and fields written as count % 2 + 1 come out 1 or 2.
                // The first call gives paper_powder_operation 2, paper_powder_enable 1,
                // feed_exit_operation 1 and upper_enter_enable 0. It ends with turn_bar_operation
                // 2 and turn_bar_enable 0.
                GET_IOTCOMM_GET_ROLLER_COLLO_INFO.Add("paper_powder_operation", (++this._cnt_get_roller_collo_info) % 2 + 1);  //紙粉取りローラー
                GET_IOTCOMM_GET_ROLLER_COLLO_INFO.Add("paper_powder_enable", (++this._cnt_get_roller_collo_info) % 2 + 1);
                GET_IOTCOMM_GET_ROLLER_COLLO_INFO.Add("feed_exit_operation", (++this._cnt_get_roller_collo_info) % 2);    //Mock用のメインテーブル位置ローラー（排出側）有効
                GET_IOTCOMM_GET_ROLLER_COLLO_INFO.Add("feed_exit_enable", (++this._cnt_get_roller_collo_info) % 2 + 1);
                GET_IOTCOMM_GET_ROLLER_COLLO_INFO.Add("exit_operation", (++this._cnt_get_roller_collo_info) % 2 + 1);    //搬送排出
                GET_IOTCOMM_GET_ROLLER_COLLO_INFO.Add("exit_enable", (++this._cnt_get_roller_collo_info) % 2 + 1);
                GET_IOTCOMM_GET_ROLLER_COLLO_INFO.Add("upper_enter_operation", (++this._cnt_get_roller_collo_info) % 2 + 1);    //Mock用のプリンタ部_記録紙処理装置側アッパードラム
                GET_IOTCOMM_GET_ROLLER_COLLO_INFO.Add("upper_enter_enable", (++this._cnt_get_roller_collo_info) % 2);
                GET_IOTCOMM_GET_ROLLER_COLLO_INFO.Add("lower_enter_operation", (++this._cnt_get_roller_collo_info) % 2);    //アンワインダー
                GET_IOTCOMM_GET_ROLLER_COLLO_INFO.Add("lower_enter_enable", (++this._cnt_get_roller_collo_info) % 2 + 1);
                GET_IOTCOMM_GET_ROLLER_COLLO_INFO.Add("upper_exit_operation", (++this._cnt_get_roller_collo_info) % 2);   //フレズ装置搬送ユニット
                GET_IOTCOMM_GET_ROLLER_COLLO_INFO.Add("upper_exit_enable", (++this._cnt_get_roller_collo_info) % 2 + 1);
                GET_IOTCOMM_GET_ROLLER_COLLO_INFO.Add("lower_exit_operation", (++this._cnt_get_roller_collo_info) % 2 + 1);  //プリンタ部_記録紙処理装置側ベースパイプ
                GET_IOTCOMM_GET_ROLLER_COLLO_INFO.Add("lower_exit_enable", (++this._cnt_get_roller_collo_info) % 2 + 1);
                GET_IOTCOMM_GET_ROLLER_COLLO_INFO.Add("turn_bar_operation", (++this._cnt_get_roller_collo_info) % 2 + 1);   //プリンタ部側記録紙処理装置ターンバー
                GET_IOTCOMM_GET_ROLLER_COLLO_INFO.Add("turn_bar_enable", (++this._cnt_get_roller_collo_info) % 2);
                responseMock.Add("IOTCOMM_GET_ROLLER_COLLO_INFO", GET_IOTCOMM_GET_ROLLER_COLLO_INFO);
            }

            evtType= "Touch_UI_RollerColloInfo";
            //返却
            return responseMock;
        }
        /// <summary>
        /// 手動パージ情報取得
        /// IOTCOMM_GET_MANUAL_PURGEの返却値を返す
        /// </summary>
        /// <param name="code">IOTCOMM_COMMAND型 code</param>
        /// <param name="evtType">Eventback通知時のイベントタイプ格納先変数</param>
        /// <returns>IOTCOMM_GET_RESPONSEに となるDictionary</returns>
        private PropDict GET_IOTCOMM_GET_MANUAL_PURGE_DICT(uint code, out string evtType)
        {
            // The response is empty and the event type is empty. GetIotCommInfo and the other
            // request methods still add the IotId but start no timer, so this command produces no
            // event.
            var responseMock = new PropDict();
            evtType= "";
            //返却
            return responseMock;
        }
        /// <summary>
        /// パージ・モニター情報取得
        /// IOTCOMM_GET_MONITOR_PONPTIME_INFOの返却値を返す
        /// </summary>
        /// <param name="code">IOTCOMM_COMMAND型 code</param>
        /// <param name="evtType">Eventback通知時のイベントタイプ格納先変数</param>
        /// <returns>IOTCOMM_GET_RESPONSEに となるDictionary</returns>
        private PropDict GET_IOTCOMM_GET_MONITOR_PONPTIME_INFO_DICT(uint code, out string evtType)
        {
            // Like the manual-purge generator, this returns an empty response with an empty event
            // type, so no event is dispatched.
            var responseMock = new PropDict();
            evtType= "";
            //返却
            return responseMock;
        }
        /// <summary>
        /// 記録紙筆情報取得
        /// IOTCOMM_GET_PAPER_PRINT_INFOの返却値を返す
        /// </summary>
        /// <param name="code">IOTCOMM_COMMAND型 code</param>
        /// <param name="evtType">Eventback通知時のイベントタイプ格納先変数</param>
        /// <returns>IOTCOMM_GET_RESPONSEに となるDictionary</returns>
        private PropDict GET_IOTCOMM_GET_PAPER_PRINT_INFO_DICT(uint code, out string evtType)
        {
            var responseMock = new PropDict();
            {
                var GET_IOTCOMM_GET_PAPER_PRINT_INFO = new PropDict();
                // The front coordinates are 300 and 400, and the back coordinates are 500 and 600.
                // The image and overlay entries carry the same pair on each side.
                GET_IOTCOMM_GET_PAPER_PRINT_INFO.Add("frontImgX", 300);
                GET_IOTCOMM_GET_PAPER_PRINT_INFO.Add("frontImgY", 400);
                GET_IOTCOMM_GET_PAPER_PRINT_INFO.Add("frontOvlX", 300);
                GET_IOTCOMM_GET_PAPER_PRINT_INFO.Add("frontOvlY", 400);
                GET_IOTCOMM_GET_PAPER_PRINT_INFO.Add("backImgX", 500);
                GET_IOTCOMM_GET_PAPER_PRINT_INFO.Add("backImgY", 600);
                GET_IOTCOMM_GET_PAPER_PRINT_INFO.Add("backOvlX", 500);
                GET_IOTCOMM_GET_PAPER_PRINT_INFO.Add("backOvlY", 600);
                responseMock.Add("IOTCOMM_GET_PAPER_PRINT_INFO", GET_IOTCOMM_GET_PAPER_PRINT_INFO);
            }

            evtType= "Touch_UI_PrinterManager";
            //返却
            return responseMock;
        }
        /// <summary>
        /// ヒーター設定情報取得
        /// IOTCOMM_GET_HEATER_SETTING_INFOの返却値を返す
        /// </summary>
        /// <param name="code">IOTCOMM_COMMAND型 code</param>
        /// <param name="evtType">Eventback通知時のイベントタイプ格納先変数</param>
        /// <returns>IOTCOMM_GET_RESPONSEに となるDictionary</returns>
        private PropDict GET_IOTCOMM_GET_HEATER_SETTING_INFO_DICT(uint code, out string evtType)
        {
            var responseMock = new PropDict();
            {
                var GET_IOTCOMM_GET_HEATER_SETTING_INFO = new PropDict();

                // The four setting temperatures are fixed at 11, 22, 33 and 44. Only the operation
                // and enable flags below change between calls.
                GET_IOTCOMM_GET_HEATER_SETTING_INFO.Add("tank_setting_temp0", 11); //上部０
                GET_IOTCOMM_GET_HEATER_SETTING_INFO.Add("head_setting_temp0", 22);
                // With the counter at 0, tank_ope_operation0 is 1, tank_ope_enable0 is 2,
                // head_ope_operation0 is 2 and head_ope_enable0 is 1. The unit-1 flags take the
                // opposite pairing. Every flag is either c % 2 + 1 or (c + 1) % 2 + 1, so each
                // value lies in 1 to 2.
                GET_IOTCOMM_GET_HEATER_SETTING_INFO.Add("tank_ope_operation0", (int)(this._cnt_HeaterSettingInfo % 2)+1);
                GET_IOTCOMM_GET_HEATER_SETTING_INFO.Add("tank_ope_enable0", (int)((this._cnt_HeaterSettingInfo+1) % 2)+1);
                GET_IOTCOMM_GET_HEATER_SETTING_INFO.Add("head_ope_operation0", (int)((this._cnt_HeaterSettingInfo + 1) % 2)+1);
                GET_IOTCOMM_GET_HEATER_SETTING_INFO.Add("head_ope_enable0", (int)(this._cnt_HeaterSettingInfo % 2)+1);
                GET_IOTCOMM_GET_HEATER_SETTING_INFO.Add("tank_setting_temp1", 33);   //下部１
                GET_IOTCOMM_GET_HEATER_SETTING_INFO.Add("head_setting_temp1", 44);
                GET_IOTCOMM_GET_HEATER_SETTING_INFO.Add("tank_ope_operation1", (int)((this._cnt_HeaterSettingInfo + 1) % 2)+1);
                GET_IOTCOMM_GET_HEATER_SETTING_INFO.Add("tank_ope_enable1", (int)(this._cnt_HeaterSettingInfo % 2)+1);
                GET_IOTCOMM_GET_HEATER_SETTING_INFO.Add("head_ope_operation1", (int)(this._cnt_HeaterSettingInfo % 2)+1);
                GET_IOTCOMM_GET_HEATER_SETTING_INFO.Add("head_ope_enable1", (int)((this._cnt_HeaterSettingInfo + 1) % 2)+1);

                // The counter is advanced once, after all eight flags have been read, so the whole
                // set flips together on the next request. For example, tank_ope_operation0 goes 1,
                // 2, 1 on successive calls.
                ++this._cnt_HeaterSettingInfo;

                responseMock.Add("IOTCOMM_GET_HEATER_SETTING_INFO", GET_IOTCOMM_GET_HEATER_SETTING_INFO);
            }

            // This event type is shared with the paper-print, paper-offset and dry-unit
            // generators.
            evtType= "Touch_UI_PrinterManager";
            //返却
            return responseMock;
        }
        /// <summary>
        /// パスレングス情報取得
        /// IOTCOMM_GET_PAS_LENの返却値を返す
        /// </summary>
        /// <param name="code">IOTCOMM_COMMAND型 code</param>
        /// <param name="evtType">Eventback通知時のイベントタイプ格納先変数</param>
        /// <returns>IOTCOMM_GET_RESPONSEに となるDictionary</returns>
        private PropDict GET_IOTCOMM_GET_PAS_LEN_DICT(uint code, out string evtType)
        {
            var responseMock = new PropDict();
            {
                var IOTCOMM_GET_PAS_LEN = new PropDict();
                // Eight pre-increments happen per call. The first call gives pre_paslen min, max,
                // default and value of 101, 102, 103 and 104, then printer_paslen values of 205 to
                // 208. The second call starts at count 9, giving 109 to 112 and 213 to 216.
                IOTCOMM_GET_PAS_LEN.Add("pre_paslen_min", (++this._cnt_get_pas_len) + 100);
                IOTCOMM_GET_PAS_LEN.Add("pre_paslenn_max", (++this._cnt_get_pas_len) + 100);
                IOTCOMM_GET_PAS_LEN.Add("pre_paslen_default", (++this._cnt_get_pas_len) + 100);
                IOTCOMM_GET_PAS_LEN.Add("pre_paslen_value", (++this._cnt_get_pas_len) + 100);
                IOTCOMM_GET_PAS_LEN.Add("printer_paslen_min", (++this._cnt_get_pas_len) + 200);
                IOTCOMM_GET_PAS_LEN.Add("printer_paslen_max", (++this._cnt_get_pas_len) + 200);
                IOTCOMM_GET_PAS_LEN.Add("printer_paslen_default", (++this._cnt_get_pas_len) + 200);
                IOTCOMM_GET_PAS_LEN.Add("printer_paslen_value", (++this._cnt_get_pas_len) + 200);
                // The post_paslen fields are fixed at 0, 1998, 366 and 366, and do not follow the
                // counter.
                IOTCOMM_GET_PAS_LEN.Add("post_paslen_min", 0);
                IOTCOMM_GET_PAS_LEN.Add("post_paslen_max", 1998);
                IOTCOMM_GET_PAS_LEN.Add("post_paslen_default", 366);
                IOTCOMM_GET_PAS_LEN.Add("post_paslen_value", 366);
                responseMock.Add("IOTCOMM_GET_PAS_LEN", IOTCOMM_GET_PAS_LEN);
            }

            evtType= "Touch_UI_Pas_Len_Info";
            //返却
            return responseMock;
        }
        /// <summary>
        /// プリンタ用基本情報取得
        /// IOTCOMM_GET_PRINTER_BASE_INFOの返却値を返す
        /// </summary>
        /// <param name="code">IOTCOMM_COMMAND型 code</param>
        /// <param name="evtType">Eventback通知時のイベントタイプ格納先変数</param>
        /// <returns>IOTCOMM_GET_RESPONSEに となるDictionary</returns>
        private PropDict GET_IOTCOMM_GET_PRINTER_BASE_INFO_DICT(uint code, out string evtType)
        {
            var responseMock = new PropDict();
            {
                var GET_IOTCOMM_GET_PRINTER_BASE_INFO = new PropDict();
                // Every printer base field is a constant, so repeated requests return identical
                // data.
                GET_IOTCOMM_GET_PRINTER_BASE_INFO.Add("drop_mode", 0);
                GET_IOTCOMM_GET_PRINTER_BASE_INFO.Add("drop_page", 90);
                GET_IOTCOMM_GET_PRINTER_BASE_INFO.Add("drop_pos", 1);
                GET_IOTCOMM_GET_PRINTER_BASE_INFO.Add("drop_line", 5);
                GET_IOTCOMM_GET_PRINTER_BASE_INFO.Add("drop_line_overlap",1);
                GET_IOTCOMM_GET_PRINTER_BASE_INFO.Add("drop_margine_left", 100);
                GET_IOTCOMM_GET_PRINTER_BASE_INFO.Add("drop_margine_right", 150);
                GET_IOTCOMM_GET_PRINTER_BASE_INFO.Add("drop_ink_num",3);
                GET_IOTCOMM_GET_PRINTER_BASE_INFO.Add("separator_page", 5);
                responseMock.Add("IOTCOMM_GET_PRINTER_BASE_INFO", GET_IOTCOMM_GET_PRINTER_BASE_INFO);
            }

            evtType= "Touch_UI_PrinterBaseInfo";
            //返却
            return responseMock;
        }
        /// <summary>
        /// プリントヘッド設置状態取得
        /// IOTCOMM_GET_HEADPOSITIONの返却値を返す
        /// </summary>
        /// <param name="code">IOTCOMM_COMMAND型 code</param>
        /// <param name="evtType">Eventback通知時のイベントタイプ格納先変数</param>
        /// <returns>IOTCOMM_GET_RESPONSEに となるDictionary</returns>
        private PropDict GET_IOTCOMM_GET_HEADPOSITION_DICT(uint code, out string evtType)
        {
            var responseMock = new PropDict();
            {
                var GET_IOTCOMM_GET_HEADPOSITION = new PropDict();
                for (int i = 0; i < 10; i++)
                {
                    // status0 to status9 cycle 1, 2, 3 by (i % 3) + 1, so status9 is 1.
                    GET_IOTCOMM_GET_HEADPOSITION.Add("status" + i, (i % 3) + 1);   //Mock用のヘッドの設置状態
                }
                responseMock.Add("IOTCOMM_GET_HEADPOSITION", GET_IOTCOMM_GET_HEADPOSITION);
            }

            // This reuses the event type of the vertical-position generator, so both responses
            // reach the same listener.
            evtType= "Touch_UI_RegiPositionv";
            //返却
            return responseMock;
        }
        /// <summary>
        /// 紙送り位置補正値取得
        /// IOTCOMM_GET_PAPER_OFFSETの返却値を返す
        /// </summary>
        /// <param name="code">IOTCOMM_COMMAND型 code</param>
        /// <param name="evtType">Eventback通知時のイベントタイプ格納先変数</param>
        /// <returns>IOTCOMM_GET_RESPONSEに となるDictionary</returns>
        private PropDict GET_IOTCOMM_GET_PAPER_OFFSET_DICT(uint code, out string evtType)
        {
            var responseMock = new PropDict();
            {
                var GET_IOTCOMM_GET_PAPER_OFFSET = new PropDict();
                // The paper offset has a single field, offset_X, fixed at 300.
                GET_IOTCOMM_GET_PAPER_OFFSET.Add("offset_X", 300);
                responseMock.Add("IOTCOMM_GET_PAPER_OFFSET", GET_IOTCOMM_GET_PAPER_OFFSET);
            }

            evtType= "Touch_UI_PrinterManager";
            //返却
            return responseMock;
        }
        /// <summary>
        /// ドライヤタワー温度調整値Ver1読み出し
        /// IOTCOMM_GET_DRYER_TARGETの返却値を返す
        /// </summary>
        /// <param name="code">IOTCOMM_COMMAND型 code</param>
        /// <param name="evtType">Eventback通知時のイベントタイプ格納先変数</param>
        /// <returns>IOTCOMM_GET_RESPONSEに となるDictionary</returns>
        private PropDict GET_IOTCOMM_GET_DRYER_TARGET_DICT(uint code, out string evtType)
        {
            var responseMock = new PropDict();
            {
                var GET_IOTCOMM_GET_DRYER_TARGET = new PropDict();
                for (int i = 0; i < 10; i++)
                {
                    // target_tempA0 to target_tempA9 hold 20 to 29.
                    GET_IOTCOMM_GET_DRYER_TARGET.Add("target_tempA" + i, 20 + i);       //Mock用の予定温度A
                }
                for (int i = 0; i < 10; i++)
                {
                    // Keys are formed by concatenating the letter, the index and a digit, as in
                    // target_outputA00 up to target_outputA93. Forty A outputs and forty B outputs
                    // pre-increment one counter, giving eighty increments per call. On the first
                    // call, A00 is 2, A93 is 41, B00 is 42 and B93 is 81. The next call resumes at
                    // count 81, so A00 becomes 82.
                    GET_IOTCOMM_GET_DRYER_TARGET.Add("target_outputA" + i + "0", ++this._cnt_get_dryer_target +1);       //Mock用の設定出力ゲージ
                    GET_IOTCOMM_GET_DRYER_TARGET.Add("target_outputA" + i + "1", ++this._cnt_get_dryer_target +1);       //Mock用の設定出力ゲージ
                    GET_IOTCOMM_GET_DRYER_TARGET.Add("target_outputA" + i + "2", ++this._cnt_get_dryer_target +1);       //Mock用の設定出力ゲージ
                    GET_IOTCOMM_GET_DRYER_TARGET.Add("target_outputA" + i + "3", ++this._cnt_get_dryer_target +1);       //Mock用の設定出力ゲージ
                }
                for (int i = 0; i < 10; i++)
                {
                    // target_tempB0 to target_tempB9 hold 30 to 39 and do not depend on the
                    // counter.
                    GET_IOTCOMM_GET_DRYER_TARGET.Add("target_tempB" + i, 30 + i);       //Mock用の予定温度B
                }
                for (int i = 0; i < 10; i++)
                {
                    GET_IOTCOMM_GET_DRYER_TARGET.Add("target_outputB" + i + "0", ++this._cnt_get_dryer_target +1);    //Mock用のヒーター温度
                    GET_IOTCOMM_GET_DRYER_TARGET.Add("target_outputB" + i + "1", ++this._cnt_get_dryer_target +1);    //Mock用のヒーター温度
                    GET_IOTCOMM_GET_DRYER_TARGET.Add("target_outputB" + i + "2", ++this._cnt_get_dryer_target +1);    //Mock用のヒーター温度
                    GET_IOTCOMM_GET_DRYER_TARGET.Add("target_outputB" + i + "3", ++this._cnt_get_dryer_target +1);    //Mock用のヒーター温度
                }
                    // The A and B temperatures and outputs all sit in one flat dictionary under
                    // IOTCOMM_GET_DRYER_TARGET.
                    responseMock.Add("IOTCOMM_GET_DRYER_TARGET", GET_IOTCOMM_GET_DRYER_TARGET);
            }

            evtType= "Touch_UI_DryerTarget";
            //返却
            return responseMock;
        }
        /// <summary>
        /// ドライヤタワー温度調整値Ver2読み出し
        /// IOTCOMM_GET_DRYER_TARGET_VER2の返却値を返す
        /// </summary>
        /// <param name="code">IOTCOMM_COMMAND型 code</param>
        /// <param name="evtType">Eventback通知時のイベントタイプ格納先変数</param>
        /// <returns>IOTCOMM_GET_RESPONSEに となるDictionary</returns>
        private PropDict GET_IOTCOMM_GET_DRYER_TARGET_VER2_DICT(uint code, out string evtType)
        {
            // The response is empty and the event type is empty, so requests for this VER2 command
            // produce no event.
            var responseMock = new PropDict();

            evtType= "";
            //返却
            return responseMock;
        }
        /// <summary>
        /// プリントヘッド駆動方式取得
        /// IOTCOMM_GET_PRINT_HEAD_MODEの返却値を返す
        /// </summary>
        /// <param name="code">IOTCOMM_COMMAND型 code</param>
        /// <param name="evtType">Eventback通知時のイベントタイプ格納先変数</param>
        /// <returns>IOTCOMM_GET_RESPONSEに となるDictionary</returns>
        private PropDict GET_IOTCOMM_GET_PRINT_HEAD_MODE_DICT(uint code, out string evtType)
        {
            var responseMock = new PropDict();
            {
                var GET_IOTCOMM_GET_PRINT_HEAD_MODE = new PropDict();
                // The counter is pre-incremented and tested for evenness, so mode alternates 1, 2,
                // 1, 2 across calls, starting with 1.
                GET_IOTCOMM_GET_PRINT_HEAD_MODE.Add("mode", ((++this._cnt_PrintHeadMode) % 2) == 0 ? 2: 1);       //Mock用の動作方式
                responseMock.Add("IOTCOMM_GET_PRINT_HEAD_MODE", GET_IOTCOMM_GET_PRINT_HEAD_MODE);
            }

            evtType= "Touch_UI_GetPrintHeadMode";
            //返却
            return responseMock;
        }
        /// <summary>
        /// ドライヤタワー設定情報取得
        /// IOTCOMM_GET_DRYUNIT_INFOの返却値を返す
        /// </summary>
        /// <param name="code">IOTCOMM_COMMAND型 code</param>
        /// <param name="evtType">Eventback通知時のイベントタイプ格納先変数</param>
        /// <returns>IOTCOMM_GET_RESPONSEに となるDictionary</returns>
        private PropDict GET_IOTCOMM_GET_DRYUNIT_INFO_DICT(uint code, out string evtType)
        {
            var responseMock = new PropDict();
            {
                var GET_IOTCOMM_GET_DRYUNIT_INFO = new PropDict();

                // The dry-unit settings are constants. Unit A uses operate 3 and drum_select 3,
                // and unit B uses 1 and 1.
                GET_IOTCOMM_GET_DRYUNIT_INFO.Add("a_operate", 3);  //A-動作設定
                GET_IOTCOMM_GET_DRYUNIT_INFO.Add("a_drum_setting_temp", 22);        //A-ドラム設定目標温度
                GET_IOTCOMM_GET_DRYUNIT_INFO.Add("a_air_setting_temp", 23);  //A-熱風設定目標温度
                GET_IOTCOMM_GET_DRYUNIT_INFO.Add("a_drum_select", 3);    //A-有効ドラム使用設定
                GET_IOTCOMM_GET_DRYUNIT_INFO.Add("b_operate", 1);          //B-動作設定
                GET_IOTCOMM_GET_DRYUNIT_INFO.Add("b_drum_setting_temp", 24);        //B-ドラム設定目標温度
                GET_IOTCOMM_GET_DRYUNIT_INFO.Add("b_air_setting_temp", 25);  //B-熱風設定目標温度
                GET_IOTCOMM_GET_DRYUNIT_INFO.Add("b_drum_select", 1);    //B-有効ドラム使用設定
                responseMock.Add("IOTCOMM_GET_DRYUNIT_INFO", GET_IOTCOMM_GET_DRYUNIT_INFO);
            }

            evtType= "Touch_UI_PrinterManager";
            //返却
            return responseMock;
        }
        /// <summary>
        /// パージ・モニター情報取得Ver.2
        /// IOTCOMM_GET_MONITOR_PONPTIME_INFO_VER2の返却値を返す
        /// </summary>
        /// <param name="code">IOTCOMM_COMMAND型 code</param>
        /// <param name="evtType">Eventback通知時のイベントタイプ格納先変数</param>
        /// <returns>IOTCOMM_GET_RESPONSEに となるDictionary</returns>
        private PropDict GET_IOTCOMM_GET_MONITOR_PONPTIME_INFO_VER2_DICT(uint code, out string evtType)
        {
            // The response is empty and the event type is empty, so no event follows this request.
            var responseMock = new PropDict();
            evtType= "";
            //返却
            return responseMock;
        }
        /// <summary>
        /// 記録紙脱着レバー状態取得Ver.2
        /// IOTCOMM_GET_ROLLER_COLLO_INFO_VER2の返却値を返す
        /// </summary>
        /// <param name="code">IOTCOMM_COMMAND型 code</param>
        /// <param name="evtType">Eventback通知時のイベントタイプ格納先変数</param>
        /// <returns>IOTCOMM_GET_RESPONSEに となるDictionary</returns>
        private PropDict GET_IOTCOMM_GET_ROLLER_COLLO_INFO_VER2_DICT(uint code, out string evtType)
        {
            var responseMock = new PropDict();
            var IOTCOMM_GET_ROLLER_COLLO_INFO_VER2 = new PropDict();
            // Nine operation and enable pairs are built. Both members of each pair hold (i % 2) +
            // 1, so operation0 and enable0 are 1, operation1 and enable1 are 2, and so on up to
            // index 8.
            for (int i = 0; i < 9; i++)
            {
                var operation_name = string.Format("operation{0}", i);
                IOTCOMM_GET_ROLLER_COLLO_INFO_VER2.Add(operation_name, (i % 2) + 1);       //Mock用の動作
                var enable_name = string.Format("enable{0}", i);
                IOTCOMM_GET_ROLLER_COLLO_INFO_VER2.Add(enable_name, (i % 2) + 1);       //Mock用の動作
            }
            responseMock.Add("IOTCOMM_GET_ROLLER_COLLO_INFO_VER2", IOTCOMM_GET_ROLLER_COLLO_INFO_VER2);

            // This shares the event type of the version-1 roller generator, so the listener tells
            // the two apart by the command key.
            evtType= "Touch_UI_RollerColloInfo";
            //返却
            return responseMock;
        }
        /// <summary>
        /// ドライヤヒーター断線情報取得
        /// IOTCOMM_GET_DRYER_HEATER_BREAKの返却値を返す
        /// </summary>
        /// <param name="code">IOTCOMM_COMMAND型 code</param>
        /// <param name="evtType">Eventback通知時のイベントタイプ格納先変数</param>
        /// <returns>IOTCOMM_GET_RESPONSEに となるDictionary</returns>
        private PropDict GET_IOTCOMM_GET_DRYER_HEATER_BREAK_DICT(uint code, out string evtType)
        {
            var responseMock = new PropDict();
            var IOTCOMM_GET_DRYER_HEATER_BREAK = new PropDict();
            // Two entries are built: enable0 is 0 and enable1 is 1.
            for (int i = 0; i < 2; i++)
            {
                var operation_name = string.Format("enable{0}", i);
                IOTCOMM_GET_DRYER_HEATER_BREAK.Add(operation_name, (i % 2) + 0);       //Mock用の動作
            }
            responseMock.Add("IOTCOMM_GET_DRYER_HEATER_BREAK", IOTCOMM_GET_DRYER_HEATER_BREAK);

            evtType= "Touch_UI_DryerHeaterBreak";
            //返却
            return responseMock;
        }

        /// <summary>
        /// IOTCOMM_REQ_系のレスポンス返却値を返す
        /// </summary>
        /// <param name="code">IOTCOMM_COMMAND型 code</param>
        /// <param name="evtType">Eventback通知時のイベントタイプ格納先変数</param>
        /// <returns>IOTCOMM_GET_RESPONSEに となるDictionary</returns>
        private PropDict GET_IOTCOMM_REQ_RESPONSE_DICT(uint code, out string evtType)
        {
            // Every REQ code in the map lands here. The echoed code tells the listener which
            // request is being confirmed, and nResult 0 with bResult true reports success for
            // every one of them.
            var responseMock = new PropDict();
            var IOTCOMM_REQ_RESPONSE = new PropDict();
            IOTCOMM_REQ_RESPONSE.Add("code", code);
            IOTCOMM_REQ_RESPONSE.Add("nResult", 0);
            IOTCOMM_REQ_RESPONSE.Add("bResult", true);
            responseMock.Add("IOTCOMM_REQ_RESPONSE", IOTCOMM_REQ_RESPONSE);

            evtType= "Touch_UI_ReqResponse";
            //返却
            return responseMock;
        }

        /// <summary>
        /// IOTCOMM_SET_系のレスポンス返却値を返す
        /// </summary>
        /// <param name="code">IOTCOMM_COMMAND型 code</param>
        /// <param name="evtType">Eventback通知時のイベントタイプ格納先変数</param>
        /// <returns>IOTCOMM_GET_RESPONSEに となるDictionary</returns>
        private PropDict GET_IOTCOMM_SET_RESPONSE_DICT(uint code, out string evtType)
        {
            // Every SET code in the map lands here. The code is echoed so one shared
            // "Touch_UI_SetResponse" event can confirm any setting.
            var responseMock = new PropDict();
            var IOTCOMM_SET_RESPONSE = new PropDict();
            IOTCOMM_SET_RESPONSE.Add("code", code);
            IOTCOMM_SET_RESPONSE.Add("nResult", 0);
            IOTCOMM_SET_RESPONSE.Add("bResult", true);
            responseMock.Add("IOTCOMM_SET_RESPONSE", IOTCOMM_SET_RESPONSE);

            evtType= "Touch_UI_SetResponse";
            //返却
            return responseMock;
        }
        /// <summary>
        /// カウンタ情報通知用のイベントのreturnを返す
        /// </summary>
        /// <param name="code">IOTCOMM_COMMAND型 code</param>
        /// <param name="evtType">Eventback通知時のイベントタイプ格納先変数</param>
        /// <returns>IOTCOMM_GET_RESPONSEに となるDictionary</returns>
        private PropDict GET_IOTCOMM_ASYNC_COUNTER_DICT(uint code, out string evtType)
        {
            var responseMock = new PropDict();
            {
                // The four counters are constants and do not change between notifications.
                var GET_IOTCOMM_ASYNC_COUNTER = new PropDict();
                GET_IOTCOMM_ASYNC_COUNTER.Add("total_counter", 12345);  //ページ送り数計
                GET_IOTCOMM_ASYNC_COUNTER.Add("paper_counter", 12300);  //用紙送り距離(m)
                GET_IOTCOMM_ASYNC_COUNTER.Add("print_counter", 12500);  //印刷実施ページ数
                GET_IOTCOMM_ASYNC_COUNTER.Add("paper_joint_pass", 1234);   //用紙送り距離ﾕｰｻﾞﾘｾｯﾄ用(m)
                responseMock.Add("IOTCOMM_ASYNC_COUNTER", GET_IOTCOMM_ASYNC_COUNTER);
            }

            evtType= "Touch_UI_PrinterStatusAsync";
            //返却
            return responseMock;
        }
        /// <summary>
        /// プリント搬送速度変更通知用のイベントのreturnを返す
        /// </summary>
        /// <param name="code">IOTCOMM_COMMAND型 code</param>
        /// <param name="evtType">Eventback通知時のイベントタイプ格納先変数</param>
        /// <returns>IOTCOMM_GET_RESPONSEに となるDictionary</returns>
        private PropDict GET_IOTCOMM_ASYNC_SPEED_DICT(uint code, out string evtType)
        {
            var responseMock = new PropDict();

            // The value is a bare integer 150 under the command key.
            responseMock.Add("IOTCOMM_ASYNC_SPEED", 150);

            evtType= "Touch_UI_PrinterStatusAsync";
            //返却
            return responseMock;
        }
        /// <summary>
        /// ヘッドステータス情報通知用のイベントのreturnを返す
        /// </summary>
        /// <param name="code">IOTCOMM_COMMAND型 code</param>
        /// <param name="evtType">Eventback通知時のイベントタイプ格納先変数</param>
        /// <returns>IOTCOMM_GET_RESPONSEに となるDictionary</returns>
        private PropDict GET_IOTCOMM_ASYNC_HEAD_SIDERAY_STATUS_DICT(uint code, out string evtType)
        {
            var responseMock = new PropDict();
            {
                var GET_IOTCOMM_ASYNC_HEAD_SIDERAY_STATUS = new PropDict();
                // unit_status0 to unit_status3 hold 1 to 4.
                for (int i = 0; i < 4; i++)
                {
                    GET_IOTCOMM_ASYNC_HEAD_SIDERAY_STATUS.Add("unit_status" + i, i + 1);
                }
                responseMock.Add("IOTCOMM_ASYNC_HEAD_SIDERAY_STATUS", GET_IOTCOMM_ASYNC_HEAD_SIDERAY_STATUS);
            }

            evtType= "Touch_UI_PrinterStatusAsync";
            //返却
            return responseMock;
        }
        /// <summary>
        /// 配管圧情報通知用のイベントのreturnを返す
        /// </summary>
        /// <param name="code">IOTCOMM_COMMAND型 code</param>
        /// <param name="evtType">Eventback通知時のイベントタイプ格納先変数</param>
        /// <returns>IOTCOMM_GET_RESPONSEに となるDictionary</returns>
        private PropDict GET_IOTCOMM_ASYNC_PRESSURE_DICT(uint code, out string evtType)
        {
            var responseMock = new PropDict();
            {
                var GET_IOTCOMM_ASYNC_PRESSURE = new PropDict();
                // Ten triplets are built. pressure_cont_statusN is N + 1, and the two pressure
                // values are fixed bases plus N, so neighbouring entries differ by 1.
                for (int i = 0; i < 10; i++)
                {
                    GET_IOTCOMM_ASYNC_PRESSURE.Add("vacuum_pump_pressure" + i, 1176252416 + i);
                    GET_IOTCOMM_ASYNC_PRESSURE.Add("dist_tank_sv_pressure" + i, 1176244224 + i);
                    GET_IOTCOMM_ASYNC_PRESSURE.Add("pressure_cont_status" + i, i + 1);
                }
                responseMock.Add("IOTCOMM_ASYNC_PRESSURE", GET_IOTCOMM_ASYNC_PRESSURE);
            }

            evtType= "Touch_UI_PurgeAsync";
            //返却
            return responseMock;
        }
        /// <summary>
        /// ヒータ・ドライヤ周り状態通知用のイベントのreturnを返す
        /// </summary>
        /// <param name="code">IOTCOMM_COMMAND型 code</param>
        /// <param name="evtType">Eventback通知時のイベントタイプ格納先変数</param>
        /// <returns>IOTCOMM_GET_RESPONSEに となるDictionary</returns>
        private PropDict GET_IOTCOMM_ASYNC_HEATER_DRYER_STATUS_DICT(uint code, out string evtType)
        {
            var responseMock = new PropDict();
            {
                var GET_IOTCOMM_ASYNC_HEATER_DRYER_STATUS = new PropDict();
                // The six statuses are offsets of one counter modulo 4. With counter 0 they are 0,
                // 1, 2, 3, 0 and 1. The counter then advances, so the next notification gives 1,
                // 2, 3, 0, 1 and 2, and the pattern repeats every four calls.
                GET_IOTCOMM_ASYNC_HEATER_DRYER_STATUS.Add("upper_tank_ctrl_status", (int)((this._cnt_AsyncHeaterDryerStatus) % 4));
                GET_IOTCOMM_ASYNC_HEATER_DRYER_STATUS.Add("lower_tank_ctrl_status", (int)((this._cnt_AsyncHeaterDryerStatus + 1) % 4));
                GET_IOTCOMM_ASYNC_HEATER_DRYER_STATUS.Add("upper_head_ctrl_status", (int)((this._cnt_AsyncHeaterDryerStatus + 2) % 4));
                GET_IOTCOMM_ASYNC_HEATER_DRYER_STATUS.Add("lower_head_ctrl_status", (int)((this._cnt_AsyncHeaterDryerStatus + 3) % 4));
                GET_IOTCOMM_ASYNC_HEATER_DRYER_STATUS.Add("upper_dryer_ctrl_status", (int)((this._cnt_AsyncHeaterDryerStatus) % 4));
                GET_IOTCOMM_ASYNC_HEATER_DRYER_STATUS.Add("lower_dryer_ctrl_status", (int)((this._cnt_AsyncHeaterDryerStatus + 1) % 4));
                // The counter is incremented after all six reads, so every status in one
                // notification comes from the same counter value.
                ++this._cnt_AsyncHeaterDryerStatus;
                responseMock.Add("IOTCOMM_ASYNC_HEATER_DRYER_STATUS", GET_IOTCOMM_ASYNC_HEATER_DRYER_STATUS);
            }

            evtType= "Touch_UI_PrinterStatusAsync";
            //返却
            return responseMock;
        }
        /// <summary>
        /// タンクヒーター制御温度通知用のイベントのreturnを返す
        /// </summary>
        /// <param name="code">IOTCOMM_COMMAND型 code</param>
        /// <param name="evtType">Eventback通知時のイベントタイプ格納先変数</param>
        /// <returns>IOTCOMM_GET_RESPONSEに となるDictionary</returns>
        private PropDict GET_IOTCOMM_ASYNC_TANK_HEATER_TEMP_DICT(uint code, out string evtType)
        {
            var responseMock = new PropDict();
            {
                var GET_IOTCOMM_ASYNC_TANK_HEATER_TEMP = new PropDict();
                for (int i = 0; i < 10; i++)
                {
                    // The keys concatenate a prefix and the index. "tank_temp1" + i gives
                    // tank_temp10 to tank_temp19 with values 20 to 29, and "tank_temp2" + i gives
                    // tank_temp20 to tank_temp29 with values 30 to 39.
                    GET_IOTCOMM_ASYNC_TANK_HEATER_TEMP.Add("tank_temp1" + i, 20 + i);
                    GET_IOTCOMM_ASYNC_TANK_HEATER_TEMP.Add("tank_temp2" + i, 30 + i);
                }
                responseMock.Add("IOTCOMM_ASYNC_TANK_HEATER_TEMP", GET_IOTCOMM_ASYNC_TANK_HEATER_TEMP);
            }

            evtType= "Touch_UI_PurgeMonitorAsync";
            //返却
            return responseMock;
        }

        /// <summary>
        /// ヘッドステータス周り情報ランプ表示状態通知用のイベントのreturnを返す
        /// </summary>
        /// <param name="code">IOTCOMM_COMMAND型 code</param>
        /// <param name="evtType">Eventback通知時のイベントタイプ格納先変数</param>
        /// <returns>IOTCOMM_GET_RESPONSEに となるDictionary</returns>
        private PropDict GET_IOTCOMM_ASYNC_TANK_HEATER_STATUS_DICT(uint code, out string evtType)
        {
            var responseMock = new PropDict();
            {
                var GET_IOTCOMM_ASYNC_TANK_HEATER_STATUS = new PropDict();
                for (int i = 0; i < 10; i++)
                {
                    // Three key families are built: tank_status10 to tank_status19, tank_status20
                    // to tank_status29, and tank_status0 to tank_status9. The first and last
                    // families hold (i % 2) + 1, while the second uses i + 1, giving the opposite
                    // value. For example, at i = 0 the values are 1, 2 and 1.
                    GET_IOTCOMM_ASYNC_TANK_HEATER_STATUS.Add("tank_status1" + i, (i % 2) + 1);
                    var li = i + 1;
                    GET_IOTCOMM_ASYNC_TANK_HEATER_STATUS.Add("tank_status2" + i, (li % 2) + 1);
                    GET_IOTCOMM_ASYNC_TANK_HEATER_STATUS.Add("tank_status" + i,(i % 2) + 1);
                }
                responseMock.Add("IOTCOMM_ASYNC_TANK_HEATER_STATUS", GET_IOTCOMM_ASYNC_TANK_HEATER_STATUS);
            }

            evtType= "Touch_UI_TankHeaterStatus";
            //返却
            return responseMock;
        }
        /// <summary>
        /// ヘッドヒータ制御温度通知用のイベントのreturnを返す
        /// </summary>
        /// <param name="code">IOTCOMM_COMMAND型 code</param>
        /// <param name="evtType">Eventback通知時のイベントタイプ格納先変数</param>
        /// <returns>IOTCOMM_GET_RESPONSEに となるDictionary</returns>
        private PropDict GET_IOTCOMM_ASYNC_HEAD_HEATER_TEMP_DICT(uint code, out string evtType)
        {
            var responseMock = new PropDict();
            {
                var GET_IOTCOMM_ASYNC_HEAD_HEATER_TEMP = new PropDict();
                for (int i = 0; i < 10; i++)
                {
                    for (int j = 0; j < 10; j++)
                    {
                        // Key names concatenate both indices, as in head_temp00 to head_temp99,
                        // and each holds (i + j) * 10. For example, head_temp37 is 100.
                        GET_IOTCOMM_ASYNC_HEAD_HEATER_TEMP.Add("head_temp" + i + j, (i + j) * 10);
                    }
                }
                responseMock.Add("IOTCOMM_ASYNC_HEAD_HEATER_TEMP", GET_IOTCOMM_ASYNC_HEAD_HEATER_TEMP);
            }

            evtType= "Touch_UI_PurgeMonitorAsync";
            //返却
            return responseMock;
        }
        /// <summary>
        /// ヘッドヒータ・ドライヤ周り状態通知用のイベントのreturnを返す
        /// </summary>
        /// <param name="code">IOTCOMM_COMMAND型 code</param>
        /// <param name="evtType">Eventback通知時のイベントタイプ格納先変数</param>
        /// <returns>IOTCOMM_GET_RESPONSEに となるDictionary</returns>
        private PropDict GET_IOTCOMM_ASYNC_HEAD_HEATER_STATUS_DICT(uint code, out string evtType)
        {
            var responseMock = new PropDict();
            {
                var GET_IOTCOMM_ASYNC_HEAD_HEATER_STATUS = new PropDict();
                for (int i = 0; i < 10; i++)
                {
                    for (int j = 0; j < 10; j++)
                    {
                        // One hundred pre-increments happen per call, with each value being the
                        // count modulo 3. The first call starts 1, 2, 0. Since 100 leaves
                        // remainder 1 when divided by 3, the next call starts one step later, at
                        // 2, 0, 1.
                        GET_IOTCOMM_ASYNC_HEAD_HEATER_STATUS.Add("head_status" + i + j, (++this._cnt_async_head_heater_status) % 3);
                    }
                }
                responseMock.Add("IOTCOMM_ASYNC_HEAD_HEATER_STATUS", GET_IOTCOMM_ASYNC_HEAD_HEATER_STATUS);
            }

            evtType= "Touch_UI_HeadHeaterStatus";
            //返却
            return responseMock;
        }
        /// <summary>
        /// プリントヘッドステータス通知用のイベントのreturnを返す
        /// </summary>
        /// <param name="code">IOTCOMM_COMMAND型 code</param>
        /// <param name="evtType">Eventback通知時のイベントタイプ格納先変数</param>
        /// <returns>IOTCOMM_GET_RESPONSEに となるDictionary</returns>
        private PropDict GET_IOTCOMM_ASYNC_HEAD_STATUS_DICT(uint code, out string evtType)
        {
            var responseMock = new PropDict();
            {
                var GET_IOTCOMM_ASYNC_HEAD_STATUS = new PropDict();
                for (int i = 0; i < 10; i++)
                {
                    // head_status0 to head_status9 hold 1 to 10.
                    GET_IOTCOMM_ASYNC_HEAD_STATUS.Add("head_status" + i, i + 1);
                }
                responseMock.Add("IOTCOMM_ASYNC_HEAD_STATUS", GET_IOTCOMM_ASYNC_HEAD_STATUS);
            }

            evtType= "Touch_UI_PrinterStatusAsync";
            //返却
            return responseMock;
        }
        /// <summary>
        /// ヘッド通信ステータス通知用のイベントのreturnを返す
        /// </summary>
        /// <param name="code">IOTCOMM_COMMAND型 code</param>
        /// <param name="evtType">Eventback通知時のイベントタイプ格納先変数</param>
        /// <returns>IOTCOMM_GET_RESPONSEに となるDictionary</returns>
        private PropDict GET_IOTCOMM_ASYNC_HEAD_POWER_STATUS_DICT(uint code, out string evtType)
        {
            var responseMock = new PropDict();
            {
                var GET_IOTCOMM_ASYNC_HEAD_POWER_STATUS = new PropDict();
                // The four communication statuses are fixed at 0, 1, 2 and 3.
                GET_IOTCOMM_ASYNC_HEAD_POWER_STATUS.Add("head_comm_status", 0);
                GET_IOTCOMM_ASYNC_HEAD_POWER_STATUS.Add("head_revision_comm_status", 1);
                GET_IOTCOMM_ASYNC_HEAD_POWER_STATUS.Add("head_revision_update_status", 2);
                GET_IOTCOMM_ASYNC_HEAD_POWER_STATUS.Add("print_param_update_status", 3);
                responseMock.Add("IOTCOMM_ASYNC_HEAD_POWER_STATUS", GET_IOTCOMM_ASYNC_HEAD_POWER_STATUS);
            }

            evtType= "Touch_UI_PrinterStatusAsync";
            //返却
            return responseMock;
        }
        /// <summary>
        /// ドライヤ周り状態通知用のイベントのreturnを返す
        /// </summary>
        /// <param name="code">IOTCOMM_COMMAND型 code</param>
        /// <param name="evtType">Eventback通知時のイベントタイプ格納先変数</param>
        /// <returns>IOTCOMM_GET_RESPONSEに となるDictionary</returns>
        private PropDict GET_IOTCOMM_ASYNC_DRYER_DICT(uint code, out string evtType)
        {
            var responseMock = new PropDict();
            {
                var GET_IOTCOMM_ASYNC_DRYER = new PropDict();
                // Dryer A is fixed at use 1, temperatures 29 and 31, and status 2. Dryer B is
                // fixed at use 2, temperatures 41 and 39, and status 1.
                GET_IOTCOMM_ASYNC_DRYER.Add("a_dryer_use", 1);
                GET_IOTCOMM_ASYNC_DRYER.Add("a_dryer_temp", 29);
                GET_IOTCOMM_ASYNC_DRYER.Add("a_heater_temp", 31);
                GET_IOTCOMM_ASYNC_DRYER.Add("a_heater_status", 2);
                GET_IOTCOMM_ASYNC_DRYER.Add("b_dryer_use", 2);
                GET_IOTCOMM_ASYNC_DRYER.Add("b_dryer_temp", 41);
                GET_IOTCOMM_ASYNC_DRYER.Add("b_heater_temp", 39);
                GET_IOTCOMM_ASYNC_DRYER.Add("b_heater_status", 1);
                responseMock.Add("IOTCOMM_ASYNC_DRYER", GET_IOTCOMM_ASYNC_DRYER);
            }

            evtType= "Touch_UI_DryerAsync";
            //返却
            return responseMock;
        }
        /// <summary>
        /// ドライヤ予定温度情報通知用のイベントのreturnを返す
        /// </summary>
        /// <param name="code">IOTCOMM_COMMAND型 code</param>
        /// <param name="evtType">Eventback通知時のイベントタイプ格納先変数</param>
        /// <returns>IOTCOMM_GET_RESPONSEに となるDictionary</returns>
        private PropDict GET_IOTCOMM_ASYNC_DRYER_TARGET_CURRENT_DICT(uint code, out string evtType)
        {
            var responseMock = new PropDict();
            {
                var GET_IOTCOMM_ASYNC_DRYER_TARGET_CURRENT = new PropDict();
                // target_tempA is 32 and target_tempB is 35. target_outputA0 to A3 hold 10 to 40,
                // and target_outputB0 to B3 hold 50 to 80.
                GET_IOTCOMM_ASYNC_DRYER_TARGET_CURRENT.Add("target_tempA", 32);
                for (int i = 0; i < 4; i++)
                {
                    GET_IOTCOMM_ASYNC_DRYER_TARGET_CURRENT.Add("target_outputA" + i, (i + 1) * 10);       //Mock用のヒーター予定設定出力
                }
                GET_IOTCOMM_ASYNC_DRYER_TARGET_CURRENT.Add("target_tempB", 35);       //Mock用の予定温度
                for (int i = 0; i < 4; i++)
                {
                    GET_IOTCOMM_ASYNC_DRYER_TARGET_CURRENT.Add("target_outputB" + i, (i + 5) * 10);	//Mock用のヒーター予定設定出力
                }
                responseMock.Add("IOTCOMM_ASYNC_DRYER_TARGET_CURRENT", GET_IOTCOMM_ASYNC_DRYER_TARGET_CURRENT);
            }

            evtType= "Touch_UI_DryerTargetCurrent";
            //返却
            return responseMock;
        }
        /// <summary>
        /// リワインダ・アンワインダ状態通知用のイベントのreturnを返す
        /// </summary>
        /// <param name="code">IOTCOMM_COMMAND型 code</param>
        /// <param name="evtType">Eventback通知時のイベントタイプ格納先変数</param>
        /// <returns>IOTCOMM_GET_RESPONSEに となるDictionary</returns>
        private PropDict GET_IOTCOMM_ASYNC_UNWINDER_REWINDER_DICT(uint code, out string evtType)
        {
            var responseMock = new PropDict();

            // This returns an empty response with no event type. A NotifyIotCommASYNC timer for
            // this code therefore ticks without dispatching anything.
            evtType= "";
            //返却
            return responseMock;
        }
        /// <summary>
        /// サイドレイ部 位置通知用のイベントのreturnを返す
        /// </summary>
        /// <param name="code">IOTCOMM_COMMAND型 code</param>
        /// <param name="evtType">Eventback通知時のイベントタイプ格納先変数</param>
        /// <returns>IOTCOMM_GET_RESPONSEに となるDictionary</returns>
        private PropDict GET_IOTCOMM_ASYNC_SIDERAY_POSITION_DICT(uint code, out string evtType)
        {
            var responseMock = new PropDict();
            {
                var GET_IOTCOMM_ASYNC_SIDERAY_POSITION = new PropDict();
                for (int i = 0; i < 4; i++)
                {
                    // system_positionN is 10024 + N, and program_positionN is 500 + 100N, so
                    // program_position3 is 800.
                    GET_IOTCOMM_ASYNC_SIDERAY_POSITION.Add("system_position" + i, 10024 + i);   //実位置 単位：μm
                    GET_IOTCOMM_ASYNC_SIDERAY_POSITION.Add("program_position" + i, 500 + i * 100);  //プログラム制御位置 単位：μm
                }
                responseMock.Add("IOTCOMM_ASYNC_SIDERAY_POSITION", GET_IOTCOMM_ASYNC_SIDERAY_POSITION);
            }

            evtType= "Touch_UI_PurgeMonitorAsync";
            //返却
            return responseMock;
        }
        /// <summary>
        /// パージメッセージ通知用のイベントのreturnを返す
        /// </summary>
        /// <param name="code">IOTCOMM_COMMAND型 code</param>
        /// <param name="evtType">Eventback通知時のイベントタイプ格納先変数</param>
        /// <returns>IOTCOMM_GET_RESPONSEに となるDictionary</returns>
        private PropDict GET_IOTCOMM_ASYNC_PURGE_MSG_DICT(uint code, out string evtType)
        {
            var responseMock = new PropDict();
            {
                var GET_IOTCOMM_ASYNC_PURGE_MSG = new PropDict();
                for (int i = 0; i < 4; i++)
                {
                    // unit_status0 to unit_status3 hold 1 to 4, the same layout as the sideray
                    // head status but under a different command key and event type.
                    GET_IOTCOMM_ASYNC_PURGE_MSG.Add("unit_status" + i, i + 1);
                }
                responseMock.Add("IOTCOMM_ASYNC_PURGE_MSG", GET_IOTCOMM_ASYNC_PURGE_MSG);
            }

            evtType= "Touch_UI_PurgeAsync";
            //返却
            return responseMock;
        }
        /// <summary>
        /// パージ関連情報通知用のイベントのreturnを返す
        /// </summary>
        /// <param name="code">IOTCOMM_COMMAND型 code</param>
        /// <param name="evtType">Eventback通知時のイベントタイプ格納先変数</param>
        /// <returns>IOTCOMM_GET_RESPONSEに となるDictionary</returns>
        private PropDict GET_IOTCOMM_ASYNC_PURGE_PROG_STATUS_DICT(uint code, out string evtType)
        {
            var responseMock = new PropDict();
            {
                var GET_IOTCOMM_ASYNC_PURGE_PROG_STATUS = new PropDict();
                for (int i = 0; i < 10; i++)
                {
                    for (int j = 0; j < 10; j++)
                    {
                        // The counter is read before it is incremented. Each row uses ten values
                        // and then takes one extra increment, so eleven per row. The extra step
                        // flips the starting parity of each row: row 0 starts with lamp 0 and
                        // control 1, and row 1 starts at count 11, giving 1 and 2. The call uses
                        // 110 counts in all, an even number, so every call yields the same
                        // pattern.
                        GET_IOTCOMM_ASYNC_PURGE_PROG_STATUS.Add("purge_status_lamp" + i + j, this._cnt_async_purge_prog_status % 2);
                        GET_IOTCOMM_ASYNC_PURGE_PROG_STATUS.Add("purge_control_lamp" + i + j, (this._cnt_async_purge_prog_status % 2) +1);
                        ++this._cnt_async_purge_prog_status;
                    }
                    ++this._cnt_async_purge_prog_status;
                }
                responseMock.Add("IOTCOMM_ASYNC_PURGE_PROG_STATUS", GET_IOTCOMM_ASYNC_PURGE_PROG_STATUS);
            }

            evtType= "Touch_UI_PurgeAsync";
            //返却
            return responseMock;
        }
        /// <summary>
        /// パージ進捗状況通知用のイベントのreturnを返す
        /// </summary>
        /// <param name="code">IOTCOMM_COMMAND型 code</param>
        /// <param name="evtType">Eventback通知時のイベントタイプ格納先変数</param>
        /// <returns>IOTCOMM_GET_RESPONSEに となるDictionary</returns>
        private PropDict GET_IOTCOMM_ASYNC_PURGE_RELATED_INFO_DICT(uint code, out string evtType)
        {
            var responseMock = new PropDict();
            {
                var GET_IOTCOMM_ASYNC_PURGE_RELATED_INFO = new PropDict();
                for (int i = 0; i < 4; i++)
                {
                    // wipe_countN is 15 + N and auto_keep_timeN is 100 + N. keep_status is 2 for
                    // unit 0 and 1 for the others.
                    GET_IOTCOMM_ASYNC_PURGE_RELATED_INFO.Add("wipe_count" + i, 15 + i);
                    GET_IOTCOMM_ASYNC_PURGE_RELATED_INFO.Add("auto_keep_time" + i, 100 + i);
                    GET_IOTCOMM_ASYNC_PURGE_RELATED_INFO.Add("keep_status" + i, (i == 0) ? 2 : 1);
                }
                responseMock.Add("IOTCOMM_ASYNC_PURGE_RELATED_INFO", GET_IOTCOMM_ASYNC_PURGE_RELATED_INFO);
            }

            evtType= "Touch_UI_PurgeAsync";
            //返却
            return responseMock;
        }
        /// <summary>
        /// パージモニター情報通知用のイベントのreturnを返す
        /// </summary>
        /// <param name="code">IOTCOMM_COMMAND型 code</param>
        /// <param name="evtType">Eventback通知時のイベントタイプ格納先変数</param>
        /// <returns>IOTCOMM_GET_RESPONSEに となるDictionary</returns>
        private PropDict GET_IOTCOMM_ASYNC_PURGE_MONITOR_DICT(uint code, out string evtType)
        {
            var responseMock = new PropDict();
            {
                var GET_IOTCOMM_ASYNC_PURGE_MONITOR = new PropDict();
                // The seven pressure and time fields are constants. Only the target, limit and
                // stabilize entries and the pump-valve grid below vary.
                GET_IOTCOMM_ASYNC_PURGE_MONITOR.Add("upper_vacuum_pressure", 500);
                GET_IOTCOMM_ASYNC_PURGE_MONITOR.Add("lower_vacuum_pressure", 400);
                GET_IOTCOMM_ASYNC_PURGE_MONITOR.Add("purge_sec", 600);
                GET_IOTCOMM_ASYNC_PURGE_MONITOR.Add("filling_sec", 300);
                GET_IOTCOMM_ASYNC_PURGE_MONITOR.Add("pre_purge_pressure_time", 100);
                GET_IOTCOMM_ASYNC_PURGE_MONITOR.Add("post_purge_pressure_time", 200);
                GET_IOTCOMM_ASYNC_PURGE_MONITOR.Add("wipe_stablize_time", 300);
                for (int i = 0; i < 2; i++)
                {
                    for (int j = 0; j < 5; j++)
                    {
                        // Thirty pre-increments of _cnt_async_purge_monitor happen here, each
                        // turned into count * 100 + 400. Starting from 0, target00 is 500, limit00
                        // is 600 and stabilize_time00 is 700, up to stabilize_time14 at 3400. This
                        // counter is shared with the VER2 purge-monitor and pump generators, so
                        // the starting count depends on which of them ran last.
                        GET_IOTCOMM_ASYNC_PURGE_MONITOR.Add("target" + i + j, (++this._cnt_async_purge_monitor) * 100 + 400);		//Mock用の目標値
                        GET_IOTCOMM_ASYNC_PURGE_MONITOR.Add("limit" + i + j, (++this._cnt_async_purge_monitor) * 100 + 400);     //Mock用の制限値
                        GET_IOTCOMM_ASYNC_PURGE_MONITOR.Add("stabilize_time" + i + j, (++this._cnt_async_purge_monitor) * 100 + 400);    //Mock用の安定までの時間
                    }
                }
                // The counter is reset before the grid so the pump-valve pattern is fixed. This
                // also leaves the counter at 190 when the method returns. The next call's target00
                // therefore starts at count 191, giving 19500.
                this._cnt_async_purge_monitor = 0;
                for (int i = 0; i < 10; i++)
                {
                    for (int j = 0; j < 18; j++)
                    {
                        // Each row uses 18 counts plus one extra, so nineteen per row. Row N
                        // therefore starts at count 19N, whose parity matches N. Row 0 starts with
                        // ponpsv 0 and status 1, row 1 starts with 1 and 2, and values alternate
                        // along each row.
                        GET_IOTCOMM_ASYNC_PURGE_MONITOR.Add("ponpsv" + i + j, this._cnt_async_purge_monitor % 2);		//Mock用のポンプSaveV状態(完了欄はON状態)
                        GET_IOTCOMM_ASYNC_PURGE_MONITOR.Add("ponpsv_status" + i + j, (this._cnt_async_purge_monitor % 2) + 1);    //Mock用のポンプSaveV状態確認用(完了欄はON状態)、完了欄は表示用
                        ++this._cnt_async_purge_monitor;
                    }
                    ++this._cnt_async_purge_monitor;
                }
                responseMock.Add("IOTCOMM_ASYNC_PURGE_MONITOR", GET_IOTCOMM_ASYNC_PURGE_MONITOR);
            }

            evtType= "Touch_UI_PurgeMonitorAsync";
            //返却
            return responseMock;
        }
        /// <summary>
        /// インク・タンク状態通知用のイベントのreturnを返す
        /// </summary>
        /// <param name="code">IOTCOMM_COMMAND型 code</param>
        /// <param name="evtType">Eventback通知時のイベントタイプ格納先変数</param>
        /// <returns>IOTCOMM_GET_RESPONSEに となるDictionary</returns>
        private PropDict GET_IOTCOMM_ASYNC_PURGE_TANK_STATUS_DICT(uint code, out string evtType)
        {
            var responseMock = new PropDict();
            {
                var GET_IOTCOMM_ASYNC_PURGE_TANK_STATUS = new PropDict();
                for (int i = 0; i < 10; i++)
                {
                    // inkpack_valueN is 1012 + 11N, so inkpack_value0 is 1012 and inkpack_value9
                    // is 1111.
                    GET_IOTCOMM_ASYNC_PURGE_TANK_STATUS.Add("inkpack_value" + i, 1012 + (i * 10) + i);
                }
                for (int i = 0; i < 10; i++)
                {
                    for (int j = 0; j < 6; j++)
                    {
                        // The counter is post-incremented, so the first value is the current count
                        // modulo 4. Sixty entries per call is a multiple of 4, so every call
                        // repeats the 0, 1, 2, 3 cycle from the same point.
                        GET_IOTCOMM_ASYNC_PURGE_TANK_STATUS.Add("tank_status" + i + j, (this._cnt_async_purge_tank_status++) % 4);		//Mock用のタンク状態
                    }
                }
                responseMock.Add("IOTCOMM_ASYNC_PURGE_TANK_STATUS", GET_IOTCOMM_ASYNC_PURGE_TANK_STATUS);
            }

            evtType= "Touch_UI_PurgeMonitorAsync";
            //返却
            return responseMock;
        }
        /// <summary>
        /// 駆動負荷情報通知用のイベントのreturnを返す
        /// </summary>
        /// <param name="code">IOTCOMM_COMMAND型 code</param>
        /// <param name="evtType">Eventback通知時のイベントタイプ格納先変数</param>
        /// <returns>IOTCOMM_GET_RESPONSEに となるDictionary</returns>
        private PropDict GET_IOTCOMM_ASYNC_MOTOR_LOAD_FACTOR_DICT(uint code, out string evtType)
        {
            var responseMock = new PropDict();
            {
                var GET_IOTCOMM_ASYNC_MOTOR_LOAD_FACTOR = new PropDict();
                // Each group of three reads one counter value c as 1500 + 10c, 2500 + 10c and 3500
                // + 10c. The counter advances between groups, seven times per call. On the first
                // call the entrance group gives 1500, 2500 and 3500, and post_process1 gives 1570,
                // 2570 and 3570. The next call resumes at count 7, so every field is 70 higher.
                GET_IOTCOMM_ASYNC_MOTOR_LOAD_FACTOR.Add("a_print_entrance_resurrection", 1500 + this._cnt_async_motor_load_factor * 10);		//Mock用のレジストレーション(入口センサー)－n
                GET_IOTCOMM_ASYNC_MOTOR_LOAD_FACTOR.Add("a_print_entrance_actual_effect", 2500 + this._cnt_async_motor_load_factor * 10);		//Mock用のレジストレーション(入口センサー)－現状
                GET_IOTCOMM_ASYNC_MOTOR_LOAD_FACTOR.Add("a_print_entrance_peek", 3500 + this._cnt_async_motor_load_factor * 10);		//Mock用のレジストレーション(入口センサー)-ﾋﾟｰｸ
                ++this._cnt_async_motor_load_factor;
                GET_IOTCOMM_ASYNC_MOTOR_LOAD_FACTOR.Add("a_print_exit_resurrection", 1500 + this._cnt_async_motor_load_factor * 10);		//Mock用のレジストレーション（出口）－n
                GET_IOTCOMM_ASYNC_MOTOR_LOAD_FACTOR.Add("a_print_exit_actual_effect", 2500 + this._cnt_async_motor_load_factor * 10);		//Mock用のレジストレーション（出口）－現状
                GET_IOTCOMM_ASYNC_MOTOR_LOAD_FACTOR.Add("a_print_exit_peek", 3500 + this._cnt_async_motor_load_factor * 10);		//Mock用のレジストレーション（出口）-ﾋﾟｰｸ
                ++this._cnt_async_motor_load_factor;
                GET_IOTCOMM_ASYNC_MOTOR_LOAD_FACTOR.Add("turnbar_resurrection", 1500 + this._cnt_async_motor_load_factor * 10);		//Mock用のプリンタ部側ターンバー-n
                GET_IOTCOMM_ASYNC_MOTOR_LOAD_FACTOR.Add("turnbar_actual_effect", 2500 + this._cnt_async_motor_load_factor * 10);		//Mock用のプリンタ部側ターンバー-現状
                GET_IOTCOMM_ASYNC_MOTOR_LOAD_FACTOR.Add("turnbar_peek", 3500 + this._cnt_async_motor_load_factor * 10);		//Mock用のプリンタ部側ターンバー-ﾋﾟｰｸ
                ++this._cnt_async_motor_load_factor;
                GET_IOTCOMM_ASYNC_MOTOR_LOAD_FACTOR.Add("b_print_entrance_resurrection", 1500 + this._cnt_async_motor_load_factor * 10);		//Mock用のレジストレーション(入口)-n
                GET_IOTCOMM_ASYNC_MOTOR_LOAD_FACTOR.Add("b_print_entrance_actual_effect", 2500 + this._cnt_async_motor_load_factor * 10);		//Mock用のレジストレーション(入口)-現状
                GET_IOTCOMM_ASYNC_MOTOR_LOAD_FACTOR.Add("b_print_entrance_peek", 3500 + this._cnt_async_motor_load_factor * 10);		//Mock用のレジストレーション(入口)-ﾋﾟｰｸ
                ++this._cnt_async_motor_load_factor;
                GET_IOTCOMM_ASYNC_MOTOR_LOAD_FACTOR.Add("b_print_exit_resurrection", 1500 + this._cnt_async_motor_load_factor * 10);		//Mock用のレジストレーション(出口)-n
                GET_IOTCOMM_ASYNC_MOTOR_LOAD_FACTOR.Add("b_print_exit_actual_effect", 2500 + this._cnt_async_motor_load_factor * 10);		//Mock用のレジストレーション(出口)-現状
                GET_IOTCOMM_ASYNC_MOTOR_LOAD_FACTOR.Add("b_print_exit_peek", 3500 + this._cnt_async_motor_load_factor * 10);		//Mock用のレジストレーション(出口)-ﾋﾟｰｸ
                ++this._cnt_async_motor_load_factor;
                GET_IOTCOMM_ASYNC_MOTOR_LOAD_FACTOR.Add("process1_resurrection", 1500 + this._cnt_async_motor_load_factor * 10);		//Mock用後処理ユニット-n
                GET_IOTCOMM_ASYNC_MOTOR_LOAD_FACTOR.Add("process1_actual_effect", 2500 + this._cnt_async_motor_load_factor * 10);		//Mock用後処理ユニット-現状
                GET_IOTCOMM_ASYNC_MOTOR_LOAD_FACTOR.Add("process1_peek", 3500 + this._cnt_async_motor_load_factor * 10);		//Mock用後処理ユニット-ﾋﾟｰｸ
                ++this._cnt_async_motor_load_factor;
                GET_IOTCOMM_ASYNC_MOTOR_LOAD_FACTOR.Add("examination_resurrection", 1500 + this._cnt_async_motor_load_factor * 10);		//Mock用のフレズ装置入口部観察ユニット-n
                GET_IOTCOMM_ASYNC_MOTOR_LOAD_FACTOR.Add("examination_actual_effect", 2500 + this._cnt_async_motor_load_factor * 10);		//Mock用のフレズ装置入口部観察ユニット-現状
                GET_IOTCOMM_ASYNC_MOTOR_LOAD_FACTOR.Add("examination_peek", 3500 + this._cnt_async_motor_load_factor * 10);		//Mock用のフレズ装置入口部観察ユニット-ﾋﾟｰｸ
                ++this._cnt_async_motor_load_factor;
                GET_IOTCOMM_ASYNC_MOTOR_LOAD_FACTOR.Add("post_process1_resurrection", 1500 + this._cnt_async_motor_load_factor * 10);		//Mock用のフレズ装置搬送ユニット-n
                GET_IOTCOMM_ASYNC_MOTOR_LOAD_FACTOR.Add("post_process1_actual_effect", 2500 + this._cnt_async_motor_load_factor * 10);		//Mock用のフレズ装置搬送ユニット-現状
                GET_IOTCOMM_ASYNC_MOTOR_LOAD_FACTOR.Add("post_process1_peek", 3500 + this._cnt_async_motor_load_factor * 10);		//Mock用のフレズ装置搬送ユニット-ﾋﾟｰｸ
                responseMock.Add("IOTCOMM_ASYNC_MOTOR_LOAD_FACTOR", GET_IOTCOMM_ASYNC_MOTOR_LOAD_FACTOR);
            }

            evtType= "Touch_UI_MotorLoadFactor";
            //返却
            return responseMock;
        }
        /// <summary>
        /// プリントセット情報通知用のイベントのreturnを返す
        /// </summary>
        /// <param name="code">IOTCOMM_COMMAND型 code</param>
        /// <param name="evtType">Eventback通知時のイベントタイプ格納先変数</param>
        /// <returns>IOTCOMM_GET_RESPONSEに となるDictionary</returns>
        private PropDict GET_IOTCOMM_ASYNC_PAPER_SET_DICT(uint code, out string evtType)
        {
            var responseMock = new PropDict();
            {
                var GET_IOTCOMM_ASYNC_PAPER_SET = new PropDict();
                GET_IOTCOMM_ASYNC_PAPER_SET.Add("post_papervalue", 200);
                GET_IOTCOMM_ASYNC_PAPER_SET.Add("pre_papervalue", 250);
                GET_IOTCOMM_ASYNC_PAPER_SET.Add("adjust_error", 18);
                GET_IOTCOMM_ASYNC_PAPER_SET.Add("dist_pitch", 20);
                responseMock.Add("IOTCOMM_ASYNC_PAPER_SET", GET_IOTCOMM_ASYNC_PAPER_SET);
            }

            evtType= "Touch_UI_PaperSet";
            //返却
            return responseMock;
        }
        /// <summary>
        /// ティラー状態通知用のイベントのreturnを返す
        /// </summary>
        /// <param name="code">IOTCOMM_COMMAND型 code</param>
        /// <param name="evtType">Eventback通知時のイベントタイプ格納先変数</param>
        /// <returns>IOTCOMM_GET_RESPONSEに となるDictionary</returns>
        private PropDict GET_IOTCOMM_ASYNC_TILLER_STATUS_DICT(uint code, out string evtType)
        {
            var responseMock = new PropDict();
            {
                var GET_IOTCOMM_ASYNC_TILLER_STATUS = new PropDict();
                // tiller is fixed at 2.
                GET_IOTCOMM_ASYNC_TILLER_STATUS.Add("tiller", 2);
                responseMock.Add("IOTCOMM_ASYNC_TILLER_STATUS", GET_IOTCOMM_ASYNC_TILLER_STATUS);
            }

            evtType= "Touch_UI_PrinterStatusAsync";
            //返却
            return responseMock;
        }
        /// <summary>
        /// ヘッドリビジョンステータス通知用のイベントのreturnを返す
        /// </summary>
        /// <param name="code">IOTCOMM_COMMAND型 code</param>
        /// <param name="evtType">Eventback通知時のイベントタイプ格納先変数</param>
        /// <returns>IOTCOMM_GET_RESPONSEに となるDictionary</returns>
        private PropDict GET_IOTCOMM_ASYNC_HEADREVISION_STATUS_DICT(uint code, out string evtType)
        {
            var responseMock = new PropDict();
            {
                var GET_IOTCOMM_ASYNC_HEADREVISION_STATUS = new PropDict();
                // head_status0 to head_status9 cycle 1, 2, 3 by (i % 3) + 1.
                for (int i = 0; i < 10; i++)
                {
                    GET_IOTCOMM_ASYNC_HEADREVISION_STATUS.Add("head_status" + i, (i % 3)+1);
                }
                responseMock.Add("IOTCOMM_ASYNC_HEADREVISION_STATUS", GET_IOTCOMM_ASYNC_HEADREVISION_STATUS);
            }

            evtType= "Touch_UI_HeadrevisionStatus";
            //返却
            return responseMock;
        }
        /// <summary>
        /// ドライヤ周り状態通知Ver.2用のイベントのreturnを返す
        /// </summary>
        /// <param name="code">IOTCOMM_COMMAND型 code</param>
        /// <param name="evtType">Eventback通知時のイベントタイプ格納先変数</param>
        /// <returns>IOTCOMM_GET_RESPONSEに となるDictionary</returns>
        private PropDict GET_IOTCOMM_ASYNC_DRYER_VER2_DICT(uint code, out string evtType)
        {
            var responseMock = new PropDict();
            {
                var GET_IOTCOMM_ASYNC_DRYER_VER2 = new PropDict();
                // Every field is a constant. The A-side statuses are mostly 1 and the B-side
                // statuses 2, and the temperatures run from 11 upward.
                GET_IOTCOMM_ASYNC_DRYER_VER2.Add("a_drum_heaterunit_status_os", 1);
                GET_IOTCOMM_ASYNC_DRYER_VER2.Add("a_drum_heaterctl_status_os", 1);
                GET_IOTCOMM_ASYNC_DRYER_VER2.Add("a_drum_temp_os", 11);
                GET_IOTCOMM_ASYNC_DRYER_VER2.Add("a_drum_heaterunit_status_gs", 1);
                GET_IOTCOMM_ASYNC_DRYER_VER2.Add("a_drum_heaterctl_status_gs", 1);
                GET_IOTCOMM_ASYNC_DRYER_VER2.Add("a_drum_temp_gs", 12);
                GET_IOTCOMM_ASYNC_DRYER_VER2.Add("a_air_heaterunit_status", 1);
                GET_IOTCOMM_ASYNC_DRYER_VER2.Add("a_air_heaterctl_status", 1);
                GET_IOTCOMM_ASYNC_DRYER_VER2.Add("a_air_temp", 13);
                GET_IOTCOMM_ASYNC_DRYER_VER2.Add("b_drum_heaterunit_status_os", 2);
                GET_IOTCOMM_ASYNC_DRYER_VER2.Add("b_drum_heaterctl_status_os", 2);
                GET_IOTCOMM_ASYNC_DRYER_VER2.Add("b_drum_temp_os", 14);
                GET_IOTCOMM_ASYNC_DRYER_VER2.Add("b_drum_heaterunit_status_gs", 2);
                GET_IOTCOMM_ASYNC_DRYER_VER2.Add("b_drum_heaterctl_status_gs", 2);
                GET_IOTCOMM_ASYNC_DRYER_VER2.Add("b_drum_temp_gs", 15);
                GET_IOTCOMM_ASYNC_DRYER_VER2.Add("b_air_heaterunit_status", 2);
                GET_IOTCOMM_ASYNC_DRYER_VER2.Add("b_air_heaterctl_status", 2);
                GET_IOTCOMM_ASYNC_DRYER_VER2.Add("b_air_temp", 16);
                GET_IOTCOMM_ASYNC_DRYER_VER2.Add("a_dryer_use", 1);
                GET_IOTCOMM_ASYNC_DRYER_VER2.Add("a_dryer_temp", 17);
                GET_IOTCOMM_ASYNC_DRYER_VER2.Add("a_heater_temp", 18);
                GET_IOTCOMM_ASYNC_DRYER_VER2.Add("a_heater_status", 2);
                GET_IOTCOMM_ASYNC_DRYER_VER2.Add("b_dryer_use", 2);
                GET_IOTCOMM_ASYNC_DRYER_VER2.Add("b_dryer_temp", 19);
                GET_IOTCOMM_ASYNC_DRYER_VER2.Add("b_heater_temp", 2);
                GET_IOTCOMM_ASYNC_DRYER_VER2.Add("b_heater_status", 2);
                // evtType is assigned inside this block. The block always runs, which satisfies
                // the out-parameter rule before the return.
                evtType = "Touch_UI_DryerAsyncVer2";
                responseMock.Add("IOTCOMM_ASYNC_DRYER_VER2", GET_IOTCOMM_ASYNC_DRYER_VER2);
            }

            //返却
            return responseMock;
        }
        /// <summary>
        /// ドライヤ予定温度情報Ver.2通知用のイベントのreturnを返す
        /// </summary>
        /// <param name="code">IOTCOMM_COMMAND型 code</param>
        /// <param name="evtType">Eventback通知時のイベントタイプ格納先変数</param>
        /// <returns>IOTCOMM_GET_RESPONSEに となるDictionary</returns>
        private PropDict GET_IOTCOMM_ASYNC_DRYER_TARGET_CURRENT_VER2_DICT(uint code, out string evtType)
        {
            var responseMock = new PropDict();
            // The response is empty and the event type is empty, so no event is dispatched for
            // this code.
            evtType= "";
            //返却
            return responseMock;
        }
        /// <summary>
        /// パージ・モニター情報通知Ver.2用のイベントのreturnを返す
        /// </summary>
        /// <param name="code">IOTCOMM_COMMAND型 code</param>
        /// <param name="evtType">Eventback通知時のイベントタイプ格納先変数</param>
        /// <returns>IOTCOMM_GET_RESPONSEに となるDictionary</returns>
        private PropDict GET_IOTCOMM_ASYNC_PURGE_MONITOR_VER2_DICT(uint code, out string evtType)
        {
            var responseMock = new PropDict();
            {
                var GET_IOTCOMM_ASYNC_PURGE_MONITOR = new PropDict();
                GET_IOTCOMM_ASYNC_PURGE_MONITOR.Add("upper_vacuum_pressure", 500);
                GET_IOTCOMM_ASYNC_PURGE_MONITOR.Add("lower_vacuum_pressure", 400);
                GET_IOTCOMM_ASYNC_PURGE_MONITOR.Add("purge_sec", 600);
                GET_IOTCOMM_ASYNC_PURGE_MONITOR.Add("filling_sec", 300);
                GET_IOTCOMM_ASYNC_PURGE_MONITOR.Add("pre_purge_pressure_time", 100);
                GET_IOTCOMM_ASYNC_PURGE_MONITOR.Add("post_purge_pressure_time", 200);
                GET_IOTCOMM_ASYNC_PURGE_MONITOR.Add("wipe_stablize_time", 300);
                for (int i = 0; i < 2; i++)
                {
                    for (int j = 0; j < 5; j++)
                    {
                        // This uses the same thirty-increment formula as the version-1 purge
                        // monitor and the same shared counter, but never resets it. Each call
                        // therefore continues from the previous count. After the version-1 or pump
                        // generator has left the counter at 190, target00 here becomes 19500.
                        GET_IOTCOMM_ASYNC_PURGE_MONITOR.Add("target" + i + j, (++this._cnt_async_purge_monitor) * 100 + 400);		//Mock用の目標値
                        GET_IOTCOMM_ASYNC_PURGE_MONITOR.Add("limit" + i + j, (++this._cnt_async_purge_monitor) * 100 + 400);     //Mock用の制限値
                        GET_IOTCOMM_ASYNC_PURGE_MONITOR.Add("stabilize_time" + i + j, (++this._cnt_async_purge_monitor) * 100 + 400);    //Mock用の安定までの時間
                    }
                }
                // Only the pressure, time and target, limit and stabilize fields are included.
                // There is no pump-valve grid, which the separate POMP_SV generator provides.
                responseMock.Add("IOTCOMM_ASYNC_PURGE_MONITOR_VER2", GET_IOTCOMM_ASYNC_PURGE_MONITOR);
            }

            evtType= "Touch_UI_PurgeMonitorAsync";
            //返却
            return responseMock;
        }
        /// <summary>
        /// ポンプ・SV状態通知用のイベントのreturnを返す
        /// </summary>
        /// <param name="code">IOTCOMM_COMMAND型 code</param>
        /// <param name="evtType">Eventback通知時のイベントタイプ格納先変数</param>
        /// <returns>IOTCOMM_GET_RESPONSEに となるDictionary</returns>
        private PropDict GET_IOTCOMM_ASYNC_POMP_SV_DICT(uint code, out string evtType)
        {
            var responseMock = new PropDict();
            {
                var GET_IOTCOMM_ASYNC_POMP_SV = new PropDict();
                // The shared purge-monitor counter is reset, so the grid below always starts from
                // count 0 and leaves the counter at 190. This changes what the next version-1 or
                // VER2 purge-monitor call reports.
                this._cnt_async_purge_monitor = 0;
                for (int i = 0; i < 10; i++)
                {
                    for (int j = 0; j < 18; j++)
                    {
                        // This produces the same nineteen-counts-per-row grid as the version-1
                        // purge monitor. Row N starts with parity N % 2, so ponpsv00 is 0 and
                        // ponpsv10 is 1.
                        GET_IOTCOMM_ASYNC_POMP_SV.Add("ponpsv" + i + j, this._cnt_async_purge_monitor % 2);		//Mock用のポンプSaveV状態(完了欄はON状態)
                        GET_IOTCOMM_ASYNC_POMP_SV.Add("ponpsv_status" + i + j, (this._cnt_async_purge_monitor % 2) + 1);    //Mock用のポンプSaveV状態確認用(完了欄はON状態)、完了欄は表示用
                        ++this._cnt_async_purge_monitor;
                    }
                    ++this._cnt_async_purge_monitor;
                }
                responseMock.Add("IOTCOMM_ASYNC_POMP_SV", GET_IOTCOMM_ASYNC_POMP_SV);
            }

            evtType= "Touch_UI_PurgeMonitorAsync";
            //返却
            return responseMock;
        }
        /// <summary>
        /// 駆動負荷情報通知Ver.2用のイベントのreturnを返す
        /// </summary>
        /// <param name="code">IOTCOMM_COMMAND型 code</param>
        /// <param name="evtType">Eventback通知時のイベントタイプ格納先変数</param>
        /// <returns>IOTCOMM_GET_RESPONSEに となるDictionary</returns>
        private PropDict GET_IOTCOMM_ASYNC_MOTOR_LOAD_FACTOR_VER2_DICT(uint code, out string evtType)
        {
            // i is a local stepping by 10 per index and is not kept between calls. Index j gives
            // (i + 1) * 100 for all three of its keys: j = 0 gives 100, j = 1 gives 1100, and j =
            // 17 gives 17100.
            var i = 0;
            var responseMock = new PropDict();
            var GET_IOTCOMM_ASYNC_MOTOR_LOAD_FACTOR = new PropDict();
            for (int j = 0; j < 18; j++)
            {
                var resurrection = string.Format("resurrection{0}", j);
                GET_IOTCOMM_ASYNC_MOTOR_LOAD_FACTOR.Add(resurrection,(i + 1) * 100);
                var actual_effect = string.Format("actual_effect{0}", j);
                GET_IOTCOMM_ASYNC_MOTOR_LOAD_FACTOR.Add(actual_effect,(i + 1) * 100);
                var peek =string.Format("peek{0}", j);
                GET_IOTCOMM_ASYNC_MOTOR_LOAD_FACTOR.Add(peek,(i + 1) * 100);
                i+=10;
            }
            responseMock.Add("IOTCOMM_ASYNC_MOTOR_LOAD_FACTOR_VER2", GET_IOTCOMM_ASYNC_MOTOR_LOAD_FACTOR);

            evtType= "Touch_UI_MotorLoadFactor";
            //返却
            return responseMock;
        }

        /// <summary>
        /// ヘッド情報取得のレスポンス返却値を返す
        /// </summary>
        /// <param name="code">IOTCOMM_COMMAND型 code</param>
        /// <param name="evtType">Eventback通知時のイベントタイプ格納先変数</param>
        /// <returns>IOTCOMM_GET_RESPONSEに となるDictionary</returns>
        private PropDict GET_IOTCOMM_GET_HEAD_INFO_DICT(uint code, out string evtType)
        {
            var responseMock = new PropDict();
            var IOTCOMM_GET_HEAD_INFO = new PropDict();

            // The first five entries are -127 + i, giving -127 to -123. The last five are 117 + i,
            // giving 122 to 126.
            var adjustDataArr = new PropArray();
            for (int i = 0; i < 10; i++)
            {
                if (i < 5)
                {
                    adjustDataArr.Add(-127 + i);
                }
                else
                {
                    adjustDataArr.Add(117 + i);
                }
            }
            IOTCOMM_GET_HEAD_INFO.Add("AdjustData", adjustDataArr);

            // UnitVolData is an array of ten arrays, each holding four values 10i to 10i + 3. For
            // example, row 2 is 20, 21, 22 and 23.
            var unitVolDataArr = new PropArray();
            for (int i = 0; i < 10; i++)
            {
                var unitVolDataItemArr = new PropArray();
                for (int j = 0; j < 4; j++)
                {
                    unitVolDataItemArr.Add(i * 10 + j);
                }
                unitVolDataArr.Add(unitVolDataItemArr);
            }
            IOTCOMM_GET_HEAD_INFO.Add("UnitVolData", unitVolDataArr);

            // HeaterTemp1 holds 5 to 50 in steps of 5.
            var heaterTmp1Arr = new PropArray();
            for (int i = 0; i < 10; i++)
            {
                heaterTmp1Arr.Add((i+1) * 5);
            }
            IOTCOMM_GET_HEAD_INFO.Add("HeaterTemp1", heaterTmp1Arr);

            // HeaterTemp2 holds 10 to 100 in steps of 10.
            var heaterTmp2Arr = new PropArray();
            for (int i = 0; i < 10; i++)
            {
                heaterTmp2Arr.Add((i+1) * 10);
            }
            IOTCOMM_GET_HEAD_INFO.Add("HeaterTemp2", heaterTmp2Arr);

            // Each value is cast to long, so DriveNum carries 15 to 150 as long rather than int. A
            // reader must use the matching type.
            var driveNumArr = new PropArray();
            for (int i = 0; i < 10; i++)
            {
                driveNumArr.Add((long)((i+1) * 15));
            }
            IOTCOMM_GET_HEAD_INFO.Add("DriveNum", driveNumArr);

            // SerialNum likewise holds long values 20 to 200 in steps of 20.
            var serialNum = new PropArray();
            for (int i = 0; i < 10; i++)
            {
                serialNum.Add((long)((i+1) * 20));
            }
            IOTCOMM_GET_HEAD_INFO.Add("SerialNum", serialNum);

            responseMock.Add("IOTCOMM_GET_HEAD_INFO", IOTCOMM_GET_HEAD_INFO);

            evtType= "Touch_UI_HeadInfo";
            //返却
            return responseMock;
        }

        /// <summary>
        /// IOT濃度取得
        /// IOTCOMM_GET_IOT_DENSITYの返却値を返す
        /// </summary>
        /// <param name="code">IOTCOMM_COMMAND型 code</param>
        /// <param name="evtType">Eventback通知時のイベントタイプ格納先変数</param>
        /// <returns>IOTCOMM_GET_RESPONSEに となるDictionary</returns>
        private PropDict GET_IOTCOMM_GET_IOT_DENSITY_DICT(uint code, out string evtType)
        {
            var responseMock = new PropDict();

            var prop = new PropDict();

            // The nine default levels pair three densities with three sizes and run from 1 to 5.
            var prop_def = new PropDict();
            prop_def.Add("Light_S", 1);
            prop_def.Add("Light_M", 2);
            prop_def.Add("Light_L", 3);
            prop_def.Add("Standard_S", 2);
            prop_def.Add("Standard_M", 3);
            prop_def.Add("Standard_L", 4);
            prop_def.Add("Dark_S", 3);
            prop_def.Add("Dark_M", 4);
            prop_def.Add("Dark_L", 5);

            // Each setting is one higher than its default, for example Standard_M 4 against a
            // default of 3.
            var prop_set = new PropDict();
            prop_set.Add("Light_S", 2);
            prop_set.Add("Light_M", 3);
            prop_set.Add("Light_L", 4);
            prop_set.Add("Standard_S", 3);
            prop_set.Add("Standard_M", 4);
            prop_set.Add("Standard_L", 5);
            prop_set.Add("Dark_S", 4);
            prop_set.Add("Dark_M", 5);
            prop_set.Add("Dark_L", 6);

            // Density is fixed at 1, and the default and setting tables sit beside it under one
            // key.
            prop.Add("Density", 1);
            prop.Add("Default", prop_def);
            prop.Add("Setting", prop_set);

            responseMock.Add("IOTCOMM_GET_IOT_DENSITY", prop);

            evtType= "Touch_UI_IotDensity";
            //返却
            return responseMock;
        }


        /// <summary>
        /// IOT領域取得
        /// IOTCOMM_GET_IOT_MEMORYの返却値を返す
        /// </summary>
        /// <param name="code">IOTCOMM_COMMAND型 code</param>
        /// <param name="evtType">Eventback通知時のイベントタイプ格納先変数</param>
        /// <returns>IOTCOMM_GET_RESPONSEに となるDictionary</returns>
        private PropDict GET_IOTCOMM_GET_IOT_MEMORY_DICT(uint code, out string evtType)
        {
            var responseMock = new PropDict();
            var prop = new PropDict();

            // The counter wraps to 0 at int.MaxValue instead of overflowing. Otherwise it grows by
            // one per call, so the first call returns Data 1 and the next returns 2.
            if (this._cnt_iot_memory == int.MaxValue)
            {
                this._cnt_iot_memory = 0;
            }
            else
            {
                ++this._cnt_iot_memory;
            }
            prop.Add("Data", this._cnt_iot_memory);

            responseMock.Add("IOTCOMM_GET_IOT_MEMORY", prop);

            evtType= "Touch_UI_IotMemory";
            //返却
            return responseMock;
        }

        /// <summary>
        /// IOT領域シーケンス取得
        /// IOTCOMM_GET_IOT_MEMORY_SEQ_ACCESSの返却値を返す
        /// </summary>
        /// <param name="code">IOTCOMM_COMMAND型 code</param>
        /// <param name="evtType">Eventback通知時のイベントタイプ格納先変数</param>
        /// <returns>IOTCOMM_GET_RESPONSEに となるDictionary</returns>
        private PropDict GET_IOTCOMM_GET_IOT_MEMORY_SEQ_ACCESS_DICT(uint code, out string evtType)
        {
            var responseMock = new PropDict();
            var prop = new PropDict();

            var array = new PropArray();

            // next takes the values 0, 1 and 2 in turn. It is the starting offset for the byte
            // pattern, so successive calls return visibly different data.
            var next = this._cnt_iot_memory_seq % 3;

            // The loop always adds 4096 bytes, each (i % 255) + 1 and so within 1 to 255. With
            // next 0 the data starts 1, 2, 3, and with next 1 it starts 2, 3, 4.
            for (int i = next; i < 1024 * 4 + next; i++)
            {
                //1~255のいずれか値を入れる
                array.Add((byte)((i % 255) + 1));
            }
            prop.Add("Data", array);

            // The counter is advanced after the data is built and wraps to 0 at int.MaxValue. The
            // first call therefore uses offset 0, the second offset 1, and the fourth offset 0
            // again.
            if (this._cnt_iot_memory_seq == int.MaxValue)
            {
                this._cnt_iot_memory_seq = 0;
            }
            else
            {
                ++this._cnt_iot_memory_seq;
            }

            responseMock.Add("IOTCOMM_GET_IOT_MEMORY_SEQ_ACCESS", prop);

            evtType= "Touch_UI_IotMemorySeqAccess";
            //返却
            return responseMock;
        }

        /// <summary>
        /// DFEモード取得
        /// IOTCOMM_GET_DFE_MODEの返却値を返す
        /// </summary>
        /// <param name="code">IOTCOMM_COMMAND型 code</param>
        /// <param name="evtType">Eventback通知時のイベントタイプ格納先変数</param>
        /// <returns>IOTCOMM_GET_RESPONSEに となるDictionary</returns>
        private PropDict GET_IOTCOMM_GET_DFE_MODE_DICT(uint code, out string evtType)
        {
            var responseMock = new PropDict();
            var prop = new PropDict();
            // Mode is always 0.
            var valueInt = 0;

            prop.Add("Mode", valueInt);

            responseMock.Add("IOTCOMM_GET_DFE_MODE", prop);

            evtType= "Touch_UI_DfeMode";
            //返却
            return responseMock;
        }

        /// <summary>
        /// 浮遊消耗品関連 制御情報通知
        /// IOTCOMM_ASYNC_IOT_MC_INFOの返却値を返す
        /// </summary>
        /// <param name="code">IOTCOMM_COMMAND型 code</param>
        /// <param name="evtType">Eventback通知時のイベントタイプ格納先変数</param>
        /// <returns>IOTCOMM_GET_RESPONSEに となるDictionary</returns>
        private PropDict GET_IOTCOMM_ASYNC_IOT_MC_INFO_DICT(uint code, out string evtType)
        {
            var responseMock = new PropDict();

            var prop = new PropDict();
            // The counter is advanced before use, wrapping to 0 at int.MaxValue. The first
            // notification works with n = 1.
            if (this._cnt_iot_mc_info == int.MaxValue)
            {
                this._cnt_iot_mc_info = 0;
            }
            else
            {
                ++this._cnt_iot_mc_info;
            }
            // With n = 1, Func_headheater is 2, Plsts_print_speed is 1, Plng is 1 and Pwide is 2.
            // Func_headheater alternates between 1 and 2, and Plsts_print_speed cycles 0 to 3.
            prop.Add("Func_headheater", this._cnt_iot_mc_info % 2 + 1);
            prop.Add("Plsts_print_speed", this._cnt_iot_mc_info % 4);
            prop.Add("Plng", this._cnt_iot_mc_info);
            prop.Add("Pwide", this._cnt_iot_mc_info + 1);

            var propPrepPost = new PropDict();
            // Prep_unit cycles through n % 3 and Post_unit through n % 5. The remaining four
            // fields carry n itself.
            propPrepPost.Add("Prep_unit", this._cnt_iot_mc_info % 3);
            propPrepPost.Add("Post_unit", this._cnt_iot_mc_info % 5);
            propPrepPost.Add("Idltm", this._cnt_iot_mc_info);
            propPrepPost.Add("Path_prep_1", this._cnt_iot_mc_info);
            propPrepPost.Add("Path_1_2", this._cnt_iot_mc_info);
            propPrepPost.Add("Path_2_3", this._cnt_iot_mc_info);
            prop.Add("PrepPostInfo", propPrepPost);

            var propVer = new PropDict();
            // The first five version fields use 100n plus 0 to 4, and the last five use n plus 0
            // to 4. With n = 1 these give Iot_version 100 to Hfpgav 104, and McFirm 1 to
            // HeadContFirm 5.
            var tmp = 100 * this._cnt_iot_mc_info;
            propVer.Add("Iot_version", tmp);
            propVer.Add("Hfrvv", tmp + 1);
            propVer.Add("Mfpgav1", tmp + 2);
            propVer.Add("Mfpgav2", tmp + 3);
            propVer.Add("Hfpgav", tmp + 4);
            propVer.Add("McFirm", this._cnt_iot_mc_info);
            propVer.Add("McFPGA1", this._cnt_iot_mc_info + 1);
            propVer.Add("McFPGA2", this._cnt_iot_mc_info + 2);
            propVer.Add("HeadContFPGA", this._cnt_iot_mc_info + 3);
            propVer.Add("HeadContFirm", this._cnt_iot_mc_info + 4);
            prop.Add("McVerInfo", propVer);

            responseMock.Add("IOTCOMM_ASYNC_IOT_MC_INFO", prop);

            evtType= "Touch_UI_IotMcInfoAsync";
            //返却
            return responseMock;
        }

        /// <summary>
        /// メンテナンス関連消耗品情報通知
        /// IOTCOMM_ASYNC_IOT_SUPPLY_INFOの返却値を返す
        /// </summary>
        /// <param name="code">IOTCOMM_COMMAND型 code</param>
        /// <param name="evtType">Eventback通知時のイベントタイプ格納先変数</param>
        /// <returns>IOTCOMM_GET_RESPONSEに となるDictionary</returns>
        private PropDict GET_IOTCOMM_ASYNC_IOT_SUPPLY_INFO_DICT(uint code, out string evtType)
        {
            var responseMock = new PropDict();
            var prop = new PropDict();

            var arrayProp = new PropArray();

            //0～10のデータを返す
            for (int i=0 ; i<11 ; i++)
            {
                // Eleven items are built, with Type 0 to 10 as uint. Each reads the shared counter
                // before it advances.
                var propItem = new PropDict();
                propItem.Add("Type", (uint)i);
                // LifeInfo cycles 0, 1, 2 and Balance carries the counter itself. The first call
                // gives Balance 0 to 10 and LifeInfo 0, 1, 2, 0 and so on.
                propItem.Add("LifeInfo", this._cnt_iot_supply_info % 3);
                propItem.Add("Balance", this._cnt_iot_supply_info);
                arrayProp.Add(propItem);

                ++this._cnt_iot_supply_info;
                // The counter wraps from 100 back to 0 in the middle of a call if needed. After
                // nine calls it stands at 99, so the tenth call's first item has Balance 99 and
                // its second has Balance 0.
                if(this._cnt_iot_supply_info == 100)
                {
                    this._cnt_iot_supply_info = 0;
                }
            }
            prop.Add("SupplyInfo", arrayProp);

            responseMock.Add("IOTCOMM_ASYNC_IOT_SUPPLY_INFO", prop);

            evtType= "Touch_UI_IotSupplyInfoAsync";
            //返却
            return responseMock;
        }

        /// <summary>
        /// メンテナンス関連消耗品シーケンス番号通知
        /// IOTCOMM_ASYNC_IOT_SUPPLY_SEQの返却値を返す
        /// </summary>
        /// <param name="code">IOTCOMM_COMMAND型 code</param>
        /// <param name="evtType">Eventback通知時のイベントタイプ格納先変数</param>
        /// <returns>IOTCOMM_GET_RESPONSEに となるDictionary</returns>
        private PropDict GET_IOTCOMM_ASYNC_IOT_SUPPLY_SEQ_DICT(uint code, out string evtType)
        {
            var responseMock = new PropDict();
            var prop = new PropDict();
            prop.Add("Type", 0);  //いずれでも一緒。本体から通知することはないので、０固定
            // The counter is pre-incremented, so the first value after a reset is 1.
            // NotifyIotCommASYNC resets it to 0 when a supply-sequence request arrives, so its
            // four timed events carry 1 to 4.
            prop.Add("SequenceNumber", ++this._cnt_iot_supply_seq);
            responseMock.Add("IOTCOMM_ASYNC_IOT_SUPPLY_SEQ", prop);

            evtType= "Touch_UI_IotSupplySeqAsync";
            //返却
            return responseMock;
        }

        #endregion
        #endregion
    }
}
