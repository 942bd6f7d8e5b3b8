/*
 * Builds and shows the resource selection dialog for the imposition editor at a fixed 1000 by 600
 * size, with Close, Help and OK buttons. ShowDialog first fetches the resource set list through
 * the editor model. Only after that call succeeds does it build a ResourceSelectVM over the same
 * model and mode and create the dialog view. On failure it shows an error message and cancels the
 * pending open instead.
 */
using System;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Models;
using TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Views;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition
{
    /// <summary>
    /// The factory class creates a resource selection dialog. 
    /// </summary>
    public class ResourceSelectFactory
        : DialogFactory<ImpositionEditorModel, ResourceSelectVM, ResourceSelectView>
    {
        #region Constant

        /// <summary>
        /// The width of dialog
        /// </summary>
        private const double RESOURCE_SELECT_DIALOG_WIDTH = 1000;

        /// <summary>
        /// The height of dialog
        /// </summary>
        private const double RESOURCE_SELECT_DIALOG_HEIGHT = 600;

        #endregion

        #region Fields

        /// <summary>
        /// Editor model that supplies the resource set list; the view model receives this same
        /// instance.
        /// </summary>
        private readonly ImpositionEditorModel _lpModel = null;

        #endregion

        #region Properties

        /// <summary>
        /// current Layout resource edit mode
        /// </summary>
        public RscEditMode Mode { get; private set; }

        #endregion

        #region Constructors

        /// <summary>
        /// All dialog properties are set here, so they are already in place when ShowDialog later
        /// creates the view.
        /// </summary>
        public ResourceSelectFactory(ImpositionEditorModel lpModel, RscEditMode mode)
        {
            _lpModel = lpModel;
            Mode = mode;
            Width = RESOURCE_SELECT_DIALOG_WIDTH;
            Height = RESOURCE_SELECT_DIALOG_HEIGHT;
            Title = ApplicationStrings.impositionManager_title;
            Buttons = (int)(DialogViewButtons.Close | DialogViewButtons.Help | DialogViewButtons.OK);
        }

        #endregion

        #region Methods

        /// <summary>
        /// This method displays dialog
        /// </summary>
        public override void ShowDialog()
        {
            // 処理中はウィンドウを開かなくタイミングを制御	                
            if (StartOpening())
            {
                // Returns without fetching anything when StartOpening reports true.
                return;
            }

            // Get the list of resource set
            _lpModel.GetResourceSetList(
                (result) =>
                {
                    // Confirm of the response results from the printer
                    if (!result.Equals(true))
                    {
                        // Display an error message
                        AsyncMessage.ShowErrorMessage(null, "serviceCall_error");

                        // Cancel the dialog closing process
                        CancelOpening();
                        // No view model is built on this path, so no dialog appears after a failed
                        // fetch.
                        return;
                    }

                    // Create a ViewModel
                    var vm = new ResourceSelectVM(_lpModel, Mode);

                    // Show dialog
                    CreateDialogView(vm, null, false);
                });
        }

        #endregion
    }
}
