/*
 * Opens the calibration selection dialog at 800 by 500 with OK and Cancel buttons, and can
 * preselect a file by name. ShowDialog loads a CalibrationSelectModel. On success it creates the
 * view model and dialog view, then hooks the view's Loaded event to select the FileList entry
 * whose FileName matches the requested name. On a failed load it logs the error and cancels the
 * opening.
 */
using System;
using System.Windows;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using Messages = TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework.Views;

namespace TalviTec.PPSP.ResourceManager.Cms
{
    /// <summary>
    /// 
    /// </summary>
    public class CalibrationSelectFactory : DialogFactory<CalibrationSelectModel, CalibrationSelectVM, CalibrationSelectView>
    {
        /// <summary>
        /// 
        /// </summary>
        public CalibrationSelectFactory() : base()
        {
            this.Width = 800;
            this.Height = 500;
            this.Title = Messages.ApplicationStrings.colorRes_Calibration_txt_lbl;
            this.Buttons = (int)(DialogViewButtons.Cancel | DialogViewButtons.OK);
        }

        /// <summary>
        /// 
        /// </summary>
        public override void ShowDialog(Action<string, object> callerback)
        {
            // Passes a null name, so the Loaded handler selects nothing.
            ShowDialog(callerback, null);
        }

        /// <summary>
        /// 
        /// </summary>
        public void ShowDialog(Action<string, object> callerback, string selectName)
        {
            // start opening
            if (StartOpening())
            {
                return;
            }

            var model = new CalibrationSelectModel(this);
            model.Load((result) =>
            {
                if (result)
                {
                    var vm = new CalibrationSelectVM(model);
                    CreateDialogView(vm, callerback,false);

                    // The selection waits for the view's Loaded event instead of being set right
                    // after CreateDialogView.
                    _dialogView.Loaded += (s, e) => 
                    {
                        if (selectName != null)
                        {
                            // The loop does not stop at a match, so if several files share the
                            // name the last one stays selected; with no match SelectedItem is left
                            // as it was.
                            foreach(var f in vm.FileList)
                            {
                                if (f.FileName == selectName)
                                {
                                    vm.SelectedItem = f;
                                }
                            }
                        }
                    };                 
                }
                else
                {
                    // This branch is only reached when result is false, so the logged value is
                    // always false.
                    Logger.Error("Calibrationget calib file list failed by Other from {0}", result);
                    CancelOpening();
                }
            });
        }
    }
}
