/*
 * Builds and opens an 800 by 400 OK/Cancel calibration selection dialog, and loads a
 * CalibrationSelectModel before any view exists. The public ShowDialog passes to an overload that
 * can preselect an entry by file name. After a successful load, the view model and dialog view are
 * created, and the preselection waits for the view's Loaded event. A failed load calls
 * CancelOpening instead of showing anything.
 */
using System;
using System.Windows;
using System.Windows.Controls;

using TalviTec.PPSP.Foundation.Resources.Messages.JobProperty;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.JobProperty.Views;
using TalviTec.PPSP.JobProperty.ViewModels;
using TalviTec.PPSP.JobProperty.Models;

namespace TalviTec.PPSP.JobProperty {
    public class CalibrationSelectFactory : DialogFactory<CalibrationSelectModel, CalibrationSelectVM, CalibrationSelectView> {

        /// <summary>
        /// Set only by the second constructor, and it decides which model constructor is used.
        /// </summary>
        private bool _isLocalDataMode;

        /// <summary>
        /// CalibrationSelectFactory
        /// </summary>
        public CalibrationSelectFactory() {
            this.Width = 800d;
            this.Height = 400d;
            this.Title = JobPropertyStrings.CalibrationSelectDialog_Title;
            this.Buttons = (int)DialogViewButtons.OKCancel;
        }

        public CalibrationSelectFactory(bool isLocalDataMode) {
            this.Width = 800d;
            this.Height = 400d;
            this.Title = JobPropertyStrings.CalibrationSelectDialog_Title;
            this.Buttons = (int)DialogViewButtons.OKCancel;
            _isLocalDataMode = isLocalDataMode;
        }

        /// <summary>
        /// Passes null as the name, so no entry is preselected.
        /// </summary>
        public override void ShowDialog(System.Action<string, object> callerback) {
            this.ShowDialog(callerback, null);
        }

        public void ShowDialog(System.Action<string, object> callerback, string selectName) {
            // Returns without loading when StartOpening returns true.
            if (StartOpening()) {
                return;
            }
            CalibrationSelectModel model = null;

            //Fix for : Use the offline printing as default [FT-EA-1000223]
            if (_isLocalDataMode) {
                model = new CalibrationSelectModel(this, _isLocalDataMode);
            }
            else {
                model = new CalibrationSelectModel(this);
            }
            // The dialog is created only inside this callback, after loading. A false result ends
            // the opening through CancelOpening.
            model.Load((result) => {
                if (result) {
                    var vm = new CalibrationSelectVM(model);
                    this.CreateDialogView(vm, callerback, false);
                    ((FrameworkElement)this._dialogView).Loaded += (s, e) => {
                        if (selectName != null) {
                            // The loop has no break, so if two entries share the name, the later
                            // one stays selected.
                            foreach (var item in vm.FileList) {
                                if (item.FileName == selectName) {
                                    vm.SelectedItem = item;
                                }
                            }
                        }
                    };
                }
                else {
                    CancelOpening();
                }
            });

        }

    }
}
