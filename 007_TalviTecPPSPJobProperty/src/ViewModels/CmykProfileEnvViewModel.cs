/*
 * Exposes a CmykProfileEnvModel to a properties dialog. The model's boolean K preservation and K
 * reset flags appear here as 0/1 integers. The enabled states of the K reset and K100 reset units
 * are derived from the quick profile generation flag and K preservation. The constructor forwards
 * change events from the object that DependentPropertyAttribute.Initialize returns as this view
 * model's own PropertyChanged. The pre-icon flags are kept only in this class and never reach the
 * model. The icon types and two enabled flags are fixed constants.
 */
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.JobProperty.Models;

namespace TalviTec.PPSP.JobProperty.ViewModels
{
    public class CmykProfileEnvViewModel : PropsDialogViewModel<CmykProfileEnvModel>
    {
        #region Fields

        /// <summary>
        /// The same model instance given to the base class; every model-backed property reads and
        /// writes through it.
        /// </summary>
        private CmykProfileEnvModel _model;
        /// <summary>
        /// These flags start true and are stored only here, so changing them never alters the
        /// model.
        /// </summary>
        private bool _cmykKPreservationPreIcon = true;
        private bool _cmykKResetPreIcon = true;
        private bool _cmykK100ResetPreIcon = true;
        private bool _cmykQuickProfileGenerationPreIcon = true;

        #endregion
        public CmykProfileEnvViewModel(CmykProfileEnvModel model)
            : base(model)
        {
            this._model = model;
            // Each forwarded event keeps its property name, so bindings and the dependent enabled
            // properties are refreshed by name.
            DependentPropertyAttribute.Initialize(this, model).PropertyChanged += (_, e) => this.OnPropertyChanged(e.PropertyName);
        }
        #region Properties
        
        public int CmykKPreservation
        {
            // The model's true reads as 1 and false as 0.
            get { return (_model.CmykKPreservation) ? 1 : 0; }
            // Only exactly 1 stores true; any other value, such as 2 or -1, stores false.
            set { _model.CmykKPreservation = (value == 1) ? true : false; }
        }

        public int CmykKReset
        {
            get { return (_model.CmykKReset) ? 1 : 0; }
            set { _model.CmykKReset = (value == 1) ? true : false; }
        }

        public uint CmykK100Reset
        {
            // Passed through unchanged, with no range check in this class.
            get { return _model.CmykK100Reset; }
            set { _model.CmykK100Reset = value; }
        }

        public bool CmykKPreservationPreIcon
        {
            get { return _cmykKPreservationPreIcon; }
            set { _cmykKPreservationPreIcon = value; }
        }

        public bool CmykKResetPreIcon
        {
            get { return _cmykKResetPreIcon; }
            set { _cmykKResetPreIcon = value; }
        }


        public bool CmykK100ResetPreIcon
        {
            get { return _cmykK100ResetPreIcon; }
            set { _cmykK100ResetPreIcon = value; }
        }


        /// <summary>
        /// The three icon-type properties always return 0.
        /// </summary>
        public int CmykKPreservationPreIconType
        {
            get { return 0; }
        }

        public int CmykKResetPreIconType
        {
            get { return 0; }
        }

        public int CmykK100ResetPreIconType
        {
            get { return 0; }
        }


        public bool IsCmykKPreservationUnitEnabled
        {
            get { return true; }
        }

        /// <summary>
        /// The attributes name the properties whose changes should re-notify this one. It is
        /// enabled only when quick profile generation is off and K preservation is 1; turning quick
        /// generation on gives false whatever K preservation holds.
        /// </summary>
        [DependentPropertyAttribute("IsCmykQuickProfileGenerationChecked")]
        [DependentPropertyAttribute("CmykKPreservation")]
        public bool IsCmykKResetUnitEnabled
        {
            get
            {
                if ((!this.IsCmykQuickProfileGenerationChecked) && (this.CmykKPreservation == 1))
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Uses the same condition as IsCmykKResetUnitEnabled, so the two units always enable and
        /// disable together.
        /// </summary>
        [DependentPropertyAttribute("IsCmykQuickProfileGenerationChecked")]
        [DependentPropertyAttribute("CmykKPreservation")]
        public bool IsCmykK100ResetUnitEnabled
        {
            get
            {
                if ((!this.IsCmykQuickProfileGenerationChecked) && (this.CmykKPreservation == 1))
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Changing this affects both unit-enabled properties above, which name it as a dependency.
        /// </summary>
        public bool IsCmykQuickProfileGenerationChecked
        {
            get { return _model.CmykQuickProfileGenerationChecked; }
            set { _model.CmykQuickProfileGenerationChecked = value; }
        }

        /// <summary>
        /// These members are spelled "Cmy" rather than "Cmyk", so any bindings must use that exact
        /// spelling.
        /// </summary>
        public bool CmyQuickProfileGenerationPreIcon
        {
            get { return _cmykQuickProfileGenerationPreIcon; }
            set { _cmykQuickProfileGenerationPreIcon = value; }
        }

        public bool IsCmyQuickProfileGenerationEnabled
        {
            get { return true; }
        }

        public int CmyQuickProfileGenerationPreIconType
        {
            get { return 0; }
        }

        #endregion
    }
}
