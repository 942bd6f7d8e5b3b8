/*
 * Opens the output profile creation dialog. The constructor picks title and width from the
 * pointing device type, Spot getting the NoSpot title string and a width of 700, anything else
 * 660, and sets OK and Cancel buttons. ShowDialog loads a model that holds this factory and, only
 * after a successful load, builds the view model and view, then greys out OK. SetOKButtonStatus is
 * how the OK state changes after that.
 */
using System.Windows;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using System;
using System.Windows.Controls.Primitives;

namespace TalviTec.PPSP.ResourceManager.Cms
{
    /// <summary>
    /// New Output Profile Factory
    /// </summary>
    public class OutputCreationFactory : DialogFactory<OutputCreationModel, OutputCreationVM, OutputCreationView>
    {
        /// <summary>
        /// Width used for every pointing device other than Spot.
        /// </summary>
        private int WIDTH;

        #region Constructors
        public OutputCreationFactory()
        {
            this.WIDTH = 660;
            this.Title = SystemConfiguration.Current.PointingDevice == PointingDeviceType.Spot ?  ApplicationStrings.outputProfile_creation_NoSpot_title:ApplicationStrings.outputProfile_creation_title;

            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Spot)
            {
                this.Width = 700;
            }
            else
            {
                this.Width = WIDTH;
            }
            this.Buttons = ButtonType.OK | ButtonType.Cancel;
        }
        #endregion

        #region Methods
        public override void ShowDialog(Action<string, object> callerback)
        {
            // When StartOpening returns true nothing is loaded or shown.
            if (base.StartOpening()) return;

            // The model gets this factory so it can later call SetOKButtonStatus.
            var model = new OutputCreationModel(this);
            model.Load(result =>
            {
                if (result)
                {
                    var vm = new OutputCreationVM(model);
                    base.CreateDialogView(vm, callerback);
                    // OKボタンを灰色表示する
                    this.SetOKButtonStatus(false);
                }
                else
                {
                    // result is always false on this path, so the log records False.
                    Logger.Error("OutputCreationModel load failed by Other from {0}", result);
                    base.CancelOpening();
                }
            }); 
        }

        public void SetOKButtonStatus(bool isEnable)
        {
            // Does nothing while _dialogView is null.
            if (_dialogView != null)
            {
                _dialogView.EnableButton((int)ButtonType.OK, isEnable);
            }
        }
        #endregion
    }
}
