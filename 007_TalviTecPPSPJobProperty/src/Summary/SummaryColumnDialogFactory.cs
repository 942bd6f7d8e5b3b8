/*
 * Builds and opens the summary column settings dialog, a 400-wide OK/Cancel dialog. Opening takes
 * two steps. The model is created with this factory and loaded through a callback. Only when that
 * callback runs are the view model and view built, with the client-UI flag from the constructor
 * passed through.
 */
using TalviTec.PPSP.Framework.Models;
using System.Windows.Controls;
using TalviTec.PPSP.JobProperty.Summary.Models;
using TalviTec.PPSP.Framework;
using System;
using TalviTec.PPSP.Foundation.Resources.Messages.JobProperty;
using TalviTec.PPSP.JobProperty.Summary.ViewModels;
using TalviTec.PPSP.JobProperty.Summary.Views;
using System.Windows;
using TalviTec.PPSP.Framework.Views;

namespace TalviTec.PPSP.JobProperty.Summary {
    /// <summary>
    /// サマリー列設定ダイアログのファクトリです。
    /// </summary>
    public class SummaryColumnDialogFactory : DialogFactory<SummaryColumnModel, SummaryColumnViewModel, SummaryColumnView> {

        /// <summary>
        /// Set once at construction and passed to each view model this factory creates; defaults to
        /// false.
        /// </summary>
        bool _isClientUI = false;
        /// <summary>
        /// コンストラクタです。
        /// </summary>
        public SummaryColumnDialogFactory(bool isClientUI=false) {
            _isClientUI = isClientUI;
            Width = 400;
            Title = JobPropertyStrings.Summary_SettingDialog_Title;
            Buttons = (int)(DialogViewButtons.OKCancel);
        }

        /// <summary>
        /// コールバックなしでのダイアログ表示はサポートされません。
        /// </summary>
        public override void ShowDialog()
        {
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// ダイアログを表示します。
        /// </summary>
        /// <param name="callerback">完了時のコールバックです。</param>
        public override void ShowDialog(Action<string, object> callerback) {
            // When StartOpening returns true, the call ends here and no model or dialog is
            // created.
            if (StartOpening()) {
                return;
            }

            var model = new SummaryColumnModel(this);

            // The load result is not inspected; the view model and view are created only inside
            // this callback, after Load reports back.
            model.Load(res => {
                var vm = new SummaryColumnViewModel(model,_isClientUI);
                CreateDialogView(vm, callerback, false, null);
            });
        }
    }
}
