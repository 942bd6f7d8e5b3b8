/*
 * Wraps a CalibConfirmModel for the calibration confirmation dialog. It passes ConfirmType through
 * to the model and adds Cancel and OK handling on top of the base dialog view model.
 */
using System;
using System.Windows;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;



namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// Calibration¹Ì¤»®
    /// </summary>
    public class CalibConfirmVM : PropsDialogViewModel<CalibConfirmModel>
    {
        CalibConfirmModel _model;

        public CalibConfirmVM(CalibConfirmModel model) : base(model)
        {
            this._model = model;
        }

        /// <summary>
        /// æCa®¹Ì¤»®ÌóÂ
        /// </summary>
        /// <remarks>DPsMessageRepository PaperType Blank </remarks>
        public string ConfirmType
        {
            get { return _model.ConfirmType; }
            // A null assignment is ignored, so the model keeps its previous ConfirmType.
            set { if (value != null) { _model.ConfirmType = value; } }
        }

        #region PropsViewModel¢ComandµsImplements

        /// <summary>
        /// CancelÌ
        /// </summary>
        /// <param name="completed"></param>
        public override void Cancel(Action<bool> completed)
        {
            // Completion is reported first and the factory properties are set to null afterwards,
            // so the callback runs before they are cleared.
            completed(true);
            
            /* gpíÈ¢V­vpeBð«è³¹ */
            _model._factory.SetFactoryProps(null, null);
        }

        /// <summary>
        /// OKÌ
        /// </summary>
        /// <param name="completed"></param>
        public override void Apply(Action<bool> completed)
        {
            // Busy state is cleared before the base Apply runs, and the base Apply receives the
            // caller's completed callback unchanged.
            IsBusyState = false;
            base.Apply(completed);
        }

        #endregion
    }
}
