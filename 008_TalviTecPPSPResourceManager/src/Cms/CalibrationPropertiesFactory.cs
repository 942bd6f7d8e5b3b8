using System;
using System.Windows;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using Messages = TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Views;

namespace TalviTec.PPSP.ResourceManager.Cms
{
    /// <summary>
    /// 
    /// </summary>
    public class CalibrationPropertiesFactory : DialogFactory<CalibrationPropertiesModel, CalibrationPropertiesVM, CalibrationPropertiesView>
    {
        private const int DIALOG_HEIGHT = 840;
        private const int DIALOG_HEIGHT_IBG = 580;
        private const int DIALOG_WIDTH = 745;

        private CalibFileItemModel selectedItem = null;
        private string printer = string.Empty;
        private uint iotId = 1;

        /// <summary>
        /// 
        /// </summary>
        public CalibrationPropertiesFactory(CalibFileItemModel _selectedItem, string _printer, uint _iotId)
            : base()
        {
            // The height depends on the market region; the width and buttons are the same in every
            // region.
            if(SystemConfiguration.Current.MarketRegion == MarketRegionType.IBG)
            {
                this.Height = DIALOG_HEIGHT_IBG;
            }
            else
            {
                this.Height = DIALOG_HEIGHT;
            }
            this.Width = DIALOG_WIDTH;
            this.Title = Messages.ApplicationStrings.calibration_properties_title;
            this.Buttons = (int)DialogViewButtons.Close;

            // These are kept only to build the model when the dialog opens, not when the factory
            // is created.
            this.selectedItem = _selectedItem;
            this.printer = _printer;
            this.iotId = _iotId;
        }

        /// <summary>
        /// 
        /// </summary>
        public override void ShowDialog(Action<string, object> callerback)
        {
            // start opening
            if (StartOpening())
            {
                return;
            }

            CalibrationPropertiesModel model = new CalibrationPropertiesModel(this.selectedItem, this.printer, this.iotId, this);
            // The view model and view are created only after a successful load, so the view never
            // binds to a half-loaded model.
            model.Load((result) =>
            {
                if (result)
                {
                    CalibrationPropertiesVM vm = new CalibrationPropertiesVM(model);
                    CreateDialogView(vm, "CalibrationPropertiesView", callerback, false);
                }
                else
                {
                    Logger.Error("CalibrationPropertiesModel load failed.");
                    // On failure the opening state is reset so the dialog can be requested again.
                    CancelOpening();
                }
            });
        }

        /// <summary>
        /// メインのDevice画面表示
        /// </summary>
        public override void ShowDialog()
        {
            // This overload only runs StartOpening and never creates a model or view.
            if (StartOpening())
                return;
        }
    }
}
