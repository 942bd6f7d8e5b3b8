using TalviTec.PPSP.Foundation.Loggings;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Portability;
using TalviTec.PPSP.Portability.Controls;
using System;
using System.Linq.Expressions;
using System.Windows.Controls;
using System.Windows.Media.Media3D;
using Telerik.Windows.Controls;

namespace TalviTec.PPSP.Foundation
{
	/// <summary>
	/// 操作記録用クラス
	/// </summary>
	public static class OperationLogger
	{
		#region  ※生成中の定数は定義しないでください。
		/// <summary>
		/// This is used only as the event's ButtonName when a button's bound text is empty.
		/// </summary>
		private const string DUMMY_BUTTON_NAME = "---";     // ボタンのttext値が取得できない場合に出力する文字列
		#endregion

		#region 内部メンバ
		/// <summary>サービスログライター</summary>
		/// <remarks>Initializeメソッドで初期化しているのでFXGenで削除しないでください。</remarks>
		private static ServiceLogWriter _svcLogWriter;
		#endregion

		#region 初期化
		/// <summary>
		/// ログライタの初期化
		/// </summary>
		public static void Initialize()
		{
		    // This must run before any of the On... methods for their lines to reach the service
		    // log as well. Calling it again replaces the writer.
		    _svcLogWriter = new ServiceLogWriter();
		}
		#endregion

		#region 内部メソッド
		/// <summary>
		/// Printer用にフォーマットしてPPで記録を行う
		/// </summary>
		/// <param name="msgText"></param>
		/// <param name="args"></param>
		private static void WriteLine(string msgText, params object[] args)
        {
            // PPで記録する。
            Logger.Info(msgText, args);

            // PPで記録するタイミングで、Printer用の記録を行う
            if (_svcLogWriter != null)
            {
                // The service log receives local time, stamped at the moment the line is written.
                DateTime now = DateTime.Now.ToLocalTime();
                // The format is applied here a second time for the service log, with the same
                // arguments passed to Logger.Info. Texts coming from controls, titles or messages
                // are passed as arguments, not as the format, so braces inside them do not break
                // formatting.
                string msg = String.Format(msgText, args);
                _svcLogWriter.WriteLine(now, LoggingLevel.INFO, String.Empty, String.Empty, msg);
            }
        }

        /// <summary>
        /// 操作記録イベント通知
        /// </summary>
        /// <param name="handler">イベントハンドラ</param>
        /// <param name="evtArgs">イベント</param>
        private static void NotifyEvent(OperationEventHandler handler, OperationEventArgs evtArgs)
        {
            // Handlers are passed in as a copy of the event's current delegate. With no
            // subscribers the delegate is null and nothing is raised.
            if (handler != null)
            {
                handler(evtArgs);
            }
        }
		#endregion

		#region イベントハンドラ
		/// <summary>
		/// Subscribers receive the base type and are expected to cast to the subclass that matches
		/// the event raised.
		/// </summary>
		public delegate void OperationEventHandler(OperationEventArgs e);
		#endregion

		#region イベント
		public class OperationEventArgs
        {
            public string Window { get; set; }
        }

        /// <summary>
        /// ボタン押下操作記録通知イベント引数
        /// </summary>
        public class ButtonClickOperationEventArgs : OperationEventArgs
        {
            public string ButtonName { get; set; }
        }

        /// <summary>
        /// サイドバーメニュー押下操作記録通知イベント引数
        /// </summary>
        public class NavBarButtonClickOperationEventArgs : ButtonClickOperationEventArgs
        {
        }

        /// <summary>
        /// ショートカット押下操作記録通知イベント引数
        /// </summary>
        public class ShortcutButtonClickOperationEventArgs : ButtonClickOperationEventArgs
        {
        }

        /// <summary>
        /// メニュー押下操作記録通知イベント引数
        /// </summary>
        public class MenuSelectOperationEventArgs : OperationEventArgs
        {
            public string MenuName { get; set; }
        }

        /// <summary>
        /// ウィンドウ操作記録通知イベント引数
        /// </summary>
        public class ChildWindowOperationEventArgs : OperationEventArgs
        {
        }

        /// <summary>
        /// ウィンドウ表示操作記録通知イベント引数
        /// </summary>
        public class ChildWindowOpenOperationEventArgs : ChildWindowOperationEventArgs
        {
        }

        /// <summary>
        /// ウィンドウ非表示操作記録通知イベント引数
        /// </summary>
        public class ChildWindowCloseOperationEventArgs : ChildWindowOperationEventArgs
        {
        }

        /// <summary>
        /// メッセージ表示記録通知イベント引数
        /// </summary>
        public class MessageDisplayOperationEventArgs : OperationEventArgs
        {
            public string Message { get; set; }
        }

        /// <summary>
        /// 情報メッセージ表示記録通知イベント引数
        /// </summary>
        public class InfoMessageDisplayOperationEventArgs : MessageDisplayOperationEventArgs
        {
        }

        /// <summary>
        /// 警告メッセージ表示記録通知イベント引数
        /// </summary>
        public class WarnMessageDisplayOperationEventArgs : MessageDisplayOperationEventArgs
        {
        }

        /// <summary>
        /// エラーメッセージ表示記録通知イベント引数
        /// </summary>
        public class ErrorMessageDisplayOperationEventArgs : MessageDisplayOperationEventArgs
        {
        }

        /// <summary>
        /// ボタン押下操作記録通知イベント
        /// </summary>
        public static event OperationEventHandler ButtonClicked = null;

        /// <summary>
        /// メニュー押下操作記録通知イベント
        /// </summary>
        public static event OperationEventHandler MenuSelected = null;

        /// <summary>
        /// ショートカット押下操作記録通知イベント
        /// </summary>
        public static event OperationEventHandler ShortcutButtonClicked = null;

        /// <summary>
        /// ウィンドウ表示操作記録通知イベント
        /// </summary>
        public static event OperationEventHandler ChildWindowOpened = null;

        /// <summary>
        /// ウィンドウ非表示操作記録通知イベント
        /// </summary>
        public static event OperationEventHandler ChildWindowClosed = null;

        /// <summary>
        /// 情報メッセージ表示記録通知イベント
        /// </summary>
        public static event OperationEventHandler InfoMessageDisplayed = null;

        /// <summary>
        /// 警告メッセージ表示記録通知イベント
        /// </summary>
        public static event OperationEventHandler WarnMessageDisplayed = null;

        /// <summary>
        /// エラーメッセージ表示記録通知イベント
        /// </summary>
        public static event OperationEventHandler ErrorMessageDisplayed = null;

		#endregion

		#region パブリック メソッド

		#region PPで記録する
		/// <summary>アプリ起動</summary>
		public static void OnClientStart()
        {
            WriteLine("client start: platform={0} type={1} 64bit={2} wpf={3} detail='{4}'",
                          SystemState.ConnectionState.ConnectionPlatform,
                          SystemState.ConnectionState.ConnectionType,
                          SystemState.ConnectionState.Is64bit,
                          TalviTec.PPSP.Portability.Application.IsWpf,
                          SystemState.ConnectionState.PlatformDetail);
        }

        /// <summary>アプリ終了</summary>
        public static void OnClientExit()
        {
            WriteLine("client exit");
        }

        /// <summary>アプリ 最小化ボタンクリック</summary>
        public static void OnClienMinimize()
        {
            WriteLine("client minimize");
        }

        /// <summary>バインドされた文字列(どの名称のボタンが押下されたか)を表示する</summary>
        public static void OnButtonClicked(System.Windows.Controls.Button target)
        {
			if (target == null)
			{
				// 不正な引数
				return;
			}

            var m = new Localizability.BindingMessage(target);
            var windowTitle = m.GetWindowTitleText();
            OperationLogger.WriteLine("{0}: button '{1}' clicked: {2} ({3})",
                                      windowTitle,
                                      target.Name,
                                      m.GetMessageText(),
                                      m.GetMessageID());
            // An empty or whitespace label is replaced by DUMMY_BUTTON_NAME in the event, so
            // subscribers always get a visible name. The log line above still shows the empty text
            // as it is.
            if (String.IsNullOrWhiteSpace(m.GetMessageText()))
            {
                var args = new ButtonClickOperationEventArgs
                {
                    ButtonName = OperationLogger.DUMMY_BUTTON_NAME,
                    Window = windowTitle,
                };
                NotifyEvent(OperationLogger.ButtonClicked, args);
            }
            else
            {
                var args = new ButtonClickOperationEventArgs
                {
                    ButtonName = m.GetMessageText(),
                    Window = windowTitle,
                };
                NotifyEvent(OperationLogger.ButtonClicked, args);
            }
        }

		/// <summary>トグルボタンのON/OFFを表示する</summary>
		public static void OnToggleButtonClicked(PPSP.Portability.Controls.ToggleButton target)
        {
			if (target == null)
			{
				// 不正な引数
				return;
			}

            var m = new Localizability.BindingMessage(target);
            var windowTitle = m.GetWindowTitleText();
            var isChecked = target.IsChecked;
            // IsChecked is nullable. A toggle in the indeterminate state is logged as
            // unselected.
            if (isChecked == true) {
                OperationLogger.WriteLine("{0}: togglebutton '{1}' selected: {2} ({3})",
                                          windowTitle,
                                          target.Name,
                                          m.GetMessageText(),
                                          m.GetMessageID());
            }
            else {
                OperationLogger.WriteLine("{0}: togglebutton '{1}' unselected: {2} ({3})",
                                          windowTitle,
                                          target.Name,
                                          m.GetMessageText(),
                                          m.GetMessageID());
            }
        }

		/// <summary>カテゴリ化・サブタブー項目クリックを記録する</summary>
		public static void OnMenuItemSelected(Telerik.Windows.Controls.RadMenuItem target)
        {
			if (target == null)
			{
				// 不正な引数
				return;
			}

            var m = new Localizability.BindingMessage(target);
            var windowTitle = m.GetWindowTitleText();
            OperationLogger.WriteLine("{0}: menu '{1}' selected: {2} ({3})",
                                      windowTitle,
                                      target.Name,
                                      m.GetMessageText(),
                                      m.GetMessageID());
            // Unlike buttons, an empty menu label is forwarded unchanged.
            var args = new MenuSelectOperationEventArgs
            {
                MenuName = m.GetMessageText(),
                Window = windowTitle,
            };
            NotifyEvent(OperationLogger.MenuSelected, args);
        }

        /// <summary>MegaMenu ランドスケープ・ポートレート ランドスケープ180・ポートレート180 1アップ・2アップ 用 ラジオボタン ClickをPPで記録する。
        /// </summary>
		public static void OnMegaMenuButtonClicked(PPSP.Portability.Controls.MegaMenuButton target)
        {
			if (target == null)
			{
				// 不正な引数
				return;
			}

            var m = new Localizability.BindingMessage(target);
            var windowTitle = m.GetWindowTitleText();

            OperationLogger.WriteLine("{0}: megamenubutton '{1}' selected: {2} ({3})",
                                      windowTitle,
                                      target.Name,
                                      m.GetMessageText(),
                                      m.GetMessageID());

            // Mega-menu clicks are reported through ShortcutButtonClicked, not ButtonClicked, so
            // shortcut subscribers receive them too.
            var args = new ShortcutButtonClickOperationEventArgs
            {
                ButtonName = m.GetMessageText(),
                Window = windowTitle,
            };

            NotifyEvent(OperationLogger.ShortcutButtonClicked, args);
        }

        /// <summary>MegaMenu 画面レイアウト  用 ラジオボタン ClickをPPで記録する。
        /// </summary>
		public static void OnMegaMenuRadioButtonClicked(PPSP.Portability.Controls.MegaMenuRadioButton target)
        {
			if (target == null)
			{
				// 不正な引数
				return;
			}

            var m = new Localizability.BindingMessage(target);
            var windowTitle = m.GetWindowTitleText();
            // Only the selection is logged and notified. Clicks that leave the radio unchecked
            // produce neither a log line nor an event.
            if (target.IsChecked)
            {
                OperationLogger.WriteLine("{0}: megamenuradio '{1}' selected: {2} ({3})",
                                          windowTitle,
                                          target.Name,
                                          m.GetMessageText(),
                                          m.GetMessageID());

                var args = new ShortcutButtonClickOperationEventArgs
                {
                    ButtonName = m.GetMessageText(),
                    Window = windowTitle,
                };

                NotifyEvent(OperationLogger.ShortcutButtonClicked, args);
            }
        }

		/// <summary>ショートカットボタンがクリックされたことを記録する</summary>
		public static void OnShortcutButtonClicked(string strName)
        {
            // The string name is looked up in the application resources, and the resulting text is
            // used as the window, button and label alike. A name with no resource entry yields
            // null, which then appears empty in the log and the event.
            var target = ApplicationStrings.ResourceManager.GetString(strName);
            OperationLogger.WriteLine("{0}: Shortcut Button '{1}' selected: {2} ", target, target, target);

            var args = new ShortcutButtonClickOperationEventArgs
            {
                ButtonName = target,
                Window = target,
            };
            NotifyEvent(OperationLogger.ShortcutButtonClicked, args);
        }

		/// <summary>チェックボタンのON/OFFを記録する</summary>
		public static void OnCheckBoxClicked(System.Windows.Controls.CheckBox target)
        {
			if (target == null)
			{
				// 不正な引数
				return;
			}

            var m = new Localizability.BindingMessage(target);
            var windowTitle = m.GetWindowTitleText();
            var isChecked = target.IsChecked;
            // The same holds here: an indeterminate (three-state) checkbox has a null IsChecked,
            // and it is logged as unselected.
            if (isChecked == true) {
                OperationLogger.WriteLine("{0}: checkbox '{1}' selected: {2} ({3})",
                                          windowTitle,
                                          target.Name,
                                          m.GetMessageText(),
                                          m.GetMessageID());
            }
            else {
                OperationLogger.WriteLine("{0}: checkbox '{1}' unselected: {2} ({3})",
                                          windowTitle,
                                          target.Name,
                                          m.GetMessageText(),
                                          m.GetMessageID());
            }
        }

		/// <summary>ラジオボタンの選択を記録する</summary>
		public static void OnRadioButtonClicked(System.Windows.Controls.RadioButton target)
        {
			if (target == null)
			{
				// 不正な引数
				return;
			}

            var m = new Localizability.BindingMessage(target);
            var windowTitle = m.GetWindowTitleText();
            var isChecked = target.IsChecked;
            if (isChecked.Value)
            {
                OperationLogger.WriteLine("{0}: radiobutton '{1}' selected: {2} ({3})",
                                          windowTitle,
                                          target.Name,
                                          m.GetMessageText(),
                                          m.GetMessageID());
            }
            else
            {
                OperationLogger.WriteLine("{0}: radiobutton '{1}' unselected: {2} ({3})",
                                          windowTitle,
                                          target.Name,
                                          m.GetMessageText(),
                                          m.GetMessageID());
            }
        }

		/// <summary>コンボボックスの選択を記録する</summary>
		public static void OnComboBoxSelected(System.Windows.Controls.ComboBox target)
        {
			if (target == null)
			{
				// 不正な引数
				return;
			}

            // 要素がボタンなどの場合、要素を取得し直して記録する。
            var item = target.SelectedItem as System.Windows.Controls.ComboBoxItem;
            if (item == null)
            {
                // When nothing is selected, for example when the selection is cleared, no line is
                // written.
                if (target.SelectedItem == null)
                {
                    return;
                }

                var m1 = new Localizability.BindingMessage(target);
                var windowTitle1 = m1.GetWindowTitleText();

                // For items that are not ComboBoxItem, such as data-bound objects, the log uses
                // the item's ToString() and has no message ID.
                OperationLogger.WriteLine("{0}: combobox '{1}' selected: {2}",
                                          windowTitle1,
                                          target.Name,
                                          target.SelectedItem.ToString());
            }
            else
            {
                var m2 = new Localizability.BindingMessage(target);
                var windowTitle2 = m2.GetWindowTitleText();

                // The label and message ID are read from the selected item, while the window title
                // is read from the combo box.
                var m3 = new Localizability.BindingMessage(item);

                OperationLogger.WriteLine("{0}: combobox '{1}' selected: {2} ({3})",
                                          windowTitle2,
                                          target.Name,
                                          m3.GetMessageText(),
                                          m3.GetMessageID());
            }
        }

		/// <summary>タブブが選択されたことを記録する</summary>
		public static void OnTabItemSelected(System.Windows.Controls.TabItem target)
        {
			if (target == null)
			{
				// 不正な引数
				return;
			}

            var m = new Localizability.BindingMessage(target);
            var windowTitle = m.GetWindowTitleText();
            OperationLogger.WriteLine("{0}: tab '{1}' selected: {2} ({3})",
                                      windowTitle,
                                      target.Name,
                                      m.GetMessageText(),
                                      m.GetMessageID());
        }

		/// <summary>TreeVieのItemが選択されたことを記録する</summary>
		public static void OnTreeItemSelected(System.Windows.Controls.TreeViewItem target)
        {
			if (target == null)
			{
				// 不正な引数
				return;
			}

            var m = new Localizability.BindingMessage(target);
            var windowTitle = m.GetWindowTitleText();
            OperationLogger.WriteLine("{0}: tree '{1}' selected: {2} ({3})",
                                      windowTitle,
                                      target.Name,
                                      m.GetMessageText(),
                                      m.GetMessageID());
        }

		/// <summary>サブウィンドウが表示されたことを記録する</summary>
		public static void OnChildWindowOpened(PPSP.Portability.Controls.ChildWindow target)
        {
			if (target == null)
			{
				// 不正な引数
				return;
			}

            // The title is read through Window, so a ChildWindow is expected to be a
            // System.Windows.Window. The cast throws if it is not.
            var windowTitle = ((System.Windows.Window) target).Title;
            OperationLogger.WriteLine("{0}: window opened",
                                      windowTitle);

            var args = new ChildWindowOpenOperationEventArgs
            {
                Window = windowTitle,
            };
            NotifyEvent(OperationLogger.ChildWindowOpened, args);
        }

		/// <summary>サブウィンドウが閉じられたことを記録する</summary>
		public static void OnChildWindowClosed(PPSP.Portability.Controls.ChildWindow target)
        {
			if (target == null)
			{
				// 不正な引数
				return;
			}

            var windowTitle = ((System.Windows.Window) target).Title;
            OperationLogger.WriteLine("{0}: window closed",
                                      windowTitle);

            var args = new ChildWindowCloseOperationEventArgs
            {
                Window = windowTitle,
            };
            NotifyEvent(OperationLogger.ChildWindowClosed, args);
        }

		/// <summary>情報メッセージ表示を記録する</summary>
		public static void OnInfoMessageDisplayed(PPSP.Portability.Controls.ChildWindow target, string msgID, string message)
        {
			if (target == null)
			{
				// 不正な引数
				return;
			}

            var windowTitle = ((System.Windows.Window) target).Title;
            OperationLogger.WriteLine("{0}: info message displayed: {1} ({2})",
                                      windowTitle,
                                      message,
                                      msgID);

            var args = new InfoMessageDisplayOperationEventArgs
            {
                Message = message,
                Window = windowTitle,
            };
            NotifyEvent(OperationLogger.InfoMessageDisplayed, args);
        }

		/// <summary>警告メッセージ表示を記録する</summary>
		public static void OnWarnMessageDisplayed(PPSP.Portability.Controls.ChildWindow target, string msgID, string message)
        {
			if (target == null)
			{
				// 不正な引数
				return;
			}

            var windowTitle = ((System.Windows.Window) target).Title;
            OperationLogger.WriteLine("{0}: warn message displayed: {1} ({2})",
                                      windowTitle,
                                      message,
                                      msgID);

            var args = new WarnMessageDisplayOperationEventArgs
            {
                Message = message,
                Window = windowTitle,
            };
            NotifyEvent(OperationLogger.WarnMessageDisplayed, args);
        }

		/// <summary>エラーメッセージ表示を記録する</summary>
        public static void OnErrorMessageDisplayed(PPSP.Portability.Controls.ChildWindow target, string msgID, string message)
        {
			if (target == null)
			{
				// 不正な引数
				return;
			}

            var windowTitle = ((System.Windows.Window) target).Title;
            OperationLogger.WriteLine("{0}: error message displayed: {1} ({2})",
                                      windowTitle,
                                      message,
                                      msgID);

            var args = new ErrorMessageDisplayOperationEventArgs
            {
                Message = message,
                Window = windowTitle,
            };
            NotifyEvent(OperationLogger.ErrorMessageDisplayed, args);
        }
		#endregion

		/// <summary>クライアントイベントを記録する</summary>
		public static void OnClientEventReceived(string event_name, string event_result)
        {
            WriteLine("Receive Event:{0}, value:{1}", event_name, event_result);
        }
		#endregion

		#region  アウト値更新
		private static long MeasureTimeSpan(DateTime dtStart)
		{
			DateTime dtNow = DateTime.Now;
			TimeSpan ts = dtNow.Subtract(dtStart);

			// Whole milliseconds, truncated by integer division. For example, 15,678,900 ticks
			// (1.56789 s) becomes 1567 ms. The span is measured on the local wall clock, so a
			// clock change between start and end can shift or even negate the result.
			return ts.Ticks / TimeSpan.TicksPerMillisecond;
		}

		private static DateTime _dtOnImposerStart;
		/// <summary>
		/// The start measurement logs only after both layout and preview ends have arrived, in
		/// either order. Calling Start again restarts the clock and clears both flags, so an
		/// unfinished earlier measurement is dropped without a log line.
		/// </summary>
		private static bool _on_imposer_start = false;
		private static bool _on_imposer_start_end_layout = false;
		private static bool _on_imposer_start_end_preview = false;

		public static void OnImposerStart_Start()
		{
			_dtOnImposerStart = DateTime.Now;
			_on_imposer_start = true;
			_on_imposer_start_end_layout = false;
			_on_imposer_start_end_preview = false;
		}

		public static void OnImposerStart_End_Layout()
		{
			if (_on_imposer_start)
			{
				_on_imposer_start_end_layout = true;
				OnImposerStart_End_Impl();
			}
		}

		public static void OnImposerStart_End_Preview()
		{
			if (_on_imposer_start)
			{
				_on_imposer_start_end_preview = true;
				OnImposerStart_End_Impl();
			}
		}

		private static void OnImposerStart_End_Impl()
		{
			// All three flags must be set: an end call arriving without a prior Start is ignored,
			// and the first of the two end calls only records its flag. Clearing the flags
			// afterwards means a repeated end call logs nothing until Start is called again.
			if (_on_imposer_start && _on_imposer_start_end_layout && _on_imposer_start_end_preview)
			{
				WriteLine("Imposer Start Time:{0} ms", MeasureTimeSpan(_dtOnImposerStart));

				_on_imposer_start = false;
				_on_imposer_start_end_layout = false;
				_on_imposer_start_end_preview = false;
			}
		}

		private static DateTime _dtOnImposerSettingUpdate;
		private static bool _on_imposer_setting_update = false;

		/// <summary>
		/// Each of these Start/End pairs holds a single pending start time. Calling Start twice
		/// before End measures from the second call, and End without a pending Start logs nothing.
		/// Only one interval per operation kind can be open at a time.
		/// </summary>
		public static void OnImposerSettingUpdate_Start()
		{
			_dtOnImposerSettingUpdate = DateTime.Now;
			_on_imposer_setting_update = true;
		}

		public static void OnImposerSettingUpdate_End()
		{
			if (_on_imposer_setting_update)
			{
				WriteLine("Imposer Setting Update Time:{0} ms", MeasureTimeSpan(_dtOnImposerSettingUpdate));
				_on_imposer_setting_update = false;
			}
		}

		private static DateTime _dtOnImposerPageEditUpdate;
		private static bool _on_imposer_page_edit_update = false;

		public static void OnImposerPageEditUpdate_Start()
		{
			_dtOnImposerPageEditUpdate = DateTime.Now;
			_on_imposer_page_edit_update = true;
		}

		public static void OnImposerPageEditUpdate_End()
		{
			if (_on_imposer_page_edit_update)
			{
				WriteLine("Imposer Page Edit Update Time:{0} ms", MeasureTimeSpan(_dtOnImposerPageEditUpdate));
				_on_imposer_page_edit_update = false;
			}
		}

		private static DateTime _dtOnImposerFinishPreviewStart;
		private static bool _on_imposer_finish_preview_start = false;

		public static void OnImposerFinishPreviewStart_Start()
		{
			_dtOnImposerFinishPreviewStart = DateTime.Now;
			_on_imposer_finish_preview_start = true;
		}

		public static void OnImposerFinishPreviewStart_End()
		{
			if (_on_imposer_finish_preview_start)
			{
				WriteLine("Imposer Finish Preview Start Time:{0} ms", MeasureTimeSpan(_dtOnImposerFinishPreviewStart));
				_on_imposer_finish_preview_start = false;
			}
		}

		private static DateTime _dtOnSequencerJobEditUpdate;
		private static bool _on_sequencer_job_edit_update = false;

		public static void OnSequencerJobEditUpdate_Start()
		{
			_dtOnSequencerJobEditUpdate = DateTime.Now;
			_on_sequencer_job_edit_update = true;
		}

		public static void OnSequencerJobEditUpdate_End()
		{
			if (_on_sequencer_job_edit_update)
			{
				WriteLine("Sequencer Job Edit Update Time:{0} ms", MeasureTimeSpan(_dtOnSequencerJobEditUpdate));
				_on_sequencer_job_edit_update = false;
			}
		}

		private static DateTime _dtOnSequencerPageEditUpdate;
		private static bool _on_sequencer_page_edit_update = false;

		public static void OnSequencerPageEditUpdate_Start()
		{
			_dtOnSequencerPageEditUpdate = DateTime.Now;
			_on_sequencer_page_edit_update = true;
		}

		public static void OnSequencerPageEditUpdate_End()
		{
			if (_on_sequencer_page_edit_update)
			{
				WriteLine("Sequencer Page Edit Update Time:{0} ms", MeasureTimeSpan(_dtOnSequencerPageEditUpdate));
				_on_sequencer_page_edit_update = false;
			}
		}


		private static DateTime _dtOnSequencerJobImportEditUpdate;
		private static bool _on_sequencer_job_import_edit_update = false;

		public static void OnSequencerJobImportEditUpdate_Start()
		{
			_dtOnSequencerJobImportEditUpdate = DateTime.Now;
			_on_sequencer_job_import_edit_update = true;
		}

		public static void OnSequencerJobImportEditUpdate_End()
		{
			if (_on_sequencer_job_import_edit_update)
			{
				WriteLine("Sequencer Job Edit Import Update Time:{0} ms", MeasureTimeSpan(_dtOnSequencerJobImportEditUpdate));
				_on_sequencer_job_import_edit_update = false;
			}
		}
		#endregion
	}
}
