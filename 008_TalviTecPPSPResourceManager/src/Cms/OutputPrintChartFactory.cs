using System;
using System.Linq;

using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Cms
{
    /// <summary>
    /// show Output print chart dialog IA03-P of CMS
    /// </summary>
    public class OutputPrintChartFactory : DialogFactory<OutputPrintChartModel, OutputPrintChartVM, OutputPrintChartView>
    {
        /// <summary>
        /// Default device, replaced by the constructor argument before any use.
        /// </summary>
        private uint _iotId = DeviceInfo.Items[0].Id;
        private WHERE_FROM_ENUM _whereFrom = WHERE_FROM_ENUM.CMSTAB_OUTPUT;

        public WHERE_FROM_ENUM WhereFrom
        {
            get { return _whereFrom; }
            set { _whereFrom = value; }
        }

        #region Constructer
        /// <summary>
        /// Initializes a new instance of the <see cref="OutputPrintChartFactory" /> class.
        /// </summary>
        public OutputPrintChartFactory(uint iotId)
        {
            _iotId = iotId;
            Title = ApplicationStrings.printChart_title;

            Width = 400;
            // Only continuous-sheet devices get a fixed height of 260; otherwise the default
            // height is kept. The device is the one matching the iotId passed in.
            if (DeviceInfo.Items.Any(d => d.Id == iotId && d.IsContinuousSheet))
            {
                this.Height = 260;
            }
            this.Buttons = 9;
        }

        #endregion

        #region ShowDialog()
        /// <summary>Shows the dialog.</summary>
        /// <param name="callerback">callerback</param>
        public override void ShowDialog(Action<string, object> callerback)
        {
            // True means opening is already in progress or not allowed, so a second call does
            // nothing.
            if (StartOpening())
            {
                return;
            }
            OutputPrintChartModel model = new OutputPrintChartModel(this, _iotId);

            model.WhereFrom = WhereFrom;

            // The view is built only after the model loads; on failure the opening state is
            // cleared so the dialog can be requested again.
            model.Load((bool result) =>
            {
                if (result)
                {
                    OutputPrintChartVM viewModel = new OutputPrintChartVM(model);
                    CreateDialogView(viewModel, callerback, false);
                }
                else
                {
                    Logger.Error("Get Output print chart failed by Other from {0}", result);
                    CancelOpening();
                }
            });
        }

        /// <summary>Shows the dialog.</summary>
        /// <exception cref="System.NotImplementedException">CreateCallback</exception>
        public override void ShowDialog()
        {
            if (StartOpening())
            {
                return;
            }
            // Only the callback overload is supported; this one throws once opening has started.
            throw new NotImplementedException();
        }

        #endregion

    }
}
