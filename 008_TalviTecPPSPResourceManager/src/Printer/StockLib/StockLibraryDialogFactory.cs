/*
 * Opens the stock library dialog for job properties, with its size chosen by locale. ShowDialog
 * stops early when StartOpening reports true, then loads a StockLibMgrModel and builds the view
 * model and view only after loading succeeds. On failure it calls CancelOpening and shows a
 * file-not-found warning in local data mode or a service error otherwise.
 * SetJobPropIsLocalDataMode must be called before ShowDialog to affect the model.
 */
using System;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.ResourceManager;
using TalviTec.PPSP.ResourceManager.Printer.Models;
using TalviTec.PPSP.ResourceManager.Printer.ViewModels;
using TalviTec.PPSP.ResourceManager.Printer.Views;

namespace TalviTec.PPSP.ResourceManager.Printer.StockLib
{
    public class StockLibraryDialogFactory : DialogFactory<StockLibMgrModel, StockLibMgrVM, StockLibMgrView>
    {
        /// <summary>
        /// Set only through SetJobPropIsLocalDataMode, and it takes effect only when
        /// ServiceLocator.Standalone is also true.
        /// </summary>
        bool _IsLocalDataMode;

        public StockLibraryDialogFactory()
        {
            // The Thai locale gets a wider window, 950 instead of 900.
            if (AppSettings.Current.CurrentLocale.Equals("th-TH") == true)
            {
                //ThaiLanguage
                Width = 950;
            }
            else
            {
                Width = 900;
            }
            Height = 700;
            Title = ApplicationStrings.StockList_lbl;
        }

        public void SetJobPropIsLocalDataMode(bool bMode)
        {
            _IsLocalDataMode = bMode;
        }

        public override void ShowDialog(Action<string, object> action)
        {
            // An empty string passes no previous stock name on to the view model.
            ShowDialog(action, "");
        }

        public void ShowDialog(Action<string, object> action, string oldName)
        {
            // When StartOpening returns true, the call ends without loading or showing anything.
            if (StartOpening())
            {
                return;
            }

            var model = new StockLibMgrModel
            {
                Factory = this,
                IsJobProp = true,
                IsLocalDataMode = ServiceLocator.Standalone && _IsLocalDataMode
            };

            model.Load(result =>
                {
                    if (result)
                    {
                        var itemvm = new StockLibMgrVM(model, false, oldName);
                        var itemview = new StockLibMgrView(true, model, itemvm);
                        // The view is created only after the model has loaded, so the dialog never
                        // opens with an unloaded model.
                        CreateDialogView(itemvm, itemview, action, false);
                    }
                    else
                    {
                        // On the failure path CancelOpening is paired with the earlier
                        // StartOpening, since no dialog is created.
                        CancelOpening();

                        if (model.IsLocalDataMode)
                        {
                            AsyncMessage.ShowWarningMessage(null, 1, "printerDriverApplication_file_notFound_msg");
                        }
                        else
                        {
                            AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                        }
                    }
                }
            );
        }
        
        public override void ShowDialog()
        {
            System.Windows.MessageBox.Show("StockLibraryDialogFactory!!!");
        }
    }
}
