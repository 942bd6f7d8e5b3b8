/*
 * Turns user interface actions and timed editing steps into log lines and notifications. Each
 * control handler returns silently on a null target. Otherwise it derives the window title and
 * message text from the control and writes an English line through WriteLine. Most selections also
 * raise OperationDone with a localized message through NotifyEvent. WriteLine always reaches
 * Logger, but it reaches the service log only after Initialize has created the writer. The timing
 * methods come in Start and End pairs that share a static start time and an armed flag, so an End
 * counts only after its own Start.
 */
using System;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Telerik.Windows.Controls;
using TalviTec.PPSP.Foundation.Loggings;
using TalviTec.PPSP.Foundation.Localizability;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Portability;
using TalviTec.PPSP.Portability.Controls;

namespace TalviTec.PPSP.Foundation
{
    public static class OperationLogger
    {
        #region -- Log Function ---------------------------------------------
        /// <summary>
        /// Stays null until Initialize runs, and WriteLine checks it, so actions reported earlier
        /// still reach Logger but are left out of the service log.
        /// </summary>
        private static ServiceLogWriter _svcLogWriter;

        /// <summary>
        /// Replaces any existing writer on every call, so call it once at startup before actions
        /// should reach the service log.
        /// </summary>
        public static void Initialize()
        {
            _svcLogWriter = new ServiceLogWriter();
        }

        /// <summary>
        /// msgText is a composite format string whose {0}-style placeholders are filled from args,
        /// so any literal brace in it must be doubled. Logger receives the text and args
        /// unformatted. When the writer exists, the text is formatted here once and written with
        /// the current local time at INFO level and empty extra fields.
        /// </summary>
        private static void WriteLine(string msgText, params object[] args)
        {
            Logger.Info(msgText, args);
            if (_svcLogWriter != null)
            {
                DateTime now = DateTime.Now.ToLocalTime();
                string msg = String.Format(msgText, args);
                _svcLogWriter.WriteLine(now, LoggingLevel.INFO, string.Empty, string.Empty, msg);
            }
        }
        #endregion

        #region -- Event Handler --------------------------------------------
        /// <summary>
        /// Subscribers receive a single argument object rather than the usual sender and event-args
        /// pair.
        /// </summary>
        public delegate void OperationEventHandler(OperationEventArgs e);
        /// <summary>
        /// Holds one notification and cannot be changed after construction: the local time it was
        /// raised, the window title (null for client start and exit) and the message, already
        /// localized and formatted.
        /// </summary>
        public class OperationEventArgs
        {
            public DateTime Time { get; private set; }
            public string Window { get; private set; }
            public string Message { get; private set; }

            public OperationEventArgs(DateTime time, string window, string message)
            {
                Time = time;
                Window = window;
                Message = message;
            }
        }

        /// <summary>
        /// The event is static, so handlers stay attached for the life of the process unless they
        /// are removed. They run synchronously on whichever thread reported the action.
        /// </summary>
        public static event OperationEventHandler OperationDone;

        /// <summary>
        /// Looks up msgId in OperationStrings for the current UI culture and fills that text's
        /// placeholders from args. For example, button_clicked with a button's message text gives
        /// the localized resource with {0} replaced by that text. The lookup and formatting are
        /// skipped entirely when nobody subscribes.
        /// </summary>
        private static void NotifyEvent(string window, string msgId, params object[] args)
        {
            DateTime now = DateTime.Now.ToLocalTime();

            if (OperationDone != null)
            {
                string msfFmt = OperationStrings.ResourceManager.GetString(msgId);
                string msg = String.Format(msfFmt, args);
                OperationDone(new OperationEventArgs(now, window, msg));
            }
        }
        #endregion

        #region -- Client Event Function ------------------------------------
        /// <summary>
        /// Writes the environment detected by SystemState.ConnectionState as one line, for example
        /// platform=Windows type=LocalOOBApplication 64bit=True. It then raises client_start with
        /// no window and no format arguments.
        /// </summary>
        public static void OnClientStart()
        {
            WriteLine("client start: platform={0} type={1} 64bit={2} wpf={3} detail='{4}'",
                SystemState.ConnectionState.ConnectionPlatform,
                SystemState.ConnectionState.ConnectionType,
                SystemState.ConnectionState.Is64bit,
                Application.IsWpf,
                SystemState.ConnectionState.PlatformDetail);

            NotifyEvent(null, "client_start");
        }

        /// <summary>
        /// Follows the same pattern as OnClientStart: one plain line with no placeholders, then
        /// client_exit with a null window.
        /// </summary>
        public static void OnClientExit()
        {
            WriteLine("client exit");

            NotifyEvent(null, "client_exit");
        }

        /// <summary>
        /// Serves as the template for the other control handlers. The log line carries the window
        /// title, the control's Name, the message text and the message ID, while the event passes
        /// only the message text as the single argument of the localized format.
        /// </summary>
        public static void OnButtonClicked(Button target)
        {
            if (target == null)
            {
                return;
            }

            var binding = new BindingMessage(target);

            string winTitle = binding.GetWindowTitleText();

            WriteLine("{0}: button '{1}' clicked: {2} ({3})",
                winTitle,
                target.Name,
                binding.GetMessageText(),
                binding.GetMessageID());

            NotifyEvent(winTitle, "button_clicked", binding.GetMessageText());
        }

        /// <summary>
        /// Reports whatever state IsChecked holds at the moment of the call. Only selection raises
        /// an event; unselection is written to the logs but never announced.
        /// </summary>
        public static void OnToggleButtonClicked(ToggleButton target)
        {
            if (target == null)
            {
                return;
            }

            var binding = new BindingMessage(target);

            string winTitle = binding.GetWindowTitleText();

            if (target.IsChecked == true)
            {
                WriteLine("{0}: togglebutton '{1}' selected: {2} ({3})",
                    winTitle,
                    target.Name,
                    binding.GetMessageText(),
                    binding.GetMessageID());

                NotifyEvent(winTitle, "togglebutton_selected", binding.GetMessageText());

            }
            else
            {
                WriteLine("{0}: togglebutton '{1}' unselected: {2} ({3})",
                    winTitle,
                    target.Name,
                    binding.GetMessageText(),
                    binding.GetMessageID());
            }
        }

        /// <summary>
        /// A menu item counts as selected on every call; no checked state is consulted.
        /// </summary>
        public static void OnMenuItemSelected(RadMenuItem target)
        {
            if (target == null)
            {
                return;
            }

            var binding = new BindingMessage(target);
            string winTitle = binding.GetWindowTitleText();

            WriteLine("{0}: menu '{1}' selected: {2} ({3})",
                winTitle,
                target.Name,
                binding.GetMessageText(),
                binding.GetMessageID());

            NotifyEvent(winTitle, "menu_selected", binding.GetMessageText());
        }

        /// <summary>
        /// Logs and announces on every call, like OnMenuItemSelected.
        /// </summary>
        public static void OnMegaMenuButtonClicked(MegaMenuButton target)
        {
            if (target == null)
            {
                return;
            }

            var binding = new BindingMessage(target);
            string winTitle = binding.GetWindowTitleText();

            WriteLine("{0}: megamenubutton '{1}' selected: {2} ({3})",
                winTitle,
                target.Name,
                binding.GetMessageText(),
                binding.GetMessageID());

            NotifyEvent(winTitle, "megamenubutton_selected", binding.GetMessageText());
        }

        /// <summary>
        /// Unlike the other check-style handlers, a call made while the radio button is unchecked
        /// produces nothing at all, neither a log line nor an event. IsChecked is a plain bool
        /// here, so no Value access is involved.
        /// </summary>
        public static void OnMegaMenuRadioButtonClicked(MegaMenuRadioButton target)
        {
            if (target == null)
            {
                return;
            }

            var binding = new BindingMessage(target);
            string winTitle = binding.GetWindowTitleText();

            if (target.IsChecked)
            {
                WriteLine("{0}: megamenuradio '{1}' selected: {2} ({3})",
                    winTitle,
                    target.Name,
                    binding.GetMessageText(),
                    binding.GetMessageID());

                NotifyEvent(winTitle, "megamenuradio_selected", binding.GetMessageText());
            }
        }

        /// <summary>
        /// Both states are logged and announced, with checkbox_selected or checkbox_unselected
        /// chosen from IsChecked.
        /// </summary>
        public static void OnCheckBoxClicked(CheckBox target)
        {
            if (target == null)
            {
                return;
            }

            var binding = new BindingMessage(target);

            string winTitle = binding.GetWindowTitleText();

            if (target.IsChecked == true)
            {
                WriteLine("{0}: checkbox '{1}' selected: {2} ({3})",
                    winTitle,
                    target.Name,
                    binding.GetMessageText(),
                    binding.GetMessageID());

                NotifyEvent(winTitle, "checkbox_selected", binding.GetMessageText());
            }
            else
            {
                WriteLine("{0}: checkbox '{1}' unselected: {2} ({3})",
                    winTitle,
                    target.Name,
                    binding.GetMessageText(),
                    binding.GetMessageID());

                NotifyEvent(winTitle, "checkbox_unselected", binding.GetMessageText());
            }
        }

        /// <summary>
        /// Uses the same two-way reporting as OnCheckBoxClicked, applied to radio buttons.
        /// </summary>
        public static void OnRadioButtonClicked(RadioButton target)
        {
            if (target == null)
            {
                return;
            }

            var binding = new BindingMessage(target);

            string winTitle = binding.GetWindowTitleText();

            if (target.IsChecked.Value)
            {
                WriteLine("{0}: radiobutton '{1}' selected: {2} ({3})",
                    winTitle,
                    target.Name,
                    binding.GetMessageText(),
                    binding.GetMessageID());

                NotifyEvent(winTitle, "radiobutton_selected", binding.GetMessageText());
            }
            else
            {
                WriteLine("{0}: radiobutton '{1}' unselected: {2} ({3})",
                    winTitle,
                    target.Name,
                    binding.GetMessageText(),
                    binding.GetMessageID());

                NotifyEvent(winTitle, "radiobutton_unselected", binding.GetMessageText());
            }
        }

        /// <summary>
        /// Only a selection whose SelectedItem is a ComboBoxItem is reported. A cleared selection,
        /// or items supplied as plain data objects, return without logging. The window title comes
        /// from the combo box itself, while the message text and ID come from the chosen item, so
        /// the line names the option rather than the box.
        /// </summary>
        public static void OnComboBoxSelected(ComboBox target)
        {
            if (target == null)
            {
                return;
            }

            var item = target.SelectedItem as ComboBoxItem;
            if (item == null)
            {
                return;
            }

            var binding = new BindingMessage(target);
            string winTitle = binding.GetWindowTitleText();

            var bindingItem = new BindingMessage(item);

            WriteLine("{0}: combobox '{1}' selected: {2} ({3})",
                winTitle,
                target.Name,
                bindingItem.GetMessageText(),
                bindingItem.GetMessageID());

            NotifyEvent(winTitle, "combobox_selected", bindingItem.GetMessageText());
        }

        public static void OnTabItemSelected(TabItem target)
        {
            if (target == null)
            {
                return;
            }

            var binding = new BindingMessage(target);
            string winTitle = binding.GetWindowTitleText();

            WriteLine("{0}: tab '{1}' selected: {2} ({3})",
                winTitle,
                target.Name,
                binding.GetMessageText(),
                binding.GetMessageID());

            NotifyEvent(winTitle, "tab_selected", binding.GetMessageText());
        }

        /// <summary>
        /// A tree item counts as selected on every call; the caller decides when to report it.
        /// </summary>
        public static void OnTreeItemSelected(TreeViewItem target)
        {
            if (target == null)
            {
                return;
            }

            var binding = new BindingMessage(target);
            string winTitle = binding.GetWindowTitleText();

            WriteLine("{0}: tree '{1}' selected: {2} ({3})",
                winTitle,
                target.Name,
                binding.GetMessageText(),
                binding.GetMessageID());

            NotifyEvent(winTitle, "tree_selected", binding.GetMessageText());
        }

        /// <summary>
        /// Child windows use their Title directly, both as the window name and as the event's
        /// message argument, with no message binding involved.
        /// </summary>
        public static void OnChildWindowOpened(ChildWindow target)
        {
            if (target == null)
            {
                return;
            }

            string winTitle = target.Title;

            WriteLine("{0}: window opened", winTitle);

            NotifyEvent(winTitle, "window_opened", winTitle);
        }

        public static void OnChildWindowClosed(ChildWindow target)
        {
            if (target == null)
            {
                return;
            }

            string winTitle = target.Title;

            WriteLine("{0}: window closed", winTitle);

            NotifyEvent(winTitle, "window_closed", winTitle);
        }

        /// <summary>
        /// msgID goes only into the log line; subscribers receive the displayed message text as the
        /// argument of message_displayed.
        /// </summary>
        public static void OnMessageDisplayed(ChildWindow target, string msgID, string message)
        {
            if (target == null)
            {
                return;
            }

            string winTitle = target.Title;

            WriteLine("{0}: message displayed: {1} ({2})", winTitle, message, msgID);

            NotifyEvent(winTitle, "message_displayed", message);
        }

        /// <summary>
        /// Only writes to the logs; no OperationDone event is raised for received client events.
        /// </summary>
        public static void OnClientEventReceived(string event_name, string event_result)
        {
            WriteLine("Receive Event:{0}, value:{1}", event_name, event_result);
        }
        #endregion

        #region -- t.b.d. ----------------------------------------------------
        /// <summary>
        /// Returns the milliseconds elapsed since dtStart. DateTime ticks are 100 ns long, so
        /// dividing by 10000 converts them, and any remainder is truncated. For example, 1.5 s is
        /// 15,000,000 ticks, which gives 1500.
        /// </summary>
        private static long MeasureTimeSpan(DateTime dtStart)
        {
            return System.DateTime.Now.Subtract(dtStart).Ticks / 10000;
        }

        /// <summary>
        /// Start time of the imposer startup measurement; it has meaning only while
        /// _on_imposer_start is true.
        /// </summary>
        private static System.DateTime _dtOnImposerStart;
        /// <summary>
        /// Arms the startup measurement and clears both completion flags. A second call therefore
        /// restarts the clock and discards any half-finished earlier measurement.
        /// </summary>
        public static void OnImposerStart_Start()
        {
            _dtOnImposerStart = System.DateTime.Now;

            _on_imposer_start = true;
            _on_imposer_start_end_layout = false;
            _on_imposer_start_end_preview = false;
        }

        /// <summary>
        /// One armed flag plus one flag per completion, so layout and preview may finish in either
        /// order.
        /// </summary>
        private static bool _on_imposer_start = false;
        private static bool _on_imposer_start_end_layout = false;
        private static bool _on_imposer_start_end_preview = false;
        /// <summary>
        /// Ignored unless a startup measurement is armed. Otherwise it marks layout as done and
        /// tries to finish the measurement.
        /// </summary>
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
        /// <summary>
        /// Writes the elapsed time only once both layout and preview have finished, then disarms
        /// everything, so later End calls are ignored until the next Start. For example, Start
        /// followed by Preview at 800 ms and Layout at 1200 ms logs 1200 ms.
        /// </summary>
        private static void OnImposerStart_End_Impl()
        {
            if (_on_imposer_start && _on_imposer_start_end_layout && _on_imposer_start_end_preview)
            {
                WriteLine("Imposer Start Time:{0} ms", MeasureTimeSpan(_dtOnImposerStart));
                _on_imposer_start = false;
                _on_imposer_start_end_layout = false;
                _on_imposer_start_end_preview = false;
            }
        }

        /// <summary>
        /// Start time and armed flag for one setting update; each pair below follows the same
        /// pattern with its own fields.
        /// </summary>
        private static System.DateTime _dtOnImposerSettingUpdate;
        private static bool _on_imposer_setting_update = false;
        /// <summary>
        /// Calling Start again before End restarts the clock from now.
        /// </summary>
        public static void OnImposerSettingUpdate_Start()
        {
            _dtOnImposerSettingUpdate = System.DateTime.Now;

            _on_imposer_setting_update = true;
        }
        /// <summary>
        /// Logs at most once per Start, because the flag is cleared after writing. An End with no
        /// pending Start writes nothing.
        /// </summary>
        public static void OnImposerSettingUpdate_End()
        {
            if (_on_imposer_setting_update)
            {
                WriteLine("Imposer Setting Update Time:{0} ms", MeasureTimeSpan(_dtOnImposerSettingUpdate));
                _on_imposer_setting_update = false;
            }
        }

        private static System.DateTime _dtOnImposerPageEditUpdate;
        private static bool _on_imposer_page_edit_update = false;
        public static void OnImposerPageEditUpdate_Start()
        {
            _dtOnImposerPageEditUpdate = System.DateTime.Now;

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

        private static System.DateTime _dtOnImposerFinishPreviewStart;
        private static bool _on_imposer_finish_preview_start = false;
        /// <summary>
        /// Uses the same Start and End pairing, timing the finish preview start.
        /// </summary>
        public static void OnImposerFinishPreviewStart_Start()
        {
            _dtOnImposerFinishPreviewStart = System.DateTime.Now;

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

        private static System.DateTime _dtOnSequencerJobEditUpdate;
        private static bool _on_sequencer_job_edit_update = false;
        /// <summary>
        /// Sequencer timings reuse the pattern. Each step has its own clock and flag, so different
        /// steps can overlap without disturbing one another.
        /// </summary>
        public static void OnSequencerJobEditUpdate_Start()
        {
            _dtOnSequencerJobEditUpdate = System.DateTime.Now;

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

        private static System.DateTime _dtOnSequencerPageEditUpdate;
        private static bool _on_sequencer_page_edit_update = false;
        public static void OnSequencerPageEditUpdate_Start()
        {
            _dtOnSequencerPageEditUpdate = System.DateTime.Now;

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

        private static System.DateTime _dtOnSequencerJobImportEditUpdate;
        private static bool _on_sequencer_job_import_edit_update = false;
        public static void OnSequencerJobImportEditUpdate_Start()
        {
            _dtOnSequencerJobImportEditUpdate = System.DateTime.Now;

            _on_sequencer_job_import_edit_update = true;
        }
        /// <summary>
        /// Logs the elapsed milliseconds once and then disarms, like the other End methods.
        /// </summary>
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
