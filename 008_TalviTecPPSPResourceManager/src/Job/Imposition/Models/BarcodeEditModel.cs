using System.Linq;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Models
{
    /// <summary>
    /// Cut Mark and Barcode Settings Model data to Model
    /// </summary>
    public class BarcodeEditModel : PropsDialogModel
    {
        #region Private Member

        /// <summary>
        /// Copy of a layout model
        /// </summary>
        private ImpositionEditorModel ImposerModel;

        #endregion

        #region Public Method

        /// <summary>
        /// Create the Imposition parameter file.
        /// </summary>
        /// <returns>System.Object.</returns>
        public PropDict ToPropDict()
        {
            // Later merges win, so edited values override the original ones key by key.
            var result = new PropDict();
            result.Merge(_originalDict);
            result.Merge(_modifiedDict);
            return result;
        }

        /// <summary>
        /// Load process
        /// </summary>
        /// <param name="completed">Callback</param>
        public override void Load(System.Action<bool> completed)
        {
            var result = true;
            completed(result);
        }

        /// <summary>
        /// Apply process
        /// </summary>
        /// <param name="completed">Callback</param>
        public override void Apply(System.Action<bool> completed)
        {
        }

        /// <summary>
        /// Ended successfully on Save button
        /// </summary>
        public void completedApply()
        {
            // The dialog's combined settings, edited values over originals, which are pushed back
            // into the layout model.
            var applyProps = ToPropDict();

            if ((applyProps != null) && (applyProps.Length > 0))
            {
                var editMergerDict = ImposerModel.GetMergedDict();

                /*ChecK Modified Layou Props */
                foreach (var applyProp in applyProps.item)
                {
                    foreach (var editProp in editMergerDict.item)
                    {
                        // The val comparison uses != on the declared type, which may compare
                        // references rather than values.
                        if ((applyProp.key.Equals(editProp.key)) && (applyProp.val != editProp.val))
                        {
                            // Before the new values are merged, the layout model is given the
                            // current value of each key that changed.
                            ImposerModel.SetPropertyStateDict<object>(editProp.key, editProp.val);
                        }
                    }
                }
            }

            // applyProps is dereferenced here even when the earlier check found it null.
            ImposerModel.MergeModifyDict(applyProps);
            var propKeyArray = applyProps.item.Select((x) => x.key).ToArray();
            // Listeners are told about every key in the dialog, not only the ones that changed.
            ImposerModel.PropertyChange(propKeyArray);
            ImposerModel.LayoutPropsChanged();
        }

        /// <summary>
        /// Copy of a layout model
        /// </summary>
        /// <param name="imposerModel">ImpositionModel</param>
        public void setImposerModel(ImpositionEditorModel imposerModel)
        {
            // This must run before any property getter is used, because it seeds the original
            // values the getters read.
            ImposerModel = imposerModel;
            SetOriginalDict(imposerModel.GetMergedDict());
        }

        /// <summary>
        /// Gets or sets a value indicating whether [Barcode]
        /// </summary>
        /// <value><c>true</c> if [Barcode]; otherwise, <c>false</c>.</value>
        public bool Barcode
        {
            get
            {
                return Get<bool>("Barcode");
            }
            set
            {
                Set("Barcode", value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [Cut Mark]
        /// </summary>
        /// <value><c>true</c> if [Cut Mark]; otherwise, <c>false</c>.</value>
        public bool CutMark
        {
            get
            {
                return Get<bool>("CutMark");
            }
            set
            {
                Set("CutMark", value);
            }
        }

        /// <summary>
        /// Gets or sets the Cut Mark Source
        /// </summary>
        public CommonInfoEnum.COMM_BARCODE_CUTMARK_ORIGIN BarcodeCutMarkOrigin
        {
            get
            {
                return (CommonInfoEnum.COMM_BARCODE_CUTMARK_ORIGIN)Get<uint>("BarcodeCutMarkOrigin");
            }
            set
            {
                Set("BarcodeCutMarkOrigin", (uint)value);
                // The cut-mark preview image depends on this setting, so it is refreshed too.
                OnPropertyChanged("BarcodeCutMarkImage");
            }
        }

        /// <summary>
        /// Gets or sets the Cut Mark Surface
        /// </summary>
        public CommonInfoEnum.COMM_BARCODE_CUTMARK_PRINT_SIDE BarcodeCutMarkPrintSide
        {
            get
            {
                return (CommonInfoEnum.COMM_BARCODE_CUTMARK_PRINT_SIDE)Get<uint>("BarcodeCutMarkPrintSide");
            }
            set
            {
                Set("BarcodeCutMarkPrintSide", (uint)value);
                OnPropertyChanged("BarcodeCutMarkImage");
            }
        }

        /// <summary>
        /// Gets or sets the barcode Content
        /// </summary>
        public string BarcodeContet
        {
            get
            {
                try
                {
                    return Get<string>("BarcodeContent");
                }
                catch (System.ArgumentNullException)
                {
                    // A missing content value is shown as an empty string rather than failing.
                    return string.Empty;
                }
            }

            set
            {
                Set("BarcodeContent", value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [Barcod Print Text]
        /// </summary>
        /// <value><c>true</c> if [Barcod Print Text]; otherwise, <c>false</c>.</value>
        public bool BarcodeTextPrint
        {
            get
            {
                return Get<bool>("BarcodeTextPrint");
            }

            set
            {
                Set("BarcodeTextPrint", value);
                OnPropertyChanged("BarcodeCutMarkImage");
            }
        }

        /// <summary>
        /// Gets or sets the barcode Offset (X Direction)mm
        /// </summary>
        public int BarcodeOffsetX
        {
            get
            {
                return Get<int>("BarcodeOffsetX");
            }
            set
            {
                Set("BarcodeOffsetX", value);
            }
        }

        /// <summary>
        /// Gets or sets the barcode offset y.
        /// </summary>
        public int BarcodeOffsetY
        {
            get
            {
                return Get<int>("BarcodeOffsetY");
            }
            set
            {
                Set("BarcodeOffsetY", value);
            }
        }

        /// <summary>
        /// Gets or sets the width of the cut mark
        /// </summary>
        public int CutMarkWidth
        {
            get
            {
                // The value is stored as uint. A negative width set through this property wraps to
                // a large unsigned number.
                return (int)Get<uint>("CutMarkWidth");
            }
            set
            {
                Set("CutMarkWidth", (uint)value);
            }
        }

        /// <summary>
        /// Gets or sets the height of the cut mark
        /// </summary>
        public int CutMarkHeight
        {
            get
            {
                return (int)Get<uint>("CutMarkHeight");
            }
            set
            {
                Set("CutMarkHeight", (uint)value);
            }
        }

        /// <summary>
        /// Gets or sets the cut mark offset x
        /// </summary>
        public int CutMarkOffsetX
        {
            get
            {
                // The stored key is spelled "OffSet", which differs from the property name and
                // must stay as it is.
                return Get<int>("CutMarkOffSetX");
            }
            set
            {
                Set("CutMarkOffSetX", value);
            }
        }

        /// <summary>
        /// Gets or sets the cut mark offset y.
        /// </summary>
        public int CutMarkOffsetY
        {
            get
            {
                return Get<int>("CutMarkOffSetY");
            }
            set
            {
                Set("CutMarkOffSetY", value);
            }
        }

        #endregion
    }
}
