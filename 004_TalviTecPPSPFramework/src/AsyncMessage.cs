using System;
using System.Collections.Generic;
using System.Text;
using System.Windows;

using TalviTec.PPSP.Portability.Controls;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Portability;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Framework.ViewModels;

namespace TalviTec.PPSP.Framework
{
    /// <summary>
    /// AsyncMessage Class
    /// </summary>
    public static class AsyncMessage
    {
        /// <summary>
        /// minimum number of list to be displayed
        /// </summary>
        public const int NUM_OF_LISTED_FILES = 5;

        #region Information messages

        /// <summary>
        /// Type : Info, title of "Information", 1 button ("OK"), non-cancellable
        /// </summary>
        /// <param name="notifyEventh">NotifyEventHandler.</param>
        /// <param name="msgTag">Message.</param>
        /// <param name="msgargs">Message parameters.</param>
        /// <returns>Return dialog results</returns>
        public static int ShowInformationMessage(AsyncMessageViewBase.NotifyEventHandler notifyEventh, String msgTag, params object[] msgargs)
        {
            String msg = MessageUtil.FormattedMessageString(msgTag, msgargs);
            ShowMessageInternal(notifyEventh, AsyncMessageType.Info, (int)ASyncMessageButtons.OK, AsyncMessageButton.OK_BTN, null, msg, msgTag, false);

            // Always returns Ok because the dialog is shown without blocking; the button the user
            // actually presses only arrives later through the notify handler.
            return (int)AsyncMessageResult.OK;
        }

        /// <summary>
        /// Type : Info, title of "Information", 1 button ("OK"), non-cancellable
        /// </summary>
        /// <param name="notifyEventh">NotifyEventHandler.</param>
        /// <param name="msg">Message string.</param>
        /// <returns>Return dialog results</returns>
        public static int ShowInformationMessageString(AsyncMessageViewBase.NotifyEventHandler notifyEventh, String msg)
        {
            // The raw string is also passed as the log tag, so the operation log records the full
            // text where a tag would otherwise be.
            ShowMessageInternal(notifyEventh, AsyncMessageType.Info, (int)ASyncMessageButtons.OK, AsyncMessageButton.OK_BTN, null, msg, msg, false);

            return (int)AsyncMessageResult.OK;
        }
        #endregion

        #region Warning messages


        /// <summary>
        /// Type : Warning, title of "Warning", default button depends on button type, cancellable
        /// </summary>
        /// <param name="notifyEventh">NotifyEventHandler.</param>
        /// <param name="buttonType">Button pattern.</param>
        /// <param name="msgTag">Message.</param>
        /// <param name="msgargs">Message parameters.</param>
        /// <returns>Return dialog results</returns>
        public static int ShowWarningMessage(AsyncMessageViewBase.NotifyEventHandler notifyEventh, int buttonType, String msgTag, params object[] msgargs)
        {
            String msg = MessageUtil.FormattedMessageString(msgTag, msgargs);
            // NONE_BTN makes no button the default.
            ShowMessageInternal(notifyEventh, AsyncMessageType.Warn, buttonType, AsyncMessageButton.NONE_BTN, null, msg, msgTag, false);

            return (int)AsyncMessageResult.OK;
        }

        /// <summary>
        /// Type : Warning, title of "Warning", 1 button ("OK").
        /// </summary>
        /// <param name="notifyEventh">NotifyEventHandler.</param>
        /// <param name="result">SErvice Result object.</param>
        /// <returns>Return dialog results</returns>
        public static int ShowWarningMessage(AsyncMessageViewBase.NotifyEventHandler notifyEventh, ServiceResult result)
        {
            // The service result's string form is used both as the lookup key for the text and as
            // the tag written to the operation log.
            String msgTag = result.ToString();
            String msg = MessageUtil.FormattedServiceResultString(msgTag);
            ShowMessageInternal(notifyEventh, AsyncMessageType.Warn, (int)ASyncMessageButtons.OK, AsyncMessageButton.OK_BTN, null, msg, msgTag, false);

            return (int)AsyncMessageResult.OK;
        }

        /// <summary>
        /// Type : Warning, title of "Warning", buttons depend on button type
        /// </summary>
        /// <param name="notifyEventh">NotifyEventHandler.</param>
        /// <param name="buttonType">Button pattern.</param>
        /// <param name="defaultButton">Default button.</param>
        /// <param name="msgTag">Message.</param>
        /// <param name="msgargs">Message parameters.</param>
        /// <returns>Return dialog results</returns>
        public static int ShowWarningMessage(AsyncMessageViewBase.NotifyEventHandler notifyEventh, int buttonType, int defaultButton, String msgTag, params object[] msgargs)
        {
            String msg = MessageUtil.FormattedMessageString(msgTag, msgargs);
            ShowMessageInternal(notifyEventh, AsyncMessageType.Warn, buttonType, defaultButton, null, msg, msgTag, false);

            return (int)AsyncMessageResult.OK;
        }

        /// <summary>
        /// Type : Warning, title of "Warning", 2 buttons ("OK" and "Cancel", Default button is "Cancel")
        /// </summary>
        /// <param name="notifyEventh">NotifyEventHandler.</param>
        /// <param name="msgTag">Message.</param>
        /// <param name="msgargs">Message parameters.</param>
        /// <returns>Return dialog results</returns>
        public static int ShowWarningMessage(AsyncMessageViewBase.NotifyEventHandler notifyEventh, String msgTag, params object[] msgargs)
        {
            // Delegates to the overload taking a default button, with OK/Cancel buttons and Cancel
            // as the default, so an accidental Enter does not confirm.
            ShowWarningMessage(notifyEventh, (int)ASyncMessageButtons.OKCancel, AsyncMessageButton.CANCEL_BTN, msgTag, msgargs);

            return (int)AsyncMessageResult.OK;
        }

        /// <summary>
        /// Type : Warning, title of "Warning", buttons depend on button type.
        /// </summary>
        /// <param name="notifyEventh">NotifyEventHandler.</param>
        /// <param name="buttonType">Button pattern.</param>
        /// <param name="defaultButton">Default button.</param>
        /// <param name="msg">Message string.</param>
        /// <returns>Return dialog results</returns>
        public static int ShowWarningMessageString(AsyncMessageViewBase.NotifyEventHandler notifyEventh, int buttonType, int defaultButton, String msg)
        {
            ShowMessageInternal(notifyEventh, AsyncMessageType.Warn, buttonType, defaultButton, null, msg, msg, false);

            return (int)AsyncMessageResult.OK;
        }

        #endregion

        #region Warning message at multiple selection

        /// <summary>
        /// Warning message at the time of multiple selection
        /// </summary>
        /// <param name="notifyEventh">NotifyEventHandler.</param>
        /// <param name="msgTagForNames">Message tag without number of over.</param>
        /// <param name="msgTagForMore">Message tag with number of over.</param>
        /// <param name="nameList">List of selected file name.</param>
        /// <param name="numOfSelection">Number of selected file.</param>
        /// <returns>Return dialog results</returns>
        public static int ShowWarningMessageForMultiSelection(AsyncMessageViewBase.NotifyEventHandler notifyEventh, string msgTagForNames, string msgTagForMore, List<string> nameList, int numOfSelection)
        {
            // Both out values are seeded here; the helper overwrites msgTag and fills msgargs[0],
            // and fills msgargs[1] only when the selection exceeds the listed limit.
            String msgTag = msgTagForNames;
            String[] msgargs = new String[2];

            // nameList must hold at least one entry, because the helper reads nameList[0]
            // unconditionally.
            CreateMultiSelectionMessage(msgTagForNames, msgTagForMore, nameList, numOfSelection, ref msgTag, ref msgargs);

            // Routes through ShowWarningMessage, which formats msgargs itself, so no formatting is
            // done here.
            ShowWarningMessage(notifyEventh, (int)ASyncMessageButtons.YesNo, AsyncMessageButton.NO_BTN, msgTag, msgargs);

            return (int)AsyncMessageResult.OK;
        }
        #endregion

        #region Warning messages with option

        /// <summary>
        /// Warning message dialog box with a option
        /// </summary>
        /// <param name="notifyEventh">NotifyEventHandler.</param>
        /// <param name="msgTag">Message.</param>
        /// <param name="msgargs">Message parameters.</param>
        /// <returns>Return dialog results</returns>
        public static int ShowWarningMessageWithOption(AsyncMessageViewBase.NotifyEventHandler notifyEventh, string msgTag, params object[] msgargs)
        {
            String msg = MessageUtil.FormattedMessageString(msgTag, msgargs);
            // The last argument true asks the view model for the "same option" check box, whose
            // state comes back in AsyncMessageNotifyEventArgs.sameway.
            ShowMessageInternal(notifyEventh, AsyncMessageType.Warn, (int)ASyncMessageButtons.YesNoCancel, AsyncMessageButton.NONE_BTN, null, msg, msgTag, true);

            return (int)AsyncMessageResult.OK;
        }

        /// <summary>
        /// Warning message dialog box with a custom option
        /// </summary>
        /// <param name="notifyEventh">NotifyEventHandler.</param>
        /// <param name="msgTag">Message.</param>
        /// <param name="optionMsgTag">Option message.</param>
        /// <param name="msgargs">Message parameters.</param>
        /// <returns>Return dialog results</returns>
        public static int ShowWarningMessageWithCustomOptionLong(
            AsyncMessageViewBase.NotifyEventHandler notifyEventh, 
            string msgTag, 
            string optionMsgTag, 
            params object[] msgargs)
        {
            String msg = MessageUtil.FormattedMessageString(msgTag, msgargs);
            ShowMessageInternal(
                notifyEventh, 
                AsyncMessageType.Warn, 
                (int)ASyncMessageButtons.YesNoCancel, 
                AsyncMessageButton.NONE_BTN, 
                null, 
                msg, 
                msgTag, 
                true,
                optionMsgTag);

            return (int)AsyncMessageResult.OK;
        }

        /// <summary>
        /// Warning message dialog box with a custom option
        /// </summary>
        /// <param name="notifyEventh">NotifyEventHandler.</param>
        /// <param name="msgTag">Message.</param>
        /// <param name="optionMsgTag">Option message.</param>
        /// <returns>Return dialog results</returns>
        public static int ShowWarningMessageWithCustomOption(AsyncMessageViewBase.NotifyEventHandler notifyEventh, string msgTag, string optionMsgTag)
        {
            // This overload takes no message arguments, so null is passed as the format
            // parameters.
            String msg = MessageUtil.FormattedMessageString(msgTag, null);
            ShowMessageInternal(
                notifyEventh,
                AsyncMessageType.Warn,
                (int)ASyncMessageButtons.YesNo,
                AsyncMessageButton.NO_BTN,
                null,
                msg,
                msgTag,
                true,
                optionMsgTag);

            return (int)AsyncMessageResult.OK;
        }
        #endregion

        #region Error messages
        /// <summary>
        /// Type : Error, title of "Error", 1 button ("OK"), non-cancellable
        /// </summary>
        /// <param name="notifyEventh">NotifyEventHandler.</param>
        /// <param name="msgTag">Message.</param>
        /// <param name="msgargs">Message parameters.</param>
        /// <returns>Return dialog results</returns>
        public static int ShowErrorMessage(AsyncMessageViewBase.NotifyEventHandler notifyEventh, String msgTag, params object[] msgargs)
        {
            String msg = MessageUtil.FormattedMessageString(msgTag, msgargs);
            ShowMessageInternal(notifyEventh, AsyncMessageType.Error, (int)ASyncMessageButtons.OK, AsyncMessageButton.OK_BTN, null, msg, msgTag, false);

            return (int)AsyncMessageResult.OK;
        }

        /// <summary>
        /// Type : Error, title of "Error", 1 button ("OK"), non-cancellable
        /// </summary>
        /// <param name="notifyEventh">NotifyEventHandler.</param>
        /// <param name="msgTag">Message.</param>
        /// <param name="msgargs">Message parameters.</param>
        /// <returns>Return dialog results</returns>
        public static int ShowErrorMessageTopMost(AsyncMessageViewBase.NotifyEventHandler notifyEventh, String msgTag, params object[] msgargs)
        {
          String msg = MessageUtil.FormattedMessageString(msgTag, msgargs);
          // Unlike ShowErrorMessage, this routes through the top-most variant so the error stays
          // above all windows.
          ShowTopMostMessageInternal(notifyEventh, AsyncMessageType.Error, (int)ASyncMessageButtons.OK, AsyncMessageButton.OK_BTN, null, msg, msgTag, false);

          return (int)AsyncMessageResult.OK;
        }

        /// <summary>
        /// Type : Error, title of "Error", 1 button ("OK"), non-cancellable.
        /// </summary>
        /// <param name="notifyEventh">NotifyEventHandler.</param>
        /// <param name="result">SErvice Result object.</param>
        /// <returns>Return dialog results</returns>
        public static int ShowErrorMessage(AsyncMessageViewBase.NotifyEventHandler notifyEventh, ServiceResult result)
        {
            String msgTag = result.ToString();
            String msg = MessageUtil.FormattedServiceResultString(msgTag);
            ShowMessageInternal(notifyEventh, AsyncMessageType.Error, (int)ASyncMessageButtons.OK, AsyncMessageButton.OK_BTN, null, msg, msgTag, false);

            return (int)AsyncMessageResult.OK;
        }

        /// <summary>
        /// Error message dialog box with a option
        /// </summary>
        /// <param name="notifyEventh">NotifyEventHandler.</param>
        /// <param name="msgTag">Message.</param>
        /// <param name="msgargs">Message parameters.</param>
        /// <returns>Return dialog results</returns>
        public static int ShowErrorMessageWithOption(AsyncMessageViewBase.NotifyEventHandler notifyEventh, string msgTag, params object[] msgargs)
        {
            String msg = MessageUtil.FormattedMessageString(msgTag, msgargs);
            ShowMessageInternal(notifyEventh, AsyncMessageType.Error, (int)ASyncMessageButtons.OKCancel, AsyncMessageButton.NONE_BTN, null, msg, msgTag, true);

            return (int)AsyncMessageResult.OK;
        }

        /// <summary>
        /// Type : Error, title of "Error", 1 button ("OK"), non-cancellable
        /// </summary>
        /// <param name="notifyEventh">NotifyEventHandler.</param>
        /// <param name="msg">Message string.</param>
        /// <returns>Return dialog results</returns>
        public static int ShowErrorMessageString(AsyncMessageViewBase.NotifyEventHandler notifyEventh, String msg)
        {
            // A fixed tag is logged in place of the text because no message tag exists for a
            // direct string.
            ShowMessageInternal(notifyEventh, AsyncMessageType.Error, (int)ASyncMessageButtons.OK, AsyncMessageButton.OK_BTN, null, msg, "Direct Message String", false);

            return (int)AsyncMessageResult.OK;
        }
        #endregion

        #region Question messages

        /// <summary>
        /// Type : Question, title of "Question", 2 buttons("YES" and "NO", Default button is "NO"), cancellable
        /// </summary>
        /// <param name="notifyEventh">NotifyEventHandler.</param>
        /// <param name="msgTag">Message.</param>
        /// <param name="msgargs">Message parameters.</param>
        /// <returns>Return dialog results</returns>
        public static int ShowMessageQuestion(AsyncMessageViewBase.NotifyEventHandler notifyEventh, String msgTag, params object[] msgargs)
        {
            String msg = MessageUtil.FormattedMessageString(msgTag, msgargs);
            ShowMessageInternal(notifyEventh, AsyncMessageType.Question, (int)ASyncMessageButtons.YesNo, AsyncMessageButton.NO_BTN, null, msg, msgTag, false);

            return (int)AsyncMessageResult.OK;
        }

        /// <summary>
        /// Type : Question, title of "Question", 2 buttons("YES" and "NO"), cancellable
        /// </summary>
        /// <param name="notifyEventh">NotifyEventHandler.</param>
        /// <param name="defaultButton">Default button.</param>
        /// <param name="msgTag">Message.</param>
        /// <param name="msgargs">Message parameters.</param>
        /// <returns>Return dialog results</returns>
        public static int ShowMessageQuestion(AsyncMessageViewBase.NotifyEventHandler notifyEventh, int defaultButton, String msgTag, params object[] msgargs)
        {
            String msg = MessageUtil.FormattedMessageString(msgTag, msgargs);
            ShowMessageInternal(notifyEventh, AsyncMessageType.Question, (int)ASyncMessageButtons.YesNo, defaultButton, null, msg, msgTag, false);

            return (int)AsyncMessageResult.OK;
        }

        /// <summary>
        /// Type : Question, title of "Question", 2 buttons("YES" and "NO"), cancellable
        /// </summary>
        /// <param name="notifyEventh">NotifyEventHandler.</param>
        /// <param name="defaultButton">Default button.</param>
        /// <param name="msg">Message.</param>
        /// <returns>Return dialog results</returns>
        public static int ShowMessageQuestionString(AsyncMessageViewBase.NotifyEventHandler notifyEventh, int defaultButton, String msg)
        {
            ShowMessageInternal(notifyEventh, AsyncMessageType.Question, (int)ASyncMessageButtons.YesNo, defaultButton, null, msg, msg, false);

            return (int)AsyncMessageResult.OK;
        }

        #endregion

        #region Question message at multiple selection

        /// <summary>
        /// Question message at the time of multiple selection
        /// </summary>
        /// <param name="notifyEventh">NotifyEventHandler.</param>
        /// <param name="msgTagForNames">Message tag without number of over.</param>
        /// <param name="msgTagForMore">Message tag with number of over.</param>
        /// <param name="nameList">List of selected file name.</param>
        /// <param name="numOfSelection">Number of selected file.</param>
        /// <returns>Return dialog results</returns>
        public static int ShowQuestionMessageForMultiSelection(AsyncMessageViewBase.NotifyEventHandler notifyEventh, string msgTagForNames, string msgTagForMore, List<string> nameList, int numOfSelection)
        {
            String msgTag = msgTagForNames;
            String[] msgargs = new String[2];

            CreateMultiSelectionMessage(msgTagForNames, msgTagForMore, nameList, numOfSelection, ref msgTag, ref msgargs);
            // Unlike the warning variant, this formats the message here and calls
            // ShowMessageInternal directly.
            String msg = MessageUtil.FormattedMessageString(msgTag, msgargs);
            ShowMessageInternal(notifyEventh, AsyncMessageType.Question, (int)ASyncMessageButtons.YesNo, AsyncMessageButton.NONE_BTN, null, msg, msgTag, false);

            return (int)AsyncMessageResult.OK;
        }
        #endregion

        #region Question messages with option

        /// <summary>
        /// Question message dialog box with a option
        /// </summary>
        /// <param name="notifyEventh">NotifyEventHandler.</param>
        /// <param name="msgTag">Message.</param>
        /// <param name="msgargs">Message parameters.</param>
        /// <returns>Return dialog results</returns>
        public static int ShowQuestionMessageWithOption(AsyncMessageViewBase.NotifyEventHandler notifyEventh, string msgTag, params object[] msgargs)
        {
            String msg = MessageUtil.FormattedMessageString(msgTag, msgargs);
            ShowMessageInternal(notifyEventh, AsyncMessageType.Question, (int)ASyncMessageButtons.YesNoCancel, AsyncMessageButton.NONE_BTN, null, msg, msgTag, true);

            return (int)AsyncMessageResult.OK;
        }
        #endregion

        #region Question messages with "Abort", "Retry" and "Ignore" buttons
        /// <summary>
        /// Question message dialog box with "Abort", "Retry" and "Ignore" buttons.
        /// </summary>
        /// <param name="notifyEventh">NotifyEventHandler.</param>
        /// <param name="msgTag">Message.</param>
        /// <param name="msgargs">Message parameters.</param>
        /// <returns>Return dialog results</returns>
        public static int ShowAbortRetryIgnoreMessage(AsyncMessageViewBase.NotifyEventHandler notifyEventh, string msgTag, params object[] msgargs)
        {
            String msg = MessageUtil.FormattedMessageString(msgTag, msgargs);
            ShowMessageInternal(notifyEventh, AsyncMessageType.Question, (int)ASyncMessageButtons.AbortRetryIgnore, AsyncMessageButton.NONE_BTN, null, msg, msgTag, false);

            return (int)AsyncMessageResult.OK;
        }

        /// <summary>
        /// Question message dialog box with "Abort", "Retry" and "Ignore" buttons.
        /// </summary>
        /// <param name="notifyEventh">NotifyEventHandler.</param>
        /// <param name="defaultButton">Default button.</param>
        /// <param name="msgTag">Message.</param>
        /// <param name="msgargs">Message parameters.</param>
        /// <returns>Return dialog results</returns>
        public static int ShowAbortRetryIgnoreMessage(AsyncMessageViewBase.NotifyEventHandler notifyEventh, int defaultButton, string msgTag, params object[] msgargs)
        {
            String msg = MessageUtil.FormattedMessageString(msgTag, msgargs);
            ShowMessageInternal(notifyEventh, AsyncMessageType.Question, (int)ASyncMessageButtons.AbortRetryIgnore, defaultButton, null, msg, msgTag, false);

            return (int)AsyncMessageResult.OK;
        }

        #endregion

        #region Messages over the main window
        /// <summary>
        /// Show a message dialog which can appear above main window.
        /// </summary>
        /// <param name="notifyEventh">NotifyEventHandler.</param>
        /// <param name="type">Message type.</param>
        /// <param name="btn">Buttons to be displayed.</param>
        /// <param name="titleTag">Tag of title of message dialog.</param>
        /// <param name="msgTag">Message id.</param>
        /// <param name="msgargs">Message parameters.</param>
        /// <returns></returns>
        public static int ShowMessageMainWindow(AsyncMessageViewBase.NotifyEventHandler notifyEventh, AsyncMessageType type, int btn, String titleTag, String msgTag, params object[] msgargs)
        {
            String msg = MessageUtil.FormattedMessageString(msgTag, msgargs);

            // The dialog is owned by the application's main window, not the active window, so it
            // stays attached to the main window.
            ShowMessageInternal(notifyEventh, type, btn, AsyncMessageButton.NONE_BTN, titleTag, msg, msgTag, false, null, ((System.Windows.Application)Portability.Application.Current).MainWindow);

            return (int)AsyncMessageResult.OK;
        }
        #endregion

        #region Messages over the active window
        /// <summary>
        /// Show a message dialog which can appear above the active window.
        /// </summary>
        /// <param name="notifyEventh">NotifyEventHandler.</param>
        /// <param name="type">Message type.</param>
        /// <param name="btn">Buttons to be displayed.</param>
        /// <param name="titleTag">Tag of title of message dialog.</param>
        /// <param name="msgTag">Message id.</param>
        /// <param name="msgargs">Message parameters.</param>
        /// <returns></returns>
        public static int ShowMessage(AsyncMessageViewBase.NotifyEventHandler notifyEventh, AsyncMessageType type, int btn, String titleTag, String msgTag, params object[] msgargs)
        {
            String msg = MessageUtil.FormattedMessageString(msgTag, msgargs);

            ShowMessageInternal(notifyEventh, type, btn, AsyncMessageButton.NONE_BTN, titleTag, msg, msgTag, false);

            return (int)AsyncMessageResult.OK;
        }

        /// <summary>
        /// Show a message dialog which can appear above the active window.
        /// </summary>
        /// <param name="notifyEventh">NotifyEventHandler.</param>
        /// <param name="type">Message type.</param>
        /// <param name="btn">Buttons to be displayed.</param>
        /// <param name="defaultButton">Default button</param>
        /// <param name="titleTag">Tag of title of message dialog.</param>
        /// <param name="msgTag">Message id.</param>
        /// <param name="msgargs">Message parameters.</param>
        /// <returns></returns>
        public static int ShowMessage(AsyncMessageViewBase.NotifyEventHandler notifyEventh, AsyncMessageType type, int btn, int defaultButton, String titleTag, String msgTag, params object[] msgargs)
        {
            String msg = MessageUtil.FormattedMessageString(msgTag, msgargs);

            ShowMessageInternal(notifyEventh, type, btn, defaultButton, titleTag, msg, msgTag, false);

            return (int)AsyncMessageResult.OK;
        }
        #endregion

        #region Message Display Helper Methods

        /// <summary>
        /// Common method for  showing a message dialog. This method is internally called by various display methods
        /// </summary>
        private static int ShowMessageInternal(AsyncMessageViewBase.NotifyEventHandler notifyEventh, AsyncMessageType type, int btn, int defaultBtn, String titleTag, String msg, String msgTag, bool sameOption, String optionMsgTag = null, Window owner = null)
        {
            AsyncMessageViewBase view = null;
            // A touch pointing device gets the touch-sized view; any value other than Mouse falls
            // into that branch.
            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Mouse)
            {
                view = new AsyncMessageView();
            }
            else
            {
                view = new AsyncMessageTouchView();

                // The soft keyboard is hidden so it does not cover the dialog; a hide already in
                // progress is not started again.
                if (SoftKeyboardManager.Instance.IsShowWindow && !SoftKeyboardManager.Instance.IsCloseStart)
                {
                SoftKeyboardManager.Instance.Hide();
                }
            }

            AsyncMessageVM viewModel = new AsyncMessageVM();
            view.DataContext = viewModel;

            // Parameters must be set before SetTitle, because the title is read back from the view
            // model after it resolves the title tag.
            viewModel.SetMessageParams(type, btn, defaultBtn, titleTag, msg, sameOption, optionMsgTag);
            view.SetTitle(viewModel.MessageTitle);

            if (notifyEventh != null)
            {
                // A null handler is allowed; the dialog is then shown and logged, but nobody
                // learns which button was pressed.
                view.AddNotifyEventHandler(notifyEventh);
            }

            // Show returns at once without waiting for the user, so the log entry below is written
            // while the dialog is still open.
            view.Show(false, owner);

            switch (type)
            {
                case AsyncMessageType.Error:
                    OperationLogger.OnErrorMessageDisplayed(view, msgTag, viewModel.MessageText);
                    break;

                case AsyncMessageType.Warn:
                    OperationLogger.OnWarnMessageDisplayed(view, msgTag, viewModel.MessageText);
                    break;

                case AsyncMessageType.Info:
                // Question and any other type are logged as information.
                default:
                    OperationLogger.OnInfoMessageDisplayed(view, msgTag, viewModel.MessageText);
                    break;
            }

            return (int)AsyncMessageResult.OK;
        }

        /// <summary>
        /// Common method for  showing a message dialog. This method is internally called by various display methods
        /// </summary>
        private static int ShowTopMostMessageInternal(AsyncMessageViewBase.NotifyEventHandler notifyEventh, AsyncMessageType type, int btn, int defaultBtn, String titleTag, String msg, String msgTag, bool sameOption, String optionMsgTag = null)
        {
          AsyncMessageViewBase view = null;
          if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Mouse)
          {
            view = new AsyncMessageView();
          }
          else
          {
            view = new AsyncMessageTouchView();

            // Unlike ShowMessageInternal, this does not check IsCloseStart, so Hide may be called
            // while the keyboard is already closing.
            if (SoftKeyboardManager.Instance.IsShowWindow)
            {
              SoftKeyboardManager.Instance.Hide();
            }
          }

          AsyncMessageVM viewModel = new AsyncMessageVM();
          view.DataContext = viewModel;

          viewModel.SetMessageParams(type, btn, defaultBtn, titleTag, msg, sameOption, optionMsgTag);
          view.SetTitle(viewModel.MessageTitle);

          if (notifyEventh != null)
          {
            view.AddNotifyEventHandler(notifyEventh);
          }

          // Topmost is set before Show so the dialog appears above other windows from the start;
          // no owner is passed.
          view.Topmost = true;
          view.Show(false);

          switch (type)
          {
            case AsyncMessageType.Error:
              OperationLogger.OnErrorMessageDisplayed(view, msgTag, viewModel.MessageText);
              break;

            case AsyncMessageType.Warn:
              OperationLogger.OnWarnMessageDisplayed(view, msgTag, viewModel.MessageText);
              break;

            case AsyncMessageType.Info:
            default:
              OperationLogger.OnInfoMessageDisplayed(view, msgTag, viewModel.MessageText);
              break;
          }

          return (int)AsyncMessageResult.OK;
        }

        /// <summary>
        /// Create message to notify multiple selection of the file name.
        /// </summary>
        /// <param name="msgTagForNames">Message tag without number of over.</param>
        /// <param name="msgTagForMore">Message tag with number of over.</param>
        /// <param name="nameList">List of selected file name.</param>
        /// <param name="numOfSelection">Number of selected file.</param>
        /// <param name="msgTag">Display message tag.(Output).</param>
        /// <param name="msgargs">Message string of the list file name.(Output).</param>
        private static void CreateMultiSelectionMessage(string msgTagForNames, string msgTagForMore, List<string> nameList, int numOfSelection, ref string msgTag, ref String[] msgargs)
        {
            StringBuilder sb = new StringBuilder();
            // The first name is always listed, so an empty list throws here.
            sb.Append(nameList[0]);

            for (int ii = 1; ii < nameList.Count; ii++)
            {
                // At most NUM_OF_LISTED_FILES names are listed, for example names 0 to 4 out of 8.
                if (ii >= NUM_OF_LISTED_FILES)
                {
                    break;
                }
                sb.Append(System.Environment.NewLine);
                sb.Append(nameList[ii]);
            }
            // A trailing newline is always appended after the last name.
            sb.Append(System.Environment.NewLine);
            String nameMsgString = sb.ToString();

            if (numOfSelection > NUM_OF_LISTED_FILES)
            {
                msgTag = msgTagForMore;
                msgargs[0] = nameMsgString;
                // The remaining count is based on numOfSelection, not on nameList.Count; for
                // example 8 selected gives "3" more.
                msgargs[1] = (numOfSelection - NUM_OF_LISTED_FILES).ToString();
            }
            else
            {
                msgTag = msgTagForNames;
                // Only one argument is filled here, and msgargs[1] stays null.
                msgargs[0] = nameMsgString;
            }
        }
        #endregion
    }

    #region NotifyEventHandler

    /// <summary>
    ///  This class is a message to notify the result of dialog completion.
    /// </summary>
    public class AsyncMessageNotifyEventArgs : EventArgs
    {
        /// <summary>
        /// This member value is the result of dialog. 
        /// OK : Ok or Yes or Retry; Cancel: Cancel, No, Ignore;
        /// </summary>
        public AsyncMessageResult result;

        /// <summary>
        /// Is it the same way
        /// </summary>
        public bool sameway;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="res">dialog result.</param>
        public AsyncMessageNotifyEventArgs(AsyncMessageResult res)
        {
            this.result = res;
        }
    }
    #endregion
}
