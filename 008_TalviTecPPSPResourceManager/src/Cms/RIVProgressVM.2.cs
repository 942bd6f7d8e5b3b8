/*
 * Ties a progress model to its dialog view model so that closing the progress window can stop the
 * work; the model given to the constructor is kept and checked when the close event arrives.
 */
using System;
using System.Windows;
using System.Windows.Threading;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;


/// <summary>
/// Represents TalviTec.PPSP.ResourceManager
/// </summary>
namespace TalviTec.PPSP.ResourceManager.Cms
{
    /// <summary>
    /// Represents TalviTec.PPSP.ResourceManager.Cms.RIVProgressVM
    /// </summary>
    public class RIVProgressVM : TalviTec.PPSP.Framework.ViewModels.PropsDialogViewModel<Models.RIVProgressModel>
    {

        /// <summary>
        /// Kept so ProgressClose can read AutoClose and call Cancel on the same model that was
        /// given to the base constructor.
        /// </summary>
        private Models.RIVProgressModel _model;

        /// <summary>
        /// the constructor
        /// </summary>
        /// <param name="model">RIVProgressModel</param>
        public RIVProgressVM(Models.RIVProgressModel model)
            : base(model)
        {
            this._model = model;
        }

        /// <summary>
        /// cancels the progress when it was not closed automatically
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs</param>
        public void ProgressClose(object sender, EventArgs e)
        {
            // When AutoClose is false the close did not come about automatically, so the running
            // work is cancelled; when it is true the handler does nothing.
            if (!_model.AutoClose)
            {
                this._model.Cancel();
            }
        }
    }
}
