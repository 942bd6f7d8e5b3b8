using System;
using System.Windows;

using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Models;
namespace TalviTec.PPSP.Framework
{
    /// <summary>
    /// Builds a progress dialog that starts indeterminate with default title and message and no
    /// buttons.
    /// </summary>
    public class ProgressDialogFactory : DialogFactory<ProgressDialogModel, ProgressDialogViewModel, Views.ProgressDialogView>
    {
        private ProgressDialogModel _model;
        private ProgressDialogViewModel _vm;

        private bool _isClosed = false;
        public bool IsClosed
        {
            get
            {
                return _isClosed;
            }
        }

        public EventHandler CanceledHandler;

        /// <summary>
        /// constructor
        /// </summary>
        public ProgressDialogFactory() :
            base()
        {
            // Buttons is a sum of AsyncMessageButton flags; the visibility methods only add, so
            // calling one twice adds its value twice.
            Buttons = 0;
            _model = new ProgressDialogModel();
            _vm = new ProgressDialogViewModel(_model);
            _vm.IsIndeterminate = true;
            _vm.preMessage = TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings.progress_default_msg;
            Title = TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings.progress_title_msg;
            Width = 400;
        }


        public void SetTitle(string title)
        {
            Title = title;
        }

        public void SetMessage(string pre, string post)
        {
            _vm.preMessage = pre;
            _vm.postMessage = post;
        }

        public void SetMessagePost(string msg)
        {
            _vm.postMessage = msg;
        }

        public void SetMessagePre(string msg)
        {
            _vm.preMessage = msg;
        }

        public void IsIndeterminate(bool b)
        {
            _vm.IsIndeterminate = b;
        }

        public void SetProgressValue(long value)
        {
            _vm.CurrentValue = value;
        }

        public void CancelButtonsVisibility(bool b)
        {
            if (b)
            {
                // 8 is the NO_BTN value in AsyncMessageButton.
                Buttons += 8;
            }
        }

        public void CloseButtonsVisibility(bool b)
        {
            if (b)
            {
                Buttons += AsyncMessageButton.STOP_BTN;
            }
        }

        public void OKButtonsVisibility(bool b)
        {
            if (b)
            {
                Buttons += AsyncMessageButton.OK_BTN;
            }
        }


        public override void ShowDialog()
        {
            ShowDialog((Window)null);
        }

        /// <summary>
        /// CanceledHandler must be set before this call, as it is hooked to the Closed event here;
        /// it then runs on any close, not only on cancel.
        /// </summary>
        public void ShowDialog(Window window = null)
        {
            CreateDialogView(_vm, null, false, window);
            this._dialogView.Closed += (sender, e) =>
            {
                _isClosed = true;
            };
            if (CanceledHandler != null)
            {
                this._dialogView.Closed += CanceledHandler;
            }
        }

        public void Show(Window window = null)
        {
            ShowDialog(window);
        }

        /// <summary>
        /// Unhooks CanceledHandler first so closing from code does not raise it; skips Close when
        /// the window is already closed. Requires Show or ShowDialog to have run first.
        /// </summary>
        public void Close()
        {
            if (CanceledHandler != null)
            {
                this._dialogView.Closed -= CanceledHandler;
            }
            if (!_isClosed)
            {
                this._dialogView.Close();
            }
        }
    }
}
