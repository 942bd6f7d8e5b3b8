/*
 * Simulates server events for the print service. A DispatcherTimer fires, and on each tick a fixed
 * set of nested generators produce argument dictionaries that are wrapped in ServerEvent objects
 * and passed to the inherited DispatchEvent. A shared counter rises by 100 per tick, and each
 * generator fires only when the counter is a multiple of its Interval, so generators with larger
 * intervals fire less often. Generators are lazy iterators, so their side effects run interleaved
 * with dispatch during a tick: updating or adding dummy jobs on the job service mock, and
 * advancing an error scenario. Nothing is raised until RaiseEvents is set to true. TimerInterval
 * sets the real time between ticks, and RaiseReplyMessages gates the Reply generator.
 */
using System;
using System.Collections.Generic;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.PrintService;
using System.ServiceModel;
using System.Windows.Threading;

namespace TalviTec.PPSP.Services.Mocks
{
    /// <summary>
    /// The base StartEventDispatch and StopEventDispatch hooks are empty here; event production is
    /// driven only by this class's own timer, which the RaiseEvents and TimerInterval properties
    /// control.
    /// </summary>
    public class EventServiceMock : EventServiceBase
    {
        /// <summary>
        /// Created in the constructor without an explicit dispatcher, so its ticks, and therefore
        /// every generator call and DispatchEvent call, run on the dispatcher of the thread that
        /// created the mock.
        /// </summary>
        private DispatcherTimer _timer;
        /// <summary>
        /// Virtual clock shared by all generators. It advances by 100 on every tick regardless of
        /// the real interval, and generators divide it by their Interval to get a cycle index, e.g.
        /// 3000 / 300 = 10.
        /// </summary>
        private uint counter = 0;
        /// <summary>
        /// Polled in list order on every tick, so when several generators fire on the same tick
        /// their events are dispatched in the order they were added here.
        /// </summary>
        private IList<IEventGenerator> _generators;

        /// <summary>
        /// Starts false, so the constructor leaves the timer stopped; the RaiseEvents setter is the
        /// switch that starts and stops ticking.
        /// </summary>
        private bool _raiseEvents = false;
        /// <summary>
        /// Milliseconds between ticks. With the default 50, a generator with Interval 1000 fires
        /// every 10 ticks, which is every 500 ms of real time.
        /// </summary>
        private int _timerInterval = 50;

        /// <summary>
        /// Builds the generator list and the timer but leaves event generation off. Ticks are
        /// delivered later by the dispatcher of the thread that runs this constructor.
        /// </summary>
        public EventServiceMock ()
        {
          // Reply events stay suppressed until a caller sets RaiseReplyMessages; the Reply
          // generator reads the flag each time it is polled rather than capturing it here.
          RaiseReplyMessages = false;

          // Twelve generators are registered, and only these are polled by timer_Tick.
          _generators = new List<IEventGenerator> ();
          _generators.Add (new ConsoleEventGenerator ());
          // Receives this mock so it can read RaiseReplyMessages at the moment it fires.
          _generators.Add (new ReplyEventGenerator (this));
          _generators.Add (new ErrorEventGenerator ());
          _generators.Add (new AllErrorEventGenerator ());
          _generators.Add (new JobEventGenerator (this));
          _generators.Add (new JobHistoryEventGenerator ());
          _generators.Add (new QueueEventGenerator ());
          _generators.Add (new PrinterEventGenerator ());
          _generators.Add (new FeederListEventGenerator ());
          _generators.Add (new CollectLogResultEventGenerator ());
          _generators.Add (new DiskInfoEventGenerator ());
          _generators.Add (new IpdsStatusEventGenerator ());

          // These two generators are not placed in the polled list; each is stored in a static
          // Generator property on its own type, with this mock passed to its constructor.
          ThumbnailEventGenerator.Generator = new ThumbnailEventGenerator ( this );
          JobInkEstimationEventGenerator.Generator = new JobInkEstimationEventGenerator ( this );

          // The timer's interval and Tick handler are both set before the optional start below, so
          // the first tick already uses the configured interval and handler.
          _timer = new DispatcherTimer ();
          _timer.Interval = new TimeSpan (0, 0, 0, 0, _timerInterval);
          _timer.Tick += new EventHandler (timer_Tick);

          // With the field initialized to false, the timer stays stopped here, and events begin
          // only when RaiseEvents is set to true.
          if ( _raiseEvents )
          {
            _timer.Start ();
          }
        }

        /// <summary>
        /// Empty override: the client id is ignored, and whether events flow depends only on
        /// RaiseEvents, not on this call.
        /// </summary>
        public override void StartEventDispatch (int clientUniqueId)
        {
          // Do Nothing
        }

        /// <summary>
        /// Empty override: it does not stop the timer, so events keep arriving until RaiseEvents is
        /// set to false.
        /// </summary>
        public override void StopEventDispatch ()
        {
          // Do nothing
        }

        /// <summary>
        /// Runs once per timer tick. For each generator whose Interval divides the new counter, it
        /// enumerates ArgumentList fully and dispatches one ServerEvent per non-null dictionary.
        /// Example: at counter 3000 every registered generator fires; at 300 only those with
        /// Interval 100 or 300 fire.
        /// </summary>
        void timer_Tick (object sender, EventArgs e)
        {
          // Incremented before the check, so the first tick sees 100. Generators with Interval 100
          // fire on that first tick, while those with Interval 3000 first fire on the thirtieth
          // tick.
          counter += 100;

          foreach (var generator in _generators)
          {
            // An Interval of zero would throw DivideByZeroException here. An Interval that is not
            // a multiple of 100 fires only at common multiples with the counter's step, e.g. 150
            // fires at 300, 600 and so on.
            if ( counter % generator.Interval == 0 )
            {
              // Enumerating drives the iterator body, so a generator's side effects, such as job
              // service updates, happen between successive DispatchEvent calls rather than all
              // before the first one.
              foreach ( var arg in generator.ArgumentList (counter) )
              {
                // Null entries are skipped, so a generator can yield a null without producing an
                // event.
                if ( arg == null ) continue;

                // The generator's EventType becomes the event's type string and the dictionary
                // becomes its args, giving one event per yielded dictionary.
                ServerEvent evt = new ServerEvent () { type = generator.EventType, args = arg };
                DispatchEvent (evt);
              }
            }
          }
        }

        /// <summary>
        /// This is the only switch that starts or stops event generation after construction.
        /// </summary>
        public bool RaiseEvents
        {
          get { return _raiseEvents; }
          set
          {
            // Assigning the value the property already holds changes nothing, so the timer is
            // neither restarted nor stopped.
            if ( _raiseEvents != value )
            {
              _raiseEvents = value;
              if ( _raiseEvents ) // 開始
              {
                _timer.Start ();
              }
              else // 停止
              {
                _timer.Stop ();
              }
            }
          }
        }

        /// <summary>
        /// Changes the milliseconds between ticks without touching the counter step, so every
        /// generator's real-time period scales with it. At 200 ms, for example, Interval 3000 still
        /// fires every 30 ticks, which is now every 6 seconds.
        /// </summary>
        public int TimerInterval
        {
          get { return _timerInterval; }
          set
          {
            // A running timer is stopped before the interval changes and restarted afterwards.
            // When events are off, the value is stored and applied to the timer, but the timer
            // stays stopped.
            if ( _timerInterval != value )
            {
              // タイマー停止
              if ( _raiseEvents )
              {
                _timer.Stop ();
              }

              _timerInterval = value;
              // The stored value is read as milliseconds, e.g. 50 becomes a TimeSpan of 0.050
              // seconds.
              _timer.Interval = new TimeSpan (0, 0, 0, 0, _timerInterval);

              Logger.Debug ("change timer interval: {0}ms", _timerInterval);

              // タイマー開始
              if ( _raiseEvents )
              {
                _timer.Start ();
              }
            }
          }
        }

        /// <summary>
        /// Read by ReplyEventGenerator on every firing. While it is false, that generator yields no
        /// dictionaries, so no Reply events are dispatched.
        /// </summary>
        public bool RaiseReplyMessages
        {
          get;
          set;
        }

        /// <summary>
        /// Produces one Console message per tick (Interval 100), cycling level and message id with
        /// the tick index.
        /// </summary>
        private class ConsoleEventGenerator : IEventGenerator
        {
          #region "IEventGenerator メンバ"
          public uint Interval
          {
            get { return 100u; }
          }

          public string EventType
          {
            get { return "Console"; }
          }

          /// <summary>
          /// The tick index n = counter / 100 chooses both level and message id through n % 3, so
          /// the two always change together. Example: counter 100 gives n 1, Warning and 0x101; 200
          /// gives Info and 0x100; 300 gives Error and 0x102.
          /// </summary>
          public IEnumerable<PropDict> ArgumentList (uint counter)
          {
            ServerEventLevel level;

            switch ( (counter / Interval) % 3 )
            {
              case 0:
                level = ServerEventLevel.Error;
                break;

              case 1:
                level = ServerEventLevel.Warning;
                break;

              default:
                level = ServerEventLevel.Info;
                break;
            }

            // Kind is the same on every Console event; only level, message id, Id and time vary.
            ServerEventKind kind = ServerEventKind.Error;

            uint msgId;

            switch ( (counter / Interval) % 3 )
            {
              case 0:
                msgId = 0x102;
                break;

              case 1:
                msgId = 0x101;
                break;

              default:
                msgId = 0x100;
                break;
            }

            PropDict dict = new PropDict ();
            // Id is the tick index, so successive Console events carry ids 1, 2, 3 and so on.
            dict.Add<uint> ("Id", counter / Interval);
            dict.Add<string> ("System", "SYS");
            dict.Add<string> ("Task", "SubTaskMgr");
            dict.Add<string> ("TaskShort", "S-STM");
            dict.Add<string> ("Service", "");
            dict.Add<string> ("Thread", "main");
            dict.Add<string> ("Section", "MESSAGE");
            dict.Add<uint> ("Message", msgId);
            dict.Add<uint> ("Level", (uint)level);
            // DateTime.Now already returns local time, so ToLocalTime leaves the value unchanged.
            dict.Add<DateTime> ("Time", DateTime.Now.ToLocalTime ());
            dict.Add<uint> ("TimeUsec", 0);
            // Params is present but null, so consumers of this payload must accept a null array.
            dict.Add<PropArray> ("Params", null);
            dict.Add<uint> ("Kind", (uint)kind);
            dict.Add<uint> ("UnitId", 1);
            dict.Add<bool> ("HasAuthInfo", false);

            // Exactly one dictionary is produced per call; the yield break that follows only ends
            // the iterator.
            yield return dict;

            yield break;
          }

          #endregion
        }

        /// <summary>
        /// Produces popup-style Reply messages every 30 ticks (Interval 3000), but only while the
        /// owning mock's RaiseReplyMessages is true.
        /// </summary>
        private class ReplyEventGenerator : IEventGenerator
        {
          /// <summary>
          /// The owner whose RaiseReplyMessages flag is read each time ArgumentList runs.
          /// </summary>
          private EventServiceMock _mock;

          #region "IEventGenerator メンバ"
          public uint Interval
          {
            get { return 3000u; }
          }

          public string EventType
          {
            get { return "Reply"; }
          }

          public ReplyEventGenerator (EventServiceMock mock)
          {
            _mock = mock;
          }

          /// <summary>
          /// The index n = counter / 3000 drives IsModal, level, message id, action list and Focus.
          /// Example: counter 3000 gives n 1, which is modal, Warning, 0x4008, with actions Cancel,
          /// OK and Close and Focus 3. For n 2, Restart is added, Focus becomes 4 and the level is
          /// Info. For n 3 the level is Error with 0x2043, only Cancel and OK, and Focus 2.
          /// </summary>
          public IEnumerable<PropDict> ArgumentList (uint counter)
          {
            // Modal unless n is a multiple of 4, so every fourth Reply (n 4, 8, ...) is modeless.
            bool isModal = !( (counter / Interval) % 4 == 0 );

            // The flag is checked when enumeration begins, so switching it takes effect on the
            // next firing without restarting anything.
            if ( _mock.RaiseReplyMessages )
            {
              ServerEventLevel level;

              switch ( (counter / Interval) % 3 )
              {
                case 0:
                  level = ServerEventLevel.Error;
                  break;

                case 1:
                  level = ServerEventLevel.Warning;
                  break;

                default:
                  level = ServerEventLevel.Info;
                  break;
              }

              uint msgId;

              switch ( (counter / Interval) % 3 )
              {
                case 0:
                  msgId = 0x2043;
                  break;

                case 1:
                  msgId = 0x4008;
                  break;

                default:
                  msgId = 0x4009;
                  break;
              }

              PropDict dict = new PropDict ();
              dict.Add<uint> ("Id", counter / Interval);
              dict.Add<string> ("System", "CEP");
              dict.Add<string> ("Task", "JobDir");
              dict.Add<string> ("TaskShort", "C-JD");
              dict.Add<string> ("Service", "");
              dict.Add<string> ("Thread", "main");
              dict.Add<string> ("Section", "MESSAGE");
              dict.Add<uint> ("Message", msgId);
              dict.Add<uint> ("Level", (uint)level);
              dict.Add<DateTime> ("Time", DateTime.Now.ToLocalTime ());
              dict.Add<uint> ("TimeUsec", 0);
              dict.Add<PropArray> ("Params", null);
              dict.Add<uint> ("Kind", (uint)(ServerEventKind.Error));
              dict.Add<bool> ("HasAuthInfo", false);

              // ポップアップ追加分
              dict.Add<uint> ("PopupType", (uint)(ServerEventPopupType.PopupOk));
              dict.Add<bool> ("IsModal", isModal);
              dict.Add<uint> ("Timeout", 5);

              // Cancel and OK are always present; Close and Restart are appended according to n %
              // 3, giving two, three or four actions.
              PropArray actions = new PropArray ();
              actions.Add<uint> ( (uint)MessageAction.MESSAGE_ACTION_CANCEL );
              actions.Add<uint> ( (uint)MessageAction.MESSAGE_ACTION_OK );

              if ( ( counter / Interval ) % 3 > 0 )
              {
                actions.Add<uint> ( (uint)MessageAction.MESSAGE_ACTION_CLOSE );
              }

              if ( ( counter / Interval ) % 3 > 1 )
              {
                actions.Add<uint> ( (uint)MessageAction.MESSAGE_ACTION_RESTART );
              }

              dict.Add<PropArray> ("Actions", actions);
              // Focus is n % 3 + 2, which equals the number of actions built above: 2, 3 or 4.
              dict.Add<uint> ("Focus", ( counter / Interval ) % 3 + 2);

              yield return dict;
            }

            // When the flag is false the iterator ends here with no items, so timer_Tick
            // dispatches nothing for this generator on that tick.
            yield break;
          }

          #endregion
        }

        /// <summary>
        /// Emits an Error event every 30 ticks, with level and message id cycling over n % 3, kind
        /// Note and section ERROR_DFE.
        /// </summary>
        private class ErrorEventGenerator : IEventGenerator
        {
          #region "IEventGenerator メンバ"
          public uint Interval
          {
            get { return 3000u; }
          }

          public string EventType
          {
            get { return "Error"; }
          }

          /// <summary>
          /// Uses the same n % 3 level mapping as the Console generator, with ids 0x01, 0x03 and
          /// 0x0C; e.g. counter 3000 gives n 1, Warning and 0x03. Unlike the Console payload, it
          /// has no TaskShort, UnitId or HasAuthInfo keys.
          /// </summary>
          public IEnumerable<PropDict> ArgumentList (uint counter)
          {
            ServerEventLevel level;

            switch ( (counter / Interval) % 3 )
            {
              case 0:
                level = ServerEventLevel.Error;
                break;

              case 1:
                level = ServerEventLevel.Warning;
                break;

              default:
                level = ServerEventLevel.Info;
                break;
            }

            uint msgId;

            switch ( (counter / Interval) % 3 )
            {
              case 0:
                msgId = 0x01;
                break;

              case 1:
                msgId = 0x03;
                break;

              default:
                msgId = 0x0C;
                break;
            }

            PropDict dict = new PropDict ();
            dict.Add<uint> ("Id", counter / Interval);
            dict.Add<string> ("System", "CEP");
            dict.Add<string> ("Task", "StatCnt");
            dict.Add<string> ("Service", "");
            dict.Add<string> ("Thread", "main");
            dict.Add<string> ("Section", "ERROR_DFE");
            dict.Add<uint> ("Message", msgId);
            dict.Add<uint> ("Level", (uint)level);
            dict.Add<DateTime> ("Time", DateTime.Now.ToLocalTime ());
            dict.Add<uint> ("TimeUsec", 0);
            dict.Add<PropArray> ("Params", null);
            dict.Add<uint> ("Kind", (uint)(ServerEventKind.Note));

            yield return dict;

            yield break;
          }

          #endregion
        }

        /// <summary>
        /// Builds a DeviceError payload whose Items array alternates between three fixed entries
        /// and an empty array.
        /// </summary>
        private class DeviceErrorEventGenerator : IEventGenerator
        {
          #region "IEventGenerator メンバ"
          public uint Interval
          {
            get { return 300u; }
          }

          public string EventType
          {
            get { return "DeviceError"; }
          }

          /// <summary>
          /// Entries 0, 1 and 2 carry their own index in every field except Popup, which is 0. An
          /// even n = counter / 300 sends all three and an odd n sends an empty Items array; e.g.
          /// counter 600 gives n 2 and three items.
          /// </summary>
          public IEnumerable<PropDict> ArgumentList (uint counter)
          {
            PropArray items = new PropArray ();

            var item1 = new PropDict ();
            item1.Add<uint> ( "Popup", 0 );
            item1.Add<uint> ( "Number", 0 );
            item1.Add<uint> ( "Chain", 0 );
            item1.Add<uint> ( "Link", 0 );
            item1.Add<uint> ( "MsgId", 0 );
            item1.Add<uint> ( "IotId", 0 );
            item1.Add<uint> ( "Type", 0 );
            item1.Add<uint> ( "Code", 0 );
            items.Add ( item1 );

            var item2 = new PropDict ();
            item2.Add<uint> ( "Popup", 0 );
            item2.Add<uint> ( "Number", 1 );
            item2.Add<uint> ( "Chain", 1 );
            item2.Add<uint> ( "Link", 1 );
            item2.Add<uint> ( "MsgId", 1 );
            item2.Add<uint> ( "IotId", 1 );
            item2.Add<uint> ( "Type", 1 );
            item2.Add<uint> ( "Code", 1 );
            items.Add ( item2 );

            var item3 = new PropDict ();
            item3.Add<uint> ( "Popup", 0 );
            item3.Add<uint> ( "Number", 2 );
            item3.Add<uint> ( "Chain", 2 );
            item3.Add<uint> ( "Link", 2 );
            item3.Add<uint> ( "MsgId", 2 );
            item3.Add<uint> ( "IotId", 2 );
            item3.Add<uint> ( "Type", 2 );
            item3.Add<uint> ( "Code", 2 );
            items.Add ( item3 );

            var dict = new PropDict ();
            if ( (counter / Interval) % 2 == 0 )
            {
              dict.Add<PropArray> ( "Items", items );
            }
            else
            {
              dict.Add<PropArray> ( "Items", new PropArray () );
            }

            yield return dict;
          }

          #endregion
        }


        /// <summary>
        /// Cycles through sixteen fixed AllError scenarios, one per firing every third tick
        /// (Interval 300). Each firing sends the complete Items list for that scenario.
        /// </summary>
        private class AllErrorEventGenerator : IEventGenerator
        {
          /// <summary>
          /// Source of UniqId values. It is pre-incremented, so the first entry gets 1, and it
          /// keeps growing across calls and scenarios without being reset.
          /// </summary>
          private uint _generateErrorItem_uniq = 0;
          #region "IEventGenerator メンバ"
          public uint Interval
          {
            get { return 300u; }
          }

          public string EventType
          {
            get { return "AllError"; }
          }

          /// <summary>
          /// Ignores counter; the scenario field alone chooses the content. The dictionary is
          /// filled by the switch, the scenario is advanced, and then the single dictionary is
          /// yielded.
          /// </summary>
          public IEnumerable<PropDict> ArgumentList ( uint counter )
          {
            // items, param and action are created fresh on every call, so no scenario carries over
            // entries from the one before.
            var items = new PropArray();
            var param = new PropArray();
            var action = new PropArray();
            var dict = new PropDict();

            // scenario starts at 15, so the first firing sends the three-entry billing scenario
            // and later firings run 0 through 15 in order. With Interval 300 and 50 ms ticks, a
            // full cycle of sixteen takes 48 ticks, or 2.4 s.
            switch ( scenario )
            {
              case 0:
                // Scenario 0 sends an Items key holding an empty array rather than omitting the
                // key.
                dict.Add<PropArray> ( "Items", items );//入力チェック
                break;
              //IOT
              case 1://IOT ジョブ単位EP22 主:21
                // job is scenario + 1, so JobId tells which scenario produced the entry; here it
                // is 2.
                items.Add(generateErrorItem( iot   :1,
                                             cep   :0,
                                             job   :scenario + 1,
                                             code  :1,
                                             type  :21,
                                             req   :1,
                                             pop   :0,
                                             rest  :0,
                                             d1    :0,
                                             d2    :0,
                                             d3    :0,
                                             msg   :544,
                                             sysname:"CEP",
                                             taskname:"StatCnt",
                                             param:param,
                                             action:action));
                dict.Add<PropArray> ( "Items", items );
                break;

              // The string parameter is added before the only entry is built, so that entry is
              // built with it.
              case 2://IOT パラメータエラーEP13 主:21
                param.Add(generateStrParam(index  :0,
                                           input  :0,
                                           min    :0,
                                           max    :1,
                                           current:"TestTask"));
                items.Add(generateErrorItem( iot   :1,
                                             cep   :0,
                                             job   :scenario + 1,
                                             code  :1,
                                             type  :13,
                                             req   :1,
                                             pop   :0,
                                             rest  :0,
                                             d1    :0,
                                             d2    :0,
                                             d3    :0,
                                             msg   :562,
                                             sysname:"CEP",
                                             taskname:"StatCnt",
                                             param:param,
                                             action:action));
                dict.Add<PropArray> ( "Items", items );
                break;

              // The first entry is built while param is still empty; the numeric parameter is
              // appended before the second entry, which uses the same param variable.
              case 3://IOT 装置単位EP1 主:1
                items.Add(generateErrorItem( iot   :1,
                                             cep   :0,
                                             job   :scenario + 1,
                                             code  :1,
                                             type  :1,
                                             req   :1,
                                             pop   :0,
                                             rest  :0,
                                             d1    :0,
                                             d2    :0,
                                             d3    :0,
                                             msg   :32,
                                             sysname:"CEP",
                                             taskname:"StatCnt",
                                             param:param,
                                             action:action));
                param.Add(generateParam(index  :0,
                                        type   :6,
                                        input  :0,
                                        min    :0,
                                        max    :1,
                                        current:4));
                items.Add(generateErrorItem( iot   :1,
                                             cep   :0,
                                             job   :scenario + 1,
                                             code  :1,
                                             type  :1,
                                             req   :1,
                                             pop   :0,
                                             rest  :0,
                                             d1    :0,
                                             d2    :0,
                                             d3    :0,
                                             msg   :553,
                                             sysname:"CEP",
                                             taskname:"StatCnt",
                                             param:param,
                                             action:action));
                dict.Add<PropArray> ( "Items", items );
                break;

              // Combines case 1's entry with case 2's; the string parameter is appended only after
              // the first entry has been built.
              case 4://IOT ジョブログ記録開始EP22・パラメータエラーEP13 主:21
                items.Add(generateErrorItem( iot   :1,
                                             cep   :0,
                                             job   :scenario + 1,
                                             code  :1,
                                             type  :21,
                                             req   :1,
                                             pop   :0,
                                             rest  :0,
                                             d1    :0,
                                             d2    :0,
                                             d3    :0,
                                             msg   :544,
                                             sysname:"CEP",
                                             taskname:"StatCnt",
                                             param:param,
                                             action:action));
                param.Add(generateStrParam(index  :0,
                                           input  :0,
                                           min    :0,
                                           max    :1,
                                           current:"TestTask"));
                items.Add(generateErrorItem( iot   :1,
                                             cep   :0,
                                             job   :scenario + 1,
                                             code  :1,
                                             type  :13,
                                             req   :1,
                                             pop   :0,
                                             rest  :0,
                                             d1    :0,
                                             d2    :0,
                                             d3    :0,
                                             msg   :562,
                                             sysname:"CEP",
                                             taskname:"StatCnt",
                                             param:param,
                                             action:action));
                dict.Add<PropArray> ( "Items", items );
                param = new PropArray();
                break;

              // The first two entries are built with an empty param; the numeric parameter is
              // added before the third.
              case 5://IOT ジョブ単位EP22 ・ 装置単位EP1 主:21
                items.Add(generateErrorItem( iot   :1,
                                             cep   :0,
                                             job   :scenario + 1,
                                             code  :1,
                                             type  :21,
                                             req   :1,
                                             pop   :0,
                                             rest  :0,
                                             d1    :0,
                                             d2    :0,
                                             d3    :0,
                                             msg   :544,
                                             sysname:"CEP",
                                             taskname:"StatCnt",
                                             param:param,
                                             action:action));
                items.Add(generateErrorItem( iot   :1,
                                             cep   :0,
                                             job   :scenario + 1,
                                             code  :1,
                                             type  :1,
                                             req   :1,
                                             pop   :0,
                                             rest  :0,
                                             d1    :0,
                                             d2    :0,
                                             d3    :0,
                                             msg   :32,
                                             sysname:"CEP",
                                             taskname:"StatCnt",
                                             param:param,
                                             action:action));
                param.Add(generateParam(index  :0,
                                        type   :3,
                                        input  :0,
                                        min    :0,
                                        max    :1,
                                        current:3));
                items.Add(generateErrorItem( iot   :1,
                                             cep   :0,
                                             job   :scenario + 1,
                                             code  :1,
                                             type  :1,
                                             req   :1,
                                             pop   :0,
                                             rest  :0,
                                             d1    :0,
                                             d2    :0,
                                             d3    :0,
                                             msg   :553,
                                             sysname:"CEP",
                                             taskname:"StatCnt",
                                             param:param,
                                             action:action));
                dict.Add<PropArray> ( "Items", items );
                break;

              // The entry with the string parameter is built first. param is then replaced by a
              // new array, so the next entry starts without that parameter, and the numeric
              // parameter goes into the new array before the third entry.
              case 6://IOT ジョブ単位EP22・パラメータエラーEP13・装置単位EP1 主:21
                param.Add(generateStrParam(index  :0,
                                           input  :0,
                                           min    :0,
                                           max    :1,
                                           current:"TestTask"));
                items.Add(generateErrorItem( iot   :1,
                                             cep   :0,
                                             job   :scenario + 1,
                                             code  :1,
                                             type  :13,
                                             req   :1,
                                             pop   :0,
                                             rest  :0,
                                             d1    :0,
                                             d2    :0,
                                             d3    :0,
                                             msg   :562,
                                             sysname:"CEP",
                                             taskname:"StatCnt",
                                             param:param,
                                             action:action));
                // Rebinding param gives the following entries a new, empty array instead of the
                // one holding the string parameter.
                param = new PropArray();
                items.Add(generateErrorItem( iot   :1,
                                             cep   :0,
                                             job   :scenario + 1,
                                             code  :1,
                                             type  :1,
                                             req   :1,
                                             pop   :0,
                                             rest  :0,
                                             d1    :0,
                                             d2    :0,
                                             d3    :0,
                                             msg   :32,
                                             sysname:"CEP",
                                             taskname:"StatCnt",
                                             param:param,
                                             action:action));
                param.Add(generateParam(index  :0,
                                        type   :4,
                                        input  :0,
                                        min    :0,
                                        max    :1,
                                        current:19));
                items.Add(generateErrorItem( iot   :1,
                                             cep   :0,
                                             job   :scenario + 1,
                                             code  :1,
                                             type  :1,
                                             req   :1,
                                             pop   :0,
                                             rest  :0,
                                             d1    :0,
                                             d2    :0,
                                             d3    :0,
                                             msg   :553,
                                             sysname:"CEP",
                                             taskname:"StatCnt",
                                             param:param,
                                             action:action));
                dict.Add<PropArray> ( "Items", items );
                break;

              // Same shape as case 6 but led by the type 21 entry, and the last entry's numeric
              // parameter uses type 5 with current 7.
              case 7://ジョブログ記録開始EP22・パラメータエラーEP13・装置単位EP1 主:21
                items.Add(generateErrorItem( iot   :1,
                                             cep   :0,
                                             job   :scenario + 1,
                                             code  :1,
                                             type  :21,
                                             req   :1,
                                             pop   :0,
                                             rest  :0,
                                             d1    :0,
                                             d2    :0,
                                             d3    :0,
                                             msg   :544,
                                             sysname:"CEP",
                                             taskname:"StatCnt",
                                             param:param,
                                             action:action));
                param.Add(generateStrParam(index  :0,
                                           input  :0,
                                           min    :0,
                                           max    :1,
                                           current:"TestTask"));
                items.Add(generateErrorItem( iot   :1,
                                             cep   :0,
                                             job   :scenario + 1,
                                             code  :1,
                                             type  :13,
                                             req   :1,
                                             pop   :0,
                                             rest  :0,
                                             d1    :0,
                                             d2    :0,
                                             d3    :0,
                                             msg   :562,
                                             sysname:"CEP",
                                             taskname:"StatCnt",
                                             param:param,
                                             action:action));
                param = new PropArray();
                items.Add(generateErrorItem( iot   :1,
                                             cep   :0,
                                             job   :scenario + 1,
                                             code  :1,
                                             type  :1,
                                             req   :1,
                                             pop   :0,
                                             rest  :0,
                                             d1    :0,
                                             d2    :0,
                                             d3    :0,
                                             msg   :32,
                                             sysname:"CEP",
                                             taskname:"StatCnt",
                                             param:param,
                                             action:action));
                param.Add(generateParam(index  :0,
                                        type   :5,
                                        input  :0,
                                        min    :0,
                                        max    :1,
                                        current:7));
                items.Add(generateErrorItem( iot   :1,
                                             cep   :0,
                                             job   :scenario + 1,
                                             code  :1,
                                             type  :1,
                                             req   :1,
                                             pop   :0,
                                             rest  :0,
                                             d1    :0,
                                             d2    :0,
                                             d3    :0,
                                             msg   :553,
                                             sysname:"CEP",
                                             taskname:"StatCnt",
                                             param:param,
                                             action:action));
                dict.Add<PropArray> ( "Items", items );
                break;

              //ジョブガイド
              case 8://ジョブガイド 上部エリア 件数0
                dict.Add<PropArray> ( "Items", items );//(EP_NONE)
                break;

              // One entry with req 32 and pop 3, carrying a single numeric parameter of type 7.
              case 9://ジョブガイド 上部エリア 件数1   エラーパラメータ3種類
                param.Add(generateParam(index  :0,
                                        type   :7,
                                        input  :0,
                                        min    :0,
                                        max    :1,
                                        current:3));
                items.Add(generateErrorItem( iot   :1,
                                             cep   :0,
                                             job   :scenario + 1,
                                             code  :1,
                                             type  :3,
                                             req   :32,
                                             pop   :3,
                                             rest  :0,
                                             d1    :0,
                                             d2    :0,
                                             d3    :0,
                                             msg   :564,
                                             sysname:"CEP",
                                             taskname:"StatCnt",
                                             param:param,
                                             action:action));
                dict.Add<PropArray> ( "Items", items );
                param = new PropArray();
                break;

              case 10://ジョブガイド 上部エリア 件数0  （正しく操作完了して消えるように変更）
                dict.Add<PropArray> ( "Items", items );//(EP_NONE)
                break;

              // Three entries share an empty param and action, with message ids 582, 583 and 584;
              // the middle entry uses req 1 and pop 0 instead of 32 and 3.
              case 11://ジョブガイド 上部エリア 件数3
                items.Add(generateErrorItem( iot   :1,
                                             cep   :0,
                                             job   :scenario + 1,
                                             code  :1,
                                             type  :3,
                                             req   :32,
                                             pop   :3,
                                             rest  :0,
                                             d1    :0,
                                             d2    :0,
                                             d3    :0,
                                             msg   :582,
                                             sysname:"CEP",
                                             taskname:"StatCnt",
                                             param:param,
                                             action:action));
                items.Add(generateErrorItem( iot   :1,
                                             cep   :0,
                                             job   :scenario + 1,
                                             code  :1,
                                             type  :3,
                                             req   :1,
                                             pop   :0,
                                             rest  :0,
                                             d1    :0,
                                             d2    :0,
                                             d3    :0,
                                             msg   :583,
                                             sysname:"CEP",
                                             taskname:"StatCnt",
                                             param:param,
                                             action:action));
                items.Add(generateErrorItem( iot   :1,
                                             cep   :0,
                                             job   :scenario + 1,
                                             code  :1,
                                             type  :3,
                                             req   :32,
                                             pop   :3,
                                             rest  :0,
                                             d1    :0,
                                             d2    :0,
                                             d3    :0,
                                             msg   :584,
                                             sysname:"CEP",
                                             taskname:"StatCnt",
                                             param:param,
                                             action:action));
                dict.Add<PropArray> ( "Items", items );
                param = new PropArray();
                break;

              case 12://ジョブガイド 上部エリア 件数0（正しく操作完了して消えるように変更）
                dict.Add<PropArray> ( "Items", items );//(EP_NONE)
                break;

              // The first entry gets a single action, id 1 with focus. action is then rebound, so
              // the second entry gets an empty action array, while both entries are built with the
              // same param variable.
              case 13://ジョブガイド 下部エリア メッセージボタン表示
                param.Add(generateParam(index  :0,
                                        type   :7,
                                        input  :0,
                                        min    :0,
                                        max    :1,
                                        current:3));
                action.Add(generateAction(id:1,focus:true));
                items.Add(generateErrorItem( iot   :1,
                                             cep   :0,
                                             job   :scenario + 1,
                                             code  :1,
                                             type  :3,
                                             req   :32,
                                             pop   :3,
                                             rest  :0,
                                             d1    :0,
                                             d2    :0,
                                             d3    :0,
                                             msg   :564,
                                             sysname:"CEP",
                                             taskname:"StatCnt",
                                             param:param,
                                             action:action));
                action = new PropArray();
                items.Add(generateErrorItem( iot   :1,
                                             cep   :0,
                                             job   :scenario + 1,
                                             code  :1,
                                             type  :1,
                                             req   :1,
                                             pop   :0,
                                             rest  :0,
                                             d1    :0,
                                             d2    :0,
                                             d3    :0,
                                             msg   :553,
                                             sysname:"CEP",
                                             taskname:"StatCnt",
                                             param:param,
                                             action:action));
                dict.Add<PropArray> ( "Items", items );
                param = new PropArray();
                break;

              // Like case 13 but the first entry gets three actions, with focus on the third, id
              // 3.
              case 14://ジョブガイド 下部エリア メッセージボタン表示
                param.Add(generateParam(index  :0,
                                        type   :7,
                                        input  :0,
                                        min    :0,
                                        max    :1,
                                        current:3));
                action.Add(generateAction(id:1,focus:false));
                action.Add(generateAction(id:2,focus:false));
                action.Add(generateAction(id:3,focus:true));
                items.Add(generateErrorItem( iot   :1,
                                             cep   :0,
                                             job   :scenario + 1,
                                             code  :1,
                                             type  :3,
                                             req   :32,
                                             pop   :3,
                                             rest  :0,
                                             d1    :0,
                                             d2    :0,
                                             d3    :0,
                                             msg   :564,
                                             sysname:"CEP",
                                             taskname:"StatCnt",
                                             param:param,
                                             action:action));
                action = new PropArray();
                items.Add(generateErrorItem( iot   :1,
                                             cep   :0,
                                             job   :scenario + 1,
                                             code  :1,
                                             type  :1,
                                             req   :1,
                                             pop   :0,
                                             rest  :0,
                                             d1    :0,
                                             d2    :0,
                                             d3    :0,
                                             msg   :553,
                                             sysname:"CEP",
                                             taskname:"StatCnt",
                                             param:param,
                                             action:action));
                dict.Add<PropArray> ( "Items", items );
                param = new PropArray();
                break;
              
              // Three entries with job ids 16, 17 and 18 (scenario + 1, + 2, + 3) and distinct
              // code, type and message values. This is the scenario sent on the first firing.
              case 15://料金課金
                items.Add(generateErrorItem( iot   :1,
                                             cep   :0,
                                             job   :scenario + 1,
                                             code  :67260702,
                                             type  :30,
                                             req   :1,
                                             pop   :0,
                                             rest  :0,
                                             d1    :0,
                                             d2    :0,
                                             d3    :0,
                                             msg   :30,
                                             sysname:"CEP",
                                             taskname:"StatCnt",
                                             param:param,
                                             action:action));
                items.Add(generateErrorItem( iot   :1,
                                             cep   :0,
                                             job   :scenario + 2,
                                             code  :33587242,
                                             type  :12,
                                             req   :1,
                                             pop   :0,
                                             rest  :0,
                                             d1    :0,
                                             d2    :0,
                                             d3    :0,
                                             msg   :12,
                                             sysname:"CEP",
                                             taskname:"StatCnt",
                                             param:param,
                                             action:action));
                items.Add(generateErrorItem( iot   :1,
                                             cep   :0,
                                             job   :scenario + 3,
                                             code  :50614289,
                                             type  :10,
                                             req   :1,
                                             pop   :0,
                                             rest  :0,
                                             d1    :0,
                                             d2    :0,
                                             d3    :0,
                                             msg   :10,
                                             sysname:"CEP",
                                             taskname:"StatCnt",
                                             param:param,
                                             action:action));
                dict.Add<PropArray> ( "Items", items );
                break;
              default:
                break;
            }
            // Advanced before the yield, so the next firing moves on even if the consumer stops
            // enumerating after this dictionary; 15 wraps to 0.
            scenario = (scenario + 1) % 16;

            yield return dict;
          }
          #endregion
          /// <summary>
          /// The field initializer sets 15 at construction, so the first call runs the case 15
          /// scenario.
          /// </summary>
          uint scenario = 15;

          /// <summary>
          /// ERRORステータスの作成
          /// </summary>
          /// <param name="iot">IotId</param>
          /// <param name="cep">CepId</param>
          /// <param name="job">JobId</param>
          /// <param name="code">Code</param>
          /// <param name="type">Type</param>
          /// <param name="req">Request</param>
          /// <param name="pop">Popup</param>
          /// <param name="rest">Resetable</param>
          /// <param name="d1">DetailCode1</param>
          /// <param name="d2">DetailCode2</param>
          /// <param name="d3">DetailCode3</param>
          /// <param name="msg">LogMsgID</param>
          /// <param name="sysname">SysName</param>
          /// <param name="taskname">TaskName</param>
          /// <param name="param">Param(PropArray)</param>
          /// <param name="action">Action(PropArray)</param>
          /// <returns></returns>
          private PropDict generateErrorItem(uint iot
                                             ,uint cep
                                             ,uint job
                                             ,uint code
                                             ,uint type
                                             ,uint req
                                             ,uint pop
                                             ,uint rest
                                             ,uint d1
                                             ,uint d2
                                             ,uint d3
                                             ,uint msg
                                             ,string sysname
                                             ,string taskname
                                             ,PropArray param
                                             ,PropArray action)
          {
            // Packs the arguments into one entry under fixed key names, with msg stored as MsgId
            // and a new UniqId stored first.
            var dict=new PropDict();
            // Pre-increment means each entry built gets a different UniqId starting at 1; case 15
            // alone uses three.
            dict.Add<uint>   ("UniqId"       ,++_generateErrorItem_uniq );
            dict.Add<uint>   ("IotId"        ,iot       );
            dict.Add<uint>   ("CepId"        ,cep       );
            dict.Add<uint>   ("JobId"        ,job       );
            dict.Add<uint>   ("Code"         ,code      );
            dict.Add<uint>   ("Type"         ,type      );
            dict.Add<uint>   ("Request"      ,req       );
            dict.Add<uint>   ("Popup"        ,pop       );
            dict.Add<uint>   ("Resetable"    ,rest      );
            dict.Add<uint>   ("DetailCode1"  ,d1        );
            dict.Add<uint>   ("DetailCode2"  ,d2        );
            dict.Add<uint>   ("DetailCode3"  ,d3        );
            dict.Add<string> ("SysName"      ,sysname   );
            dict.Add<string> ("TaskName"     ,taskname  );
            dict.Add<uint>   ("MsgId"        ,msg       );
            dict.Add<PropArray>("Param"      ,param     );
            dict.Add<PropArray>("Action"     ,action    );
            return dict;
          }

          /// <summary>
          /// 入力可能情報(string)の作成
          /// </summary>
          /// <param name="index">index</param> //入力要求情報のindex
          /// <param name="input">input</param> //入力可能
          /// <param name="min">min</param> //最小文字
          /// <param name="max">max</param> //最大文字
          /// <param name="current">current</param> //カレント値
          /// <returns></returns>
          private PropDict generateStrParam(uint index
                                            ,uint input
                                            ,uint min
                                            ,uint max
                                            ,string current)
          {
            // String parameters are marked with type 2, whereas generateParam takes its type from
            // the caller. current is a string here and a uint there.
            var dict=new PropDict();
            dict.Add<uint>   ("index"        ,index     );
            dict.Add<uint>   ("type"         ,2         );
            dict.Add<uint>   ("input"        ,input     );
            dict.Add<uint>   ("min"          ,min       );
            dict.Add<uint>   ("max"          ,max       );
            dict.Add<string> ("current"      ,current   );
            return dict;
          }

          /// <summary>
          /// 入力可能情報(number)の作成
          /// </summary>
          /// <param name="index">index</param> //入力要求情報のindex
          /// <param name="type">type</param> //パラメータ情報の種類
          /// <param name="input">input</param> //入力可能
          /// <param name="min">min</param> //最小文字
          /// <param name="max">max</param> //最大文字
          /// <param name="current">current</param> //カレント値
          /// <returns></returns>
          private PropDict generateParam(uint index
                                         ,uint type
                                         ,uint input
                                         ,uint min
                                         ,uint max
                                         ,uint current)
          {
            var dict=new PropDict();
            dict.Add<uint>   ("index"        ,index     );
            dict.Add<uint>   ("type"         ,type      );
            dict.Add<uint>   ("input"        ,input     );
            dict.Add<uint>   ("min"          ,min       );
            dict.Add<uint>   ("max"          ,max       );
            dict.Add<uint>   ("current"      ,current   );
            return dict;
          }

          /// <summary>
          /// ボタン情報の作成
          /// </summary>
          /// <param name="id">id</param> //ボタンID
          /// <param name="focus">focus</param> //フォーカス
          /// <returns></returns>
          private PropDict generateAction(uint id
                                         ,bool focus)
          {
            // An action entry holding a button id and a flag for whether it has focus.
            var dict=new PropDict();
            dict.Add<uint>   ("id"           ,id        );
            dict.Add<bool>   ("focus"        ,focus     );
            return dict;
          }
        }




        /// <summary>
        /// Reports a GatewayIpdsStatus Status that steps from 0 to 7 and wraps, one step per tick.
        /// </summary>
        private class IpdsStatusEventGenerator : IEventGenerator
        {
          /// <summary>
          /// Rebuilt on every call, so the field only ever holds the most recently yielded
          /// dictionary.
          /// </summary>
          private PropDict prop;
          /// <summary>
          /// The next Status to report, kept within 0..7 by the reset below.
          /// </summary>
          private int _count;


          #region "IEventGenerator メンバ"
          public uint Interval
          {
            get { return 100u; }
          }

          public string EventType
          {
            get { return "GatewayIpdsStatus"; }
          }

          public IpdsStatusEventGenerator()
          {
          }

          /// <summary>
          /// Reports the current count, then advances it, resetting after 7, so successive ticks
          /// give 0, 1, ..., 7, 0.
          /// </summary>
          public IEnumerable<PropDict> ArgumentList (uint counter)
          {
            prop = new PropDict();

            prop.Add<int> ( "Status", _count);

            _count++;
            if (_count > 7) _count = 0;
              yield return prop;
          }

        #endregion
        }

        /// <summary>
        /// Simulates a pipeline of five jobs moving through PreRipping, Ripping, Ripped, Printing
        /// and then Completed or Error. It keeps the JobServiceMock dummy jobs in step with the
        /// JobStatus events it emits every tick.
        /// </summary>
        private class JobEventGenerator : IEventGenerator
        {
          private EventServiceMock _mock;
          #region "IEventGenerator メンバ"
          public uint Interval
          {
            get { return 100u; }
          }

          public string EventType
          {
            get { return "JobStatus"; }
          }

          /// <summary>
          /// Number of jobs in the pipeline at once. New jobs get ids ACTIVE_JOBS above the oldest,
          /// and the base 200 - ACTIVE_JOBS makes the first new job 200.
          /// </summary>
          public readonly uint ACTIVE_JOBS = 5;

          public JobEventGenerator (EventServiceMock mock )
          {
            _mock = mock;
          }

          /// <summary>
          /// Every ten ticks form one cycle. On the first tick of a cycle, the window of five jobs
          /// moves one stage and a new job is added; on the other nine, page counts rise for the
          /// printing and ripping jobs. The job and printer services are found through
          /// ServiceLocator and are expected to be the mock types.
          /// </summary>
          public IEnumerable<PropDict> ArgumentList (uint counter)
          {
            // `as` gives null when the registered job service is not a JobServiceMock, and the
            // first call through it would then throw.
            var jobService = ServiceLocator.Job as JobServiceMock;
            // counter is at least 100 here, so now starts at 0; counter 100 gives now 0 and
            // counter 1100 gives now 10.
            var now = counter / Interval - 1;
            // offsetted is the oldest job in the window: 195 for now 0..9 and 196 for now 10..19.
            // A cycle adds job offsetted + 5, and the next window starts one higher, so that job
            // becomes the PreRipping job next cycle and every job moves one stage per cycle.
            var offsetted = ( now / 10 ) + 200 - ACTIVE_JOBS;

            switch ( now % 10 )
            {
              case 0:
                // Each job's dummy entry is updated just before its event is yielded, so the
                // update and the dispatch of that event happen together during enumeration.
                jobService.UpdateDummyJobStatus ( offsetted, JobStatus.Completed,
                                                 null, null );
                var param = new PropDict ();
                param.Add<uint> ( "Id", offsetted );
                param.Add<uint> ( "MemberId", 0 );
                // The oldest job ends as Completed unless its id is a multiple of 5 and not of 23;
                // e.g. 195 ends in Error, while 196 and 230 complete.
                if (offsetted % 5 != 0 || offsetted % 23 == 0) {
                  param.Add<int> ("Status", (int)(JobStatus.Completed));
                  param.Add<DateTime> ("PrintEndDate", DateTime.Now);
                } else {
                  param.Add<int> ("Status", (int)(JobStatus.Error));
                  param.Add<DateTime> ("ErrorDate", DateTime.Now);
                  // Error details come from offsetted % 3. 195 gives remainder 0, so classes 1, 10
                  // and 100, message 717 and level 1.
                  if (offsetted % 3 == 0) {
                    param.Add<uint> ("ErrorLargeClass", 1);
                    param.Add<uint> ("ErrorMiddleClass", 10);
                    param.Add<uint> ("ErrorSmallClass", 100);
                    param.Add<uint> ("ErrorMsgID", 717);
                    param.Add<uint> ("ErrorLevel", 1); // engw
                  } else if (offsetted % 3 == 1) {
                    param.Add<uint> ("ErrorLargeClass", 3);
                    param.Add<uint> ("ErrorMiddleClass", 30);
                    param.Add<uint> ("ErrorSmallClass", 300);
                    param.Add<uint> ("ErrorMsgID", 682);
                    param.Add<uint> ("ErrorLevel", 0); // error
                  } else {
                    param.Add<uint> ("ErrorLargeClass", 5);
                    param.Add<uint> ("ErrorMiddleClass", 50);
                    param.Add<uint> ("ErrorSmallClass", 500);
                    param.Add<uint> ("ErrorMsgID", 698);
                    param.Add<uint> ("ErrorLevel", 2); // warning
                  }
                }
                yield return param;

                jobService.UpdateDummyJobStatus ( offsetted + 1, JobStatus.Printing,
                                                 null, null );
                var param1 = new PropDict ();
                param1.Add<uint> ( "Id", offsetted + 1 );
                param1.Add<uint> ( "MemberId", 0 );
                // The printing job starts with all 10 of 10 pages ripped; its printed count then
                // climbs over the next nine ticks.
                param1.Add<int> ( "Status", (int)( JobStatus.Printing ) );
                param1.Add<uint> ( "RippedPageCount", 10 );
                param1.Add<uint> ( "TotalPageCount", 10 );
                param1.Add<DateTime> ( "PrintStartDate", DateTime.Now );
                yield return param1;

                jobService.UpdateDummyJobStatus ( offsetted + 2, JobStatus.Ripped,
                                                 null, null );
                var param2 = new PropDict ();
                param2.Add<uint> ( "Id", offsetted + 2 );
                param2.Add<uint> ( "MemberId", 0 );
                param2.Add<int> ( "Status", (int)( JobStatus.Ripped ) );
                param2.Add<uint> ( "HaveRun", 2 );
                param2.Add<uint> ( "RippedPageCount", 10 );
                param2.Add<uint> ( "TotalPageCount", 10 );
                param2.Add<DateTime> ( "RipEndDate", DateTime.Now );
                yield return param2;

                jobService.UpdateDummyJobStatus ( offsetted + 3, JobStatus.Ripping,
                                                 null, null );
                var param3 = new PropDict ();
                param3.Add<uint> ( "Id", offsetted + 3 );
                param3.Add<uint> ( "MemberId", 0 );
                param3.Add<int> ( "Status", (int)( JobStatus.Ripping ) );
                // The ripping job starts with TotalPageCount 0; a total of 10 is sent on the
                // following tick.
                param3.Add<uint> ( "TotalPageCount", 0 );
                param3.Add<DateTime> ( "RipStartDate", DateTime.Now );
                yield return param3;

                jobService.UpdateDummyJobStatus ( offsetted + 4, JobStatus.PreRipping,
                                                 null, null );
                var param4 = new PropDict ();
                param4.Add<uint> ( "Id", offsetted + 4 );
                param4.Add<uint> ( "MemberId", 0 );
                param4.Add<int> ( "Status", (int)( JobStatus.PreRipping ) );
                yield return param4;

                // The name uses offsetted rather than the new job's id, padded with D5, and its
                // extension is chosen by parity: 195 gives foobar00195.ps and 196 gives
                // foobar00196.pdf.
                string name = string.Format ( "foobar{0:D5}.{1}",offsetted, offsetted%2==0 ? "pdf" : "ps" );
                var fmt = (CommonInfoEnum.COMM_INPUT_FILE)( offsetted%2==0 ? (int)CommonInfoEnum.COMM_INPUT_FILE.PDF : (int)CommonInfoEnum.COMM_INPUT_FILE.PS);
                // IMAGE_SHIFT is chosen only when the new job's id, offsetted + 5, is a multiple
                // of 23; e.g. offsetted 225 gives id 230.
                CepJobInformationEnum.JOB_INFO_JOB_TYPE jobType = (CepJobInformationEnum.JOB_INFO_JOB_TYPE)(((offsetted+5)%23==0) ? (int)CepJobInformationEnum.JOB_INFO_JOB_TYPE.IMAGE_SHIFT : (int)CepJobInformationEnum.JOB_INFO_JOB_TYPE.NORMAL);
                uint memberId = 0;
                // Security print applies when offsetted % 15 is 0 and auth job when it is 14, so
                // no job is both.
                bool securityPrint = (offsetted%15==0 ? true : false);
                bool authJob = (offsetted%15==14 ? true : false);
                // HaveRun and HaveBep are remainders clipped to 0..2. For offsetted 198, 198 % 5 =
                // 3 is clipped to 0, and 198 % 6 = 0 stays 0.
                uint HaveRun = offsetted%5;
                if (HaveRun>2)
                  HaveRun=0;
                uint HaveBep = offsetted%6;
                if (HaveBep>2)
                  HaveBep=0;
                bool havePSPF=(offsetted%18==5 ? true : false);
                bool haveRippedTiff=(offsetted%12==0 ? true : false);
                bool HaveRippedPDF=(offsetted%9==0 ? true : false);
                bool HaveThumbnailInfo=(offsetted%10==0 ? true : false);
                // Spreads jobs over printers 1 to IotCount. The direct cast throws if the printer
                // service is not the mock, and IotCount must be nonzero. With 2 printers, job 195
                // goes to printer 2.
                uint iotId = offsetted % ((PrinterServiceMock)(ServiceLocator.Printer)).IotCount + 1;
                PropDict param5 = new PropDict ();
                // The new job's id is offsetted + 5, while most of its other fields are derived
                // from offsetted.
                param5.Add<uint>   ("Id"              ,offsetted+ACTIVE_JOBS );
                param5.Add<uint>   ("IotId"           ,iotId  );
                // Size grows with the job number: 195 × 1024 = 199680.
                param5.Add<ulong>  ("Size"            ,offsetted * 1024UL );
                param5.Add<string> ("Name"            ,name   );
                param5.Add<string> ("Owner"           ,"anonymous"                         );
                param5.Add<string> ("LogicalPrinter"  ,"LP"+(offsetted%10)                 );
                param5.Add<string> ("Template"        ,"Template"+(offsetted%10)           );
                param5.Add<int>    ("Status"          ,2                                   );
                param5.Add<uint>   ("Format"          ,(uint)fmt                           );
                param5.Add<DateTime> ("ReceivedDate"  ,DateTime.Now                        );
                param5.Add<uint>   ("RippedPageCount" ,0                                   );
                param5.Add<uint>   ("PrintedPageCount",0                                   );
                param5.Add<uint>   ("TotalPageCount"  ,0                                   );
                param5.Add<uint>   ("PrintedCopyCount",0                                   );
                // Every tenth job (offsetted % 10 == 0) asks for 100 copies; the rest ask for 1.
                if (offsetted % 10 == 0)
                {
                  param5.Add<ushort> ("TotalCopyCount"  ,100                               );
                }
                else
                {
                  param5.Add<ushort> ("TotalCopyCount"  ,1                                 );
                }

                // Tags are joined with commas in a fixed order, one for each listed divisor of
                // offsetted. For example, 198 yields TAG_1,TAG_2,TAG_4,TAG_6,TAG_8, and 216 yields
                // all eight.
                string tag="";
                if (offsetted%2==0)  {
                  tag += "TAG_1";
                }
                if (offsetted%3==0) {
                  if (tag.Length != 0) tag+=",";
                  tag += "TAG_2";
                }
                if (offsetted%4==0) {
                  if (tag.Length != 0) tag+=",";
                  tag += "TAG_3";
                }
                if (offsetted%6==0) {
                  if (tag.Length != 0) tag+=",";
                  tag += "TAG_4";
                }
                if (offsetted%8==0) {
                  if (tag.Length != 0) tag+=",";
                  tag += "TAG_5";
                }
                if (offsetted%9==0) {
                  if (tag.Length != 0) tag+=",";
                  tag += "TAG_6";
                }
                if (offsetted%12==0) {
                  if (tag.Length != 0) tag+=",";
                  tag += "TAG_7";
                }
                if (offsetted%18==0) {
                  if (tag.Length != 0) tag+=",";
                  tag += "TAG_8";
                }
                // A number with none of these divisors, such as 197, gets no Tag key at all rather
                // than an empty string.
                if (tag.Length != 0) {
                  param5.Add<string> ("Tag"   ,tag                                 );
                }
                param5.Add<uint>   ("JobType"         ,(uint)jobType                       );
                param5.Add<uint>   ("MemberId"        ,memberId                              );
                param5.Add<bool>   ("SecurityPrint"   ,securityPrint                         );
                param5.Add<bool>   ("AuthJob"         ,authJob                         );
                param5.Add<uint>   ("HaveRun"         ,HaveRun                               );
                param5.Add<uint>   ("HaveBep"         ,HaveBep                           );
                param5.Add<bool>( "HavePSPF"          ,havePSPF                            );
                param5.Add<bool>( "HaveRippedTiff"    ,haveRippedTiff                      );
                param5.Add<bool>( "HaveRippedPDF"     ,HaveRippedPDF                       );
                param5.Add<bool>( "HaveThumbnailInfo" ,HaveThumbnailInfo                   );
                // RipMode is 1 when offsetted is divisible by 3 and 0 otherwise.
                if (offsetted %3 ==0) {
                  param5.Add<uint> ("RipMode",1);
                } else {
                  param5.Add<uint> ("RipMode",0);
                }

                // Added to the job service before the event is yielded, so the job already exists
                // there when its event is dispatched.
                jobService.AddDummyJob ( param5 );
                yield return param5;
                break;

              default:
                // On ticks 1..9 of a cycle, the printing job (offsetted + 1) and the ripping job
                // (offsetted + 3) report page count now % 10 + 1, reaching 10 on the ninth tick to
                // match their totals of 10. The printed count is passed as the fourth argument and
                // the ripped count as the third.
                jobService.UpdateDummyJobStatus ( offsetted + 1, null,
                                                 null, ( now % 10 ) + 1 );
                var param1_progr = new PropDict ();
                param1_progr.Add<uint> ( "Id", offsetted + 1 );
                param1_progr.Add<uint> ( "MemberId", 0 );
                param1_progr.Add<uint> ( "PrintedPageCount", ( now % 10 ) + 1 );
                param1_progr.Add<int> ( "PPM", 60 );
                // Totals are sent only on the first progress tick of a cycle, when the count is 2.
                if ( ( now % 10 ) == 1 )
                {
                  param1_progr.Add<uint> ( "TotalPrintCount", 10 );
                }
                yield return param1_progr;

                jobService.UpdateDummyJobStatus ( offsetted + 3, null,
                                                 ( now % 10 ) + 1, null );
                var param3_progr = new PropDict ();
                param3_progr.Add<uint> ( "Id", offsetted + 3 );
                param3_progr.Add<uint> ( "MemberId", 0 );
                param3_progr.Add<uint> ( "RippedPageCount", ( now % 10 ) + 1 );
                param3_progr.Add<int> ( "RPM", 60 );
                if ( ( now % 10 ) == 1 )
                {
                  param3_progr.Add<uint> ( "TotalPageCount", 10 );
                }
                yield return param3_progr;
                break;
            }
          }

          #endregion
        }


        /// <summary>
        /// Every ten ticks emits one GetJobHistoryResult holding the current dummy jobs followed by
        /// five fixed history entries.
        /// </summary>
        private class JobHistoryEventGenerator : IEventGenerator
        {
          #region "IEventGenerator メンバ"
          public uint Interval
          {
            get { return 1000u; }
          }

          public string EventType
          {
            get { return "GetJobHistoryResult"; }
          }

          /// <summary>
          /// The list starts with every dummy job held by JobServiceMock, which the Job generator
          /// keeps filling. Five entries are then appended that differ only in SubId and the values
          /// derived from i.
          /// </summary>
          public IEnumerable<PropDict> ArgumentList ( uint counter )
          {
            JobServiceMock jobService = ServiceLocator.Job as JobServiceMock;
            PropArray param = new PropArray();//Array作成

            // Dummy jobs appear in the order GetDummyJobs returns them, ahead of the synthetic
            // entries.
            foreach (var job in jobService.GetDummyJobs())
            {
                param.Add(job);
            }
            string name;

            for ( uint i = 0u; i < 5u; i++ )
            {
              name = "MixSizeJob.ps";
              CommonInfoEnum.COMM_INPUT_FILE   format     = CommonInfoEnum.COMM_INPUT_FILE.PS;
              JobStatus status                            = JobStatus.Held;
              CepJobInformationEnum.JOB_INFO_JOB_TYPE jobType = CepJobInformationEnum.JOB_INFO_JOB_TYPE.NORMAL;
              uint memberId                               = 0;
              uint iotId                                  = 1u;
              bool securityPrint                          = false;
              bool authJob                                = false;
              string authUser                        = "";
              string authPasswd                        = "";
              uint HaveRun                                = 0u;
              if (HaveRun>2)
                HaveRun=0;
              uint HaveBep                                = 0u;
              bool havePSPF                               = false;
              bool haveRippedTiff                         = false;
              bool HaveRippedPDF                          = false;
              bool HaveThumbnailInfo                      = false;
              PropDict param2 = new PropDict ();
              // All five entries share Id 999 and are told apart by SubId 1..5.
              param2.Add<uint>   ("Id"              ,999               );
              param2.Add<uint>   ("IotId"           ,iotId             );
              param2.Add<ulong>  ("Size"            ,1022976           );
              param2.Add<string> ("Owner"           ,"anonymous"           );
              param2.Add<int>    ("Status"          ,(int)(status)         );
              param2.Add<uint>   ("Format"          ,(uint)format          );
              param2.Add<DateTime> ("ReceivedDate"  ,DateTime.Now          );
              param2.Add<uint>   ("RippedPageCount" ,0                     );
              param2.Add<uint>   ("PrintedPageCount",0                     );
              param2.Add<uint>   ("TotalPageCount"  ,35                     );
              param2.Add<uint>   ("PrintedCopyCount",0                     );
              param2.Add<ushort> ("TotalCopyCount"  ,1                     );
              param2.Add<uint>   ("RipMode"         ,0                     );
              // Dates are spaced 999 s apart from one shared now: rip start +999, rip end +1998,
              // print start +2997, and print end and history +3996.
              var dt =DateTime.Now;
              param2.Add<DateTime> ("RipStartDate"  ,dt.AddSeconds(999  ));
              param2.Add<DateTime> ("RipEndDate"    ,dt.AddSeconds(1998 ));
              param2.Add<DateTime> ("PrintStartDate",dt.AddSeconds(2997 ));
              param2.Add<DateTime> ("PrintEndDate"  ,dt.AddSeconds(3996 ));
              param2.Add<DateTime> ("HistoryDate"   ,dt.AddSeconds(3996 ));
              param2.Add<string> ("Tag"             ,"TAG_999"         );
              param2.Add<uint>   ("JobType"         ,(uint)jobType       );
              param2.Add<uint>   ("MemberId"        ,memberId          );
              param2.Add<bool>   ("SecurityPrint"   ,securityPrint     );
              param2.Add<bool>   ("AuthJob"         ,authJob           );
              param2.Add<string>   ("AuthUser"      ,authUser          );
              param2.Add<string>   ("AuthPasswd"    ,authPasswd        );
              param2.Add<uint>   ("HaveRun"         ,HaveRun           );
              param2.Add<uint>   ("HaveBep"         ,HaveBep           );
              param2.Add<bool>   ("HavePSPF"        ,havePSPF          );
              param2.Add<bool>   ("HaveRippedTiff"  ,haveRippedTiff    );
              param2.Add<bool>   ("HaveRippedPDF"   ,HaveRippedPDF     );
              param2.Add<bool>   ("HaveThumbnailInfo",HaveThumbnailInfo);
              param2.Add<string> ("Name"            ,name              );
              param2.Add<uint>   ("SubId"           ,i+1               );
              param2.Add<uint>   ("HistoryStatus"   ,1                 );
              param2.Add<string> ("LogicalPrinter"  ,"LP_999"          );
              CommonInfoEnum.COMM_COLOR_MODE mode =
                CommonInfoEnum.COMM_COLOR_MODE.MODE_COLOR           ;
              param2.Add<uint>( "ColorMode"         ,(uint)mode      );
              param2.Add<uint>( "BackSideColorMode" ,5               );
              param2.Add<string>( "StockName"       ,"Scock999"      );
              param2.Add<uint>( "PaperType"         ,1               );
              param2.Add<uint>( "PaperColor"        ,1               );
              param2.Add<uint>( "PaperWeight"       ,1               );
              // Values for i = 0..4: PaperSize 1..5, ColorPageCount 0, 2, 4, 6, 8, MonoPageCount
              // 1..5, and ink amounts of i times 1000 through 8000. The first entry's ink values
              // are therefore all 0.
              param2.Add<uint>( "PaperSize"         ,(i % 20) + 1    );
              param2.Add<uint>( "PaperSize_X"       ,168378          );
              param2.Add<uint>( "PaperSize_Y"       ,119055          );
              param2.Add<uint>( "DuplexMode"        ,1               );
              param2.Add<uint>( "ColorPageCount"    ,2 * i           );
              param2.Add<uint>( "MonoPageCount"     ,i + 1           );
              param2.Add<uint>( "Nup"               ,2               );
              param2.Add<bool>( "CoverPage"         ,false           );
              param2.Add<string>( "Account"         ,"アカウント999"     );
              param2.Add<string>( "Comment"         ,"コメント999"       );
              param2.Add<ulong>( "InkFrontK"        ,i*1000        );
              param2.Add<ulong>( "InkFrontC"        ,i*2000        );
              param2.Add<ulong>( "InkFrontM"        ,i*3000        );
              param2.Add<ulong>( "InkFrontY"        ,i*4000        );
              param2.Add<ulong>( "InkBackK"         ,i*5000        );
              param2.Add<ulong>( "InkBackC"         ,i*6000        );
              param2.Add<ulong>( "InkBackM"         ,i*7000        );
              param2.Add<ulong>( "InkBackY"         ,i*8000        );
              param.Add<PropDict> ( param2 );
            }

            // The list is wrapped with ClientID 1 and Result 0.
            PropDict param5 = new PropDict ();
            param5.Add<int> ( "ClientID", 1 );
            param5.Add<int> ( "Result", 0 );
            param5.Add<PropArray> ( "List", param );

            yield return param5;
          }

          #endregion
        }

        /// <summary>
        /// Every 30 ticks reports queue 0, with JobAccept and JobProcess always equal and
        /// alternating on each firing.
        /// </summary>
        private class QueueEventGenerator : IEventGenerator
        {
          #region "IEventGenerator メンバ"
          public uint Interval
          {
            get { return 3000u; }
          }

          public string EventType
          {
            get { return "Queue"; }
          }

          public IEnumerable<PropDict> ArgumentList (uint counter)
          {
            var dict = new PropDict ();
            dict.Add<int> ( "Id", 0 );
            // True only when counter is a multiple of 6000: false at 3000, true at 6000, false at
            // 9000.
            dict.Add<bool> ( "JobAccept", ( counter % ( Interval * 2 ) == 0 ) ? true : false );
            dict.Add<bool> ( "JobProcess", ( counter % ( Interval * 2 ) == 0 ) ? true : false );
            yield return dict;
          }

          #endregion
        }

        /// <summary>
        /// Every ten ticks reports printer 1's status, following a ten-step cycle.
        /// </summary>
        private class PrinterEventGenerator : IEventGenerator
        {
          #region "IEventGenerator メンバ"
          public uint Interval
          {
            get { return 1000u; }
          }

          public string EventType
          {
            get { return "PrinterStatus"; }
          }

          public IEnumerable<PropDict> ArgumentList (uint counter)
          {
            PrinterStatus prtStatus;
            PrinterStatus prtStatus_HOUX;
            SystemStatus sysStatus;

            // n = counter / 1000, taken modulo 10, picks the phase: 0–3 Printing, 4–5 Idle, 6–7
            // Sleep with PrinterStatus_HOUX set to PrintStop, and 8–9 Error. For example, counter
            // 7000 gives Sleep. A full cycle covers 100 ticks.
            switch ( ( counter / Interval ) % 10 )
            {
              case 0:
              case 1:
              case 2:
              case 3:
                prtStatus = PrinterStatus.Printing;
                prtStatus_HOUX = PrinterStatus.Printing;
                sysStatus = SystemStatus.IotPrint;
                break;
              case 4:
              case 5:
                prtStatus = PrinterStatus.Idle;
                prtStatus_HOUX = PrinterStatus.Idle;
                sysStatus = SystemStatus.IotReady;
                break;
              case 6:
              case 7:
                prtStatus = PrinterStatus.Sleep;
                prtStatus_HOUX = PrinterStatus.PrintStop;
                sysStatus = SystemStatus.IotSleep;
                break;
              // default shares the Error branch so that all three locals are definitely assigned
              // on every path, as the compiler requires.
              default:
              case 8:
              case 9:
                prtStatus = PrinterStatus.Error;
                prtStatus_HOUX = PrinterStatus.Error;
                sysStatus = SystemStatus.IotDown;
                break;
            }

            PropDict dict = new PropDict ();
            dict.Add<uint> ( "IotId", 1 );
            dict.Add<int> ( "PrinterStatus", (int)prtStatus );
            dict.Add<int> ( "PrinterStatus_HOUX", (int)prtStatus_HOUX );
            dict.Add<int> ( "SystemStatus", (int)sysStatus );
            // The remaining flags are false on every report.
            dict.Add<bool> ( "JobProcessStop", false );
            dict.Add<bool> ( "FontDownload", false );
            dict.Add<bool> ( "BackupRestore", false );
            dict.Add<bool> ( "Emergency", false );

            yield return dict;
          }

          #endregion
        }

        /// <summary>
        /// Every third tick sends PrinterInfo carrying only IotId 1.
        /// </summary>
        private class FeederListEventGenerator : IEventGenerator
        {
          #region "IEventGenerator メンバ"
          public uint Interval
          {
            get { return 300u; }
          }

          public string EventType
          {
            get { return "PrinterInfo"; }
          }

          public IEnumerable<PropDict> ArgumentList (uint counter)
          {
            PropDict dict = new PropDict ();
            dict.Add<uint> ("IotId", 1);
            yield return dict;
          }

          #endregion
        }

        /// <summary>
        /// Every ten ticks reports LogCollectEnd with Result COMM_ACCEPTED.
        /// </summary>
        private class CollectLogResultEventGenerator : IEventGenerator
        {
          #region "IEventGenerator メンバ"
          public uint Interval
          {
            get { return 1000u; }
          }

          public string EventType
          {
            get { return "LogCollectEnd"; }
          }

          public IEnumerable<PropDict> ArgumentList (uint counter)
          {
            PropDict dict = new PropDict ();
            dict.Add<int> ("Result", (int)CommonInfoEnum.COMM_RES.COMM_ACCEPTED);
            yield return dict;
          }

          #endregion
        }

        /// <summary>
        /// Same payload as the CollectLogResult generator, but under type LogCollectRequest and
        /// with Interval 3000.
        /// </summary>
        private class CollectLogRequestEventGenerator : IEventGenerator
        {
          #region "IEventGenerator メンバ"
          public uint Interval
          {
            get { return 3000u; }
          }

          public string EventType
          {
            get { return "LogCollectRequest"; }
          }

          public IEnumerable<PropDict> ArgumentList (uint counter)
          {
            PropDict dict = new PropDict ();
            dict.Add<int> ("Result", (int)CommonInfoEnum.COMM_RES.COMM_ACCEPTED);
            yield return dict;
          }

          #endregion
        }

        /// <summary>
        /// Every third tick reports four usage figures that move with a value cycling 1..9, 0, and
        /// flags each figure that is at or above 90.
        /// </summary>
        private class DiskInfoEventGenerator : IEventGenerator
        {
          /// <summary>
          /// Static, so the cycle position is shared by every instance of this generator.
          /// </summary>
          private static int _diskCount = 0;

          #region "IEventGenerator メンバ"
          public uint Interval
          {
            get { return 300u; }
          }

          public string EventType
          {
            get { return "DiskInfo"; }
          }

          public IEnumerable<PropDict> ArgumentList (uint counter)
          {
            // Advanced before use, so the first report uses 1 and the sequence runs 1, 2, ..., 9,
            // 0, 1 and so on.
            _diskCount = (_diskCount + 1) % 10;

            // With d = _diskCount: RS = 10d, SP = 50 + 5d, RP = 30 + 7d and BE = 100 − 10d. For d
            // 9 these are 90, 95, 93 and 10.
            int RS = _diskCount * 10;
            int SP = 50 + _diskCount * 5;
            int RP = 30 + _diskCount * 7;
            int BE = 100 - _diskCount * 10;

            const int LIMIT = 90;
            int RS_status = 0;
            int SP_status = 0;
            int RP_status = 0;
            int BE_status = 0;
            // A status becomes 1 when its figure reaches LIMIT: RS only at d 9, SP at d 8 or 9, RP
            // at d 9, and BE at d 0 or 1. For example, d 9 flags RS, SP and RP but not BE.
            if ( RS >= LIMIT ) { RS_status = 1; }
            if ( SP >= LIMIT ) { SP_status = 1; }
            if ( RP >= LIMIT ) { RP_status = 1; }
            if ( BE >= LIMIT ) { BE_status = 1; }

            PropDict dict = new PropDict ();
            dict.Add<int> ( "RS", RS );
            dict.Add<int> ( "SP", SP );
            dict.Add<int> ( "RP", RP );
            dict.Add<int> ( "BE", BE );
            dict.Add<int> ( "RS_status", RS_status );
            dict.Add<int> ( "SP_status", SP_status );
            dict.Add<int> ( "RP_status", RP_status );
            dict.Add<int> ( "BE_status", BE_status );

            yield return dict;
          }

          #endregion
        }

        /// <summary>
        /// The contract polled by timer_Tick. Interval, in counter units of 100 per tick, decides
        /// when a generator fires; EventType names the event; ArgumentList yields the argument
        /// dictionaries, one event each, with null entries skipped.
        /// </summary>
        private interface IEventGenerator
        {
          /// <summary>
          /// Must be nonzero. A multiple of 100 fires every Interval / 100 ticks.
          /// </summary>
          uint Interval
          {
            get;
          }

          string EventType
          {
            get;
          }

          /// <summary>
          /// Receives the counter value that triggered the call, which is a multiple of Interval.
          /// </summary>
          IEnumerable<PropDict> ArgumentList (uint counter);
        }
    }
}
