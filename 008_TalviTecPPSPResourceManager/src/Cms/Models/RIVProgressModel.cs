/*
 * Model behind the progress dialog; it keeps a back reference to the factory that made it and an
 * AutoClose flag the factory exposes. Load and Apply succeed at once.
 */
using System;
using TalviTec.PPSP.ResourceManager.Cms;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Framework.Models;


namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    public class RIVProgressModel : PropsDialogModel
    {
        private RIVProgressFactory _factory;

        private Boolean _autoClose;

        public Boolean AutoClose
        {
            set { this._autoClose = value; }
            get { return this._autoClose; }
        }

        public RIVProgressModel(RIVProgressFactory factory)
        {
            this._factory = factory;
        }

        public void Cancel()
        {
            // Reports cancellation by passing UPU_CANCEL.CANCELED, cast to an integer, to the
            // factory's SetFactoryProps with a null first argument.
            _factory.SetFactoryProps(null, (Int32)UPU_CANCEL.CANCELED);
        }

        public override void Load(Action<Boolean> completed)
        {
            completed(true);
        }

        public override void Apply(Action<Boolean> completed)
        {
            completed(true);
        }
    }
}
