/*
 * View model of the spot selection dialog. It keeps its model to reach the dialog's factory and
 * view. On cancel it detaches the SpotColorManagerVM's SColorListRefresh handler from the
 * SColor_LogIn_Refresh service event, so the closed dialog's spot list stops receiving refreshes,
 * then reports completion.
 */
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// ColorReplaceSelectSpotVM View Model.
    /// </summary>
    public class ColorReplaceSelectSpotVM : PropsDialogViewModel<ColorReplaceSelectSpotModel>
    {
        private ColorReplaceSelectSpotModel model;

        /// <summary>
        /// Initializes a new instance of the ColorReplaceSelectSpotVM class.
        /// </summary>
        /// <param name="model">ColorReplaceSelectSpotModel</param>
        public ColorReplaceSelectSpotVM(ColorReplaceSelectSpotModel model)
            : base(model)
        {
            this.model = model;
        }

        /// <summary>
        /// Cancel dialog.
        /// </summary>
        /// <param name="completed">Callback after Cancel.</param>
        public override void Cancel(System.Action<bool> completed)
        {
            //Unregister the SColor_LogIn_Refresh event that updates the list of spot colors
            ColorReplaceSelectSpotView selectSpotView = (ColorReplaceSelectSpotView)model.factory.DialogView.DialogContent;
            // The handler is removed only when the factory's dialog view has content; the
            // DataContext of that content is cast to SpotColorManagerVM.
            if (selectSpotView != null)
            {
                ServiceLocator.Event.RemoveEventHandler("SColor_LogIn_Refresh", ((SpotColorManagerVM)selectSpotView.DataContext).SColorListRefresh);
            }
            //End

            completed(true);
        }

        
    }
}
