/*
 * Backs the two-colour print simulation dialog. The output type, CMYK percentages and spot name
 * pass straight through to the model, and OutColor is a preview derived from them. For spot output
 * the preview comes from the model's _colorCMYKList, which SelectExecute fills from the spot
 * picker's result. For any other output type it converts OutC..OutK to RGB. Model PropertyChanged
 * events are re-raised here, and the DependentProperty attributes name the sources whose changes
 * should refresh OutColor and the two enability flags. The select command can run only for spot
 * output, and the OutType setter makes it re-check that.
 */
using System.ComponentModel;
using System.Linq;
using System.Windows.Media;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Cms.Models;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// ViewModel of TwoColorPrint Dialog.
    /// </summary>
    public class TwoColorPrintSimulationDialogVM : PropsDialogViewModel<TwoColorPrintSimulationDialogModel>
    {
        private TwoColorPrintSimulationDialogModel _model;
        private  RelayCommand<TwoColorPrintSimulationDialogVM> _selectCommand;

        /// <summary>
        /// Bounds of a CMYK percentage, exposed to the view through CmykMax and CmykMin.
        /// </summary>
        private const int CMYK_MAX = 100;
        private const int CMYK_MIN = 0;
        /// <summary>
        /// Alpha for the preview colour, so it is fully opaque.
        /// </summary>
        private const int COLOR_VALUE_255 = 255;
        /// <summary>
        /// Both bracket characters are only removed from the PreviewColor text before it is split
        /// on COMMA, so which constant holds which bracket has no effect.
        /// </summary>
        private const string RIGHT_BRACKET = "(";
        private const string LEFT_BRACKET = ")";
        private const char COMMA = ',';
        /// <summary>
        /// Device type
        /// </summary>
        public string OutType
        {
            get
            {
                return Model.OutType;
            }
            set
            {
                Model.OutType = value;
                // SelectCanExecute depends on OutType, so the command must re-query its state each
                // time the type changes.
                SelectCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Whether device is CMYK
        /// </summary>
        [DependentProperty("OutType")]
        public bool OutCmykEnability
        {
            get
            {
                // OutType holds the numeric text of a SimulationEnableOutput value, so it is
                // compared with that enum value converted to a string.
                return OutType.Equals(((int)SimulationEnableOutput.Cmyk).ToString());
            }
        }

        /// <summary>
        /// Whether device is Spot
        /// </summary>
        [DependentProperty("OutType")]
        public bool OutSpotEnability
        {
            get
            {
                return OutType.Equals(((int)SimulationEnableOutput.Spot).ToString());
            }
        }

        /// <summary>
        /// CMYK Max
        /// </summary>
        public int CmykMax
        {
            get
            {
                return CMYK_MAX;
            }
        }
        
        /// <summary>
        /// CMYK Min
        /// </summary>
        public int CmykMin
        {
            get
            {
                return CMYK_MIN;
            }
        }

        /// <summary>
        /// Out put C of CMYK
        /// </summary>
        public int OutC
        {
            get
            {
                return Model.OutC;
            }
            set
            {
                Model.OutC = value;
            }
        }
        
        /// <summary>
        /// Out put M of CMYK
        /// </summary>
        public int OutM
        {
            get
            {
                return Model.OutM;
            }
            set
            {
                Model.OutM = value;
            }
        }
        
        /// <summary>
        /// Out put Y of CMYK
        /// </summary>
        public int OutY
        {
            get
            {
                return Model.OutY;
            }
            set
            {
                Model.OutY = value;
            }
        }

        /// <summary>
        /// Out put K of CMYK
        /// </summary>
        public int OutK
        {
            get
            {
                return Model.OutK;
            }
            set
            {
                Model.OutK = value;
            }
        }

        /// <summary>
        /// Out put SpotName of Spot
        /// </summary>
        public string SpotName
        {
            get
            {
                return Model.SpotName;
            }
            set
            {
                Model.SpotName = value;
            }
        }

        /// <summary>
        /// Out put Color
        /// </summary>
        [DependentProperty("OutK")]
        [DependentProperty("OutM")]
        [DependentProperty("OutY")]
        [DependentProperty("SpotName")]
        [DependentProperty("OutType")]
        [DependentProperty("OutC")]
        public Color OutColor
        {
            get
            {
                // Spot output reads the four strings stored from the spot picker by SpotColorEnum
                // index; every other type converts the numeric OutC..OutK inputs.
                if (OutType.Equals(((int)SimulationEnableOutput.Spot).ToString()))
                {
                    return Model.GetColorValue(Model._colorCMYKList[(int)SpotColorEnum.C],
                                               Model._colorCMYKList[(int)SpotColorEnum.M],
                                               Model._colorCMYKList[(int)SpotColorEnum.Y],
                                               Model._colorCMYKList[(int)SpotColorEnum.K]);
                }
                else
                {
                    return GetColorValue();
                }

            }
        }

        /// <summary>
        /// Constructing Method of TwoColorPrintVM
        /// </summary>
        /// <param name="model">model of modelview</param>
        public TwoColorPrintSimulationDialogVM(TwoColorPrintSimulationDialogModel model) : base(model)
        {
            _model = model;
            // Model change notifications are re-raised under the same name, so bindings to
            // pass-through properties such as OutC update when the model changes.
            DependentPropertyAttribute.Initialize(this, model).PropertyChanged += ModelPropertyChanged;
            _selectCommand = new RelayCommand<TwoColorPrintSimulationDialogVM>(SelectExecute, SelectCanExecute);
        }

        private void ModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            OnPropertyChanged(e.PropertyName);
        }

        /// <summary>
        /// get RGB values via CMYK.
        /// </summary>
        private Color GetColorValue()
        {
            // get color
            Color color = new Color();
            int colorR = 0;
            int colorG = 0;
            int colorB = 0;
            // The converted components are cast to byte below, so values outside 0..255 would
            // wrap.
            ColorUtils.CMYKtoRGB(OutC, OutM, OutY, OutK, out colorR, out colorG, out colorB);
            // set a
            color.A = (byte)COLOR_VALUE_255;
            // set r
            color.R = (byte)colorR;
            // set g
            color.G = (byte)colorG;
            // set b
            color.B = (byte)colorB;
            return color;
        }

        /// <summary>
        /// Select Spot
        /// </summary>
        public RelayCommand<TwoColorPrintSimulationDialogVM> SelectCommand
        {
            get
            {
                return _selectCommand;
            }
        }

        /// <summary>
        /// SelectExecute
        /// </summary>
        /// <param name="parameter">common parameter</param>
        public void SelectExecute(object parameter)
        {
            // The factory is created with true, and the current SpotName is handed to its
            // ShowDialog together with the callback.
            var dialog = new ColorReplaceSelectSpotFactory(true);
            dialog.ShowDialog(((result, dict) =>
              {
                  // A null dict leaves both the stored colour list and SpotName unchanged.
                  if (dict != null)
                  {
                      var previewColor = ((PropDict)dict).Get<string>("PreviewColor");
                      // Example: a PreviewColor of "(10,20,30,40)" loses its brackets and splits
                      // into "10", "20", "30", "40". The list is set before SpotName, so a refresh
                      // of OutColor caused by the SpotName change already sees the new values.
                      Model._colorCMYKList = previewColor.Replace(RIGHT_BRACKET, string.Empty).Replace(LEFT_BRACKET, string.Empty).Split(COMMA).ToList();
                      SpotName = ((PropDict)dict).Get<string>("SpotName");
                  }
              }),
              SpotName);
        }

        /// <summary>
        /// SelectCanExecute
        /// </summary>
        /// <param name="parameter">common parameter</param>
        public bool SelectCanExecute(object parameter)
        {
            // Same test as OutSpotEnability: spot selection is available only for spot output.
            return OutType.Equals(((int)SimulationEnableOutput.Spot).ToString());
        }
    }
}
