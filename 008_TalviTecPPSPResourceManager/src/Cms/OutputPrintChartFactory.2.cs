/*
 * Opens the print-chart dialog for one device: the constructor sets the title, size and buttons,
 * and ShowDialog builds the view model and view only after OutputPrintChartModel loads
 * successfully.
 */
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using System;
using System.Linq;

namespace TalviTec.PPSP.ResourceManager.Cms
{
    public class OutputPrintChartFactory : DialogFactory<OutputPrintChartModel, OutputPrintChartVM, OutputPrintChartView>
    {
        /// <summary>
        /// The initializer takes the first device's Id, but the constructor always overwrites it
        /// with the id it is given.
        /// </summary>
        uint _iotId =DeviceInfo.Items[0].Id;
        public OutputPrintChartFactory(uint iotId)
        {
            _iotId = iotId;
            this.Title = ApplicationStrings.printChart_title;
            Width = 400;
            // Height follows the device named by iotId.
            if (DeviceInfo.Items.Any(d => d.Id == iotId && d.IsContinuousSheet)) {
                Height = 260;
            } else {
                Height = 470;
            }
            Buttons = 9;
        }

        /// <summary>
        /// Show dialog.
        /// </summary>
        /// <param name="callerback"></param>
        public override void ShowDialog(Action<string, object> callerback)
        {
            // A true StartOpening result stops here; otherwise the call ends in CreateDialogView
            // or, on a failed load, CancelOpening.
            if (base.StartOpening()) return;
            
                OutputPrintChartModel model = new OutputPrintChartModel(this,_iotId);
                model.Load(result =>
                {
                    if (result)
                    {
                        OutputPrintChartVM vm = new OutputPrintChartVM(model);
                        CreateDialogView(vm, callerback, false,null);

                    }
                    else
                    {
                        Logger.Error("Get Output print chart failed by Other from {0}", result);
                        CancelOpening();
                    }
                });
        }
    }
}
