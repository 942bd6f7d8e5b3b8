/*
 * Names the result, icon-type and button-set choices used by asynchronous message boxes.
 */
using System.Windows;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Diagnostics;


namespace TalviTec.PPSP.Framework
{
    #region Enums

    /// <summary>
    /// Values are implicit from 0 in declaration order, so OK is also the default value.
    /// </summary>
    public enum AsyncMessageResult
    {
        OK,
        Cancel,
        Yes,
        No,
        Retry,
        Stop,
        Ignore,
    }

    /// <summary>
    /// None comes last with value 4, and the default value 0 is Error.
    /// </summary>
    public enum AsyncMessageType
    {
        Error,
        Info,
        Warn,
        Question,
        None,
    }

    /// <summary>
    /// Values are explicit and not consecutive, and this is not a flags enum. Compare whole values;
    /// changing a number changes which member an existing integer maps to.
    /// </summary>
    public enum ASyncMessageButtons
    {
        /// <summary>
        /// ASyncMessageButtonsOK
        /// <para />
        /// MessageBoxButton.OK
        /// </summary>
        OK = 1,

        /// <summary>
        /// ASyncMessageButtonsOKCancel
        /// <para />
        /// MessageBoxButton.OKCancel
        /// </summary>
        OKCancel = 3,

        /// <summary>
        /// ASyncMessageButtonsAbortRetryIgnore
        /// <para />
        /// MessageBoxButton.AbortRetryLgnore (非対応)
        /// </summary>
        AbortRetryIgnore = 112,

        /// <summary>
        /// ASyncMessageButtonsYesNoCancel
        /// <para />
        /// MessageBoxButton.YesNoCancel
        /// </summary>
        YesNoCancel = 14,

        /// <summary>
        /// ASyncMessageButtonsYesNo
        /// <para />
        /// MessageBoxButton.YesNo
        /// </summary>
        YesNo = 12,

        /// <summary>
        /// ASyncMessageButtonsRetryCancel
        /// <para />
        /// MessageBoxButton.RetryCancel
        /// </summary>
        RetryCancel = 18,
    }

    #endregion
}
