/*
 * Holds the CMYK processing settings for a job property page: K preservation, K reset, the K100
 * reset value and quick profile generation. Each is exposed as a property that raises change
 * notification for binding. Load copies the current values from the shared JobPropsViewModel into
 * these properties, and Apply packs them into a CMYK_PROCESSINGCONDITIONS_T struct handed to the
 * CmykProfileEnvFactory. Both methods report completion synchronously by invoking the callback
 * with true. If Apply runs before Load, it sends the field initial values instead of the view
 * model's values.
 */
namespace TalviTec.PPSP.JobProperty.Models
{
    using System;
    using TalviTec.PPSP.Portability;
    using TalviTec.PPSP.Foundation;
    using TalviTec.PPSP.Services;
    using TalviTec.PPSP.ResourceManager;
    using TalviTec.PPSP.JobProperty.ViewModels;
    using TalviTec.PPSP.JobProperty.Views;
    using TalviTec.PPSP.JobProperty.InsertsAndExceptions.Views;
    using TalviTec.PPSP.JobProperty.InsertsAndExceptions.ViewModels;
    using TalviTec.PPSP.JobProperty.InsertsAndExceptions.Models;
    using TalviTec.PPSP.JobProperty.Models;
    using TalviTec.PPSP.JobProperty.Comparer;
    using TalviTec.PPSP.Framework;
    using TalviTec.PPSP.Framework.Controls;

    public class CmykProfileEnvModel : JobPropsFoundationModel
    {
        /// <summary>
        /// The view model is the source Load reads from, and the factory is the destination Apply
        /// writes to; both are fixed at construction.
        /// </summary>
        private JobPropsViewModel _vm;
        private CmykProfileEnvFactory _factory;
        /// <summary>
        /// These initial values (0 and true) stay in effect until Load overwrites them from the
        /// view model.
        /// </summary>
        private UInt32 _cmykK100Reset = 0;
        private bool _cmykKPreservation = true;
        private bool _cmykKReset = true;
        private bool _cmykQuickProfileGenerationChecked = true;

        public CmykProfileEnvModel(JobPropsViewModel vm, CmykProfileEnvFactory factory)
            : base()
        {
            this._vm = vm;
            this._factory = factory;
        }

        public bool CmykKPreservation
        {
            get
            {
                return this._cmykKPreservation;
            }
            set
            {
                this._cmykKPreservation = value;
                this.OnPropertyChanged("CmykKPreservation");
            }
        }

        public bool CmykKReset
        {
            get
            {
                return this._cmykKReset;
            }
            set
            {
                this._cmykKReset = value;
                this.OnPropertyChanged("CmykKReset");
            }
        }

        public UInt32 CmykK100Reset
        {
            get
            {
                return this._cmykK100Reset;
            }
            set
            {
                this._cmykK100Reset = value;
                this.OnPropertyChanged("CmykK100Reset");
            }
        }

        public bool CmykQuickProfileGenerationChecked
        {
            get
            {
                return this._cmykQuickProfileGenerationChecked;
            }
            set
            {
                this._cmykQuickProfileGenerationChecked = value;
                this.OnPropertyChanged("IsCmykQuickProfileGenerationChecked");
            }
        }

        public override void Load(System.Action<bool> completed)
        {
            // Assigning through the properties rather than the fields makes each copied value
            // raise its change notification, so bound controls refresh.
            this.CmykKPreservation = this._vm.CmykKPreservation;
            this.CmykKReset = this._vm.CmykKReset;
            this.CmykK100Reset = this._vm.CmykK100Reset;
            this.CmykQuickProfileGenerationChecked = this._vm.CmykQuickProfileGeneration;
            completed.Invoke(true);
        }

        public override void Apply(System.Action<bool> completed)
        {
            // Starts from the default struct, so any member not set below is zero or false. Only
            // the four values held here are filled in.
            CMYK_PROCESSINGCONDITIONS_T val = default(CMYK_PROCESSINGCONDITIONS_T);
            val.CmykKPreservation = this.CmykKPreservation;
            val.CmykKReset = this.CmykKReset;
            val.CmykK100Reset = this.CmykK100Reset;
            val.CmykQuickProfileGeneration = this.CmykQuickProfileGenerationChecked;
            this._factory.SetFactoryProps(String.Empty, val);
            // Completion is always reported as true straight after the factory call, with no
            // failure path in this method.
            completed.Invoke(true);
        }
    }
}
