/*
 * Turns user-operation notifications from OperationLogger into console log entries in the
 * OPERATION section of the general service. Reading Current creates the single instance, whose
 * private constructor subscribes handlers to eight OperationLogger events; until then nothing is
 * logged. Each handler builds a PropArray and passes it with a ConsoleLogType code. Button, menu
 * and shortcut events send the window and a label without keyboard mnemonics, child window open
 * and close send the window alone, and info, warning and error displays send the message text.
 * AddLog sends other entries with caller-supplied string arguments.
 */
using System;
using System.Text.RegularExpressions;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.Framework
{
    public partial class ConsoleLogGenerator
    {
        /// <summary>
        /// Set on the first read of Current and never replaced, so through Current the constructor
        /// and its subscriptions run once.
        /// </summary>
        private static ConsoleLogGenerator _current;

        public static ConsoleLogGenerator Current
        {
            get
            {
                if (_current == null) _current = new ConsoleLogGenerator();
                return _current;
            }
        }

        /// <summary>
        /// Empty; calling it through Current only forces the instance, and so its event
        /// subscriptions, to exist.
        /// </summary>
        public void Initialize()
        {
            
        }

        private ConsoleLogGenerator()
        {
            OperationLogger.ButtonClicked += OperationLogger_ButtonClicked;
            OperationLogger.MenuSelected += OperationLogger_MenuSelected;
            OperationLogger.ShortcutButtonClicked += OperationLogger_ShortcutButtonClicked;
            OperationLogger.ChildWindowOpened += OperationLogger_ChildWindowOpened;
            OperationLogger.ChildWindowClosed += OperationLogger_ChildWindowClosed;
            OperationLogger.InfoMessageDisplayed += OperationLogger_InfoMessageDisplayed;
            OperationLogger.WarnMessageDisplayed += OperationLogger_WarnMessageDisplayed;
            OperationLogger.ErrorMessageDisplayed += OperationLogger_ErrorMessageDisplayed;
        }

        private void OperationLogger_ButtonClicked(OperationLogger.OperationEventArgs e)
        {
            var propArray = new PropArray();
            propArray.Add(e.Window);
            // The args are read as the button-click subtype to get ButtonName; the window goes
            // first and the cleaned label second.
            propArray.Add(TrimKeyboardMnemonic((e as OperationLogger.ButtonClickOperationEventArgs).ButtonName));
            ServiceLocator.General.AddConsoleLog(OPERATION_SECTION_NAME, (uint)ConsoleLogType.OPERATION_BUTTON_SELECT, propArray, null);
        }

        private void OperationLogger_MenuSelected(OperationLogger.OperationEventArgs e)
        {
            var propArray = new PropArray();
            propArray.Add(e.Window);
            propArray.Add(TrimKeyboardMnemonic((e as OperationLogger.MenuSelectOperationEventArgs).MenuName));
            ServiceLocator.General.AddConsoleLog(OPERATION_SECTION_NAME, (uint)ConsoleLogType.OPERATION_MENU_SELECT, propArray, null);
        }

        private void OperationLogger_ShortcutButtonClicked(OperationLogger.OperationEventArgs e)
        {
            var propArray = new PropArray();
            propArray.Add(e.Window);
            propArray.Add(TrimKeyboardMnemonic((e as OperationLogger.ShortcutButtonClickOperationEventArgs).ButtonName));
            ServiceLocator.General.AddConsoleLog(OPERATION_SECTION_NAME, (uint)ConsoleLogType.OPERATION_SHORTCUT_SELECT, propArray, null);
        }

        private void OperationLogger_ChildWindowOpened(OperationLogger.OperationEventArgs e)
        {
            var propArray = new PropArray();
            propArray.Add(e.Window);

            ServiceLocator.General.AddConsoleLog(OPERATION_SECTION_NAME, (uint)ConsoleLogType.OPERATION_WINDOW_OPEN, propArray, null);
        }

        private void OperationLogger_ChildWindowClosed(OperationLogger.OperationEventArgs e)
        {
            var propArray = new PropArray();
            propArray.Add(e.Window);

            ServiceLocator.General.AddConsoleLog(OPERATION_SECTION_NAME, (uint)ConsoleLogType.OPERATION_WINDOW_CLOSE, propArray, null);
        }

        private void OperationLogger_InfoMessageDisplayed(OperationLogger.OperationEventArgs e)
        {
            var propArray = new PropArray();
            // Message events carry only the message text, without the window.
            propArray.Add((e as OperationLogger.MessageDisplayOperationEventArgs).Message);

            ServiceLocator.General.AddConsoleLog(OPERATION_SECTION_NAME, (uint)ConsoleLogType.OPERATION_MESSAGE_INFO_DISPLAY, propArray, null);
        }

        private void OperationLogger_WarnMessageDisplayed(OperationLogger.OperationEventArgs e)
        {
            var propArray = new PropArray();
            propArray.Add((e as OperationLogger.MessageDisplayOperationEventArgs).Message);

            ServiceLocator.General.AddConsoleLog(OPERATION_SECTION_NAME, (uint)ConsoleLogType.OPERATION_MESSAGE_WARN_DISPLAY, propArray, null);
        }

        private void OperationLogger_ErrorMessageDisplayed(OperationLogger.OperationEventArgs e)
        {
            var propArray = new PropArray();
            propArray.Add((e as OperationLogger.MessageDisplayOperationEventArgs).Message);

            ServiceLocator.General.AddConsoleLog(OPERATION_SECTION_NAME, (uint)ConsoleLogType.OPERATION_MESSAGE_ERROR_DISPLAY, propArray, null);
        }

        public void AddLog(ConsoleLogType msgNum, params string[] args)
        {
            PropArray propArray = null;
            // With no arguments a null PropArray is sent rather than an empty one; otherwise each
            // argument is added in order.
            if (args.Length > 0)
            {
                propArray = new PropArray();

                foreach (string arg in args)
                {
                    propArray.Add(arg);
                }
            }

            ServiceLocator.General.AddConsoleLog(OPERATION_SECTION_NAME, (uint)msgNum, propArray, null);
        }

        private string TrimKeyboardMnemonic(string label)
        {
            // Every underscore is removed, then a trailing single capital letter in parentheses.
            // For example, "Open(_O)" becomes "Open(O)" and then "Open", and "Save_As" becomes
            // "SaveAs", while "Open(o)" keeps its suffix because the pattern only matches
            // capitals.
            label = label.Replace("_", "");
            return Regex.Replace(label, @"\([A-Z]\)$", "");
        }

        /// <summary>
        /// Section name passed with every entry this class logs.
        /// </summary>
        public const string OPERATION_SECTION_NAME = "OPERATION";
    }
}
