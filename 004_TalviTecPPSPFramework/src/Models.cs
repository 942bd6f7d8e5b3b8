/*
 * Declares shared contracts for the client UI: file-selection sources, asynchronous folder and
 * file browsing, undo and redo, shortcut commands, dialog button sets and help targets.
 * Implementers supply the behaviour; these types only fix names, members and numeric values.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using TalviTec.PPSP.Framework.Controls;
using TalviTec.PPSP.Services.UPRTStructuresEnum;
using TalviTec.PPSP.Models.FileSelection;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.PrintService;
using System.Windows;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using TalviTec.PPSP.ResxResources;
using TalviTec.PPSP.Resx;
using TalviTec.PPSP.Framework.Models.FileSelection;
using TalviTec.PPSP.Portability;
using TalviTec.PPSP.ViewModel.FileSelection;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Job;
using TalviTec.PPSP.QueueAppService;
using TalviTec.PPSP.Framework.Job.Models;


namespace TalviTec.PPSP.Framework
{
	#region Models

    namespace Models.FileSelection
    {
        public enum FileSelectionSourceType
        {
            Client,
            Server,
            Network
        }
    }

    namespace Models
    {
        /// <summary>
        /// Each call reports back through its callback with a ServiceResult and a PropArray instead
        /// of returning a value. IsCanceled can be both read and set.
        /// </summary>
        public interface IFileSelectionModel
        {
            void GetRootFolders(Action<ServiceResult, PropArray> callback);
            void GetFolders(string path, Action<ServiceResult, PropArray> callback);
            void GetFiles(string path, string patterns, Action<ServiceResult, PropArray> callback);
            bool IsCanceled { get; set; }
        }

        /// <summary>
        /// Implementers raise the two events when a stack changes, so listeners re-query CanUndo
        /// and CanRedo.
        /// </summary>
        public interface IUndorable
        {
            void Undo();
            void Redo();

            bool CanUndo();
            bool CanRedo();

            event EventHandler UndoStackStateChanged;
            event EventHandler RedoStackStateChanged;
        }

        public interface IShortcutCommand : System.Windows.Input.ICommand
        {
            string ShortcutID { get; }
            string MsgID { get; }
            System.Windows.Media.Imaging.BitmapImage Icon { get; }
            void ReplaceMsgAndIcon(string iconkey, string msgkey, params object[] args);
            Visibility HasChildIconVisiblity { get; }
            bool IsSelected();
        }
    }
    #endregion

    #region Views

    namespace Views
    {
        /// <summary>
        /// Combine members with | and test them with &amp;. Bit 0x02 appears only in OKCancelApply,
        /// 0x04 only in OKCancelReset and 0x10 only in All, which is 0x1F and so leaves out Close
        /// (0x20).
        /// </summary>
        [FlagsAttribute]
        public enum DialogViewButtons
        {
            OK = 0x01,
            Cancel = 0x08,
            Close = 0x20,

            OKCancel = OK | Cancel,
            OKCancelApply = OK | Cancel | 0x02,
            OKCancelReset = OK | Cancel | 0x04,
            All = OK | Cancel | 0x02 | 0x04 | 0x08 | 0x10
        }
    }

    #endregion
}

namespace TalviTec.PPSP.Framework.Controls
{
    /// <summary>
    /// Members take implicit values 0 to 7, so inserting one shifts every later value.
    /// </summary>
    public enum HelpTargetEnum
    {
        CPMP,
        License,
        Basic,
        Client,
        Color,
        JobProperty,
        Settings,
        Security
    }
}
