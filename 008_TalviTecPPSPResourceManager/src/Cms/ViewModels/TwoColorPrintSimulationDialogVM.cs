using System.Windows;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.Framework;
using System.Windows.Media;
using System.Linq;
using TalviTec.PPSP.PrintService;
using System.ComponentModel;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// TwoColorPrintSimulationDialogVM
    /// </summary>
    public class TwoColorPrintSimulationDialogVM : PropsDialogViewModel<TwoColorPrintSimulationDialogModel>
    {
        #region 定数
        /// <summary>
        /// CMYKMaxLength
        /// </summary>
        private const int CMYK_MAX = 100;
        /// <summary>
        /// CMYKMinLength
        /// </summary>
        private const int CMYK_MIN = 0;
        /// <summary>
        /// 255
        /// </summary>
        private const int COLOR_VALUE_255 = 255;
        /// <summary>
        /// 右括號
        /// </summary>
        private const string RIGHT_BRACKET = "(";

        /// <summary>
        /// 左括號
        /// </summary>
        private const string LEFT_BRACKET = ")";

        /// <summary>
        /// ,
        /// </summary>
        private const char COMMA = ',';
        #endregion

        #region フィールド
        private TwoColorPrintSimulationDialogModel _model;

        /// <summary>
        /// SelectCommand
        /// </summary>
        private RelayCommand<TwoColorPrintSimulationDialogVM> _selectCommand;
        #endregion

        #region プロパティ
        /// <summary>
        /// OutType
        /// </summary>
        public string OutType
        {
            // Out type is compared as the decimal string of a ColorReplaceOutType value, e.g. "1"
            // rather than the enum name.
            get { return Model.OutType; }
            set
            {
                Model.OutType = value;
                // Changing the out type changes whether spot selection is allowed, so the command
                // must re-query SelectCanExecute.
                this.SelectCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// OutTypeCMYKEnable
        /// </summary>
        [DependentProperty("OutType")]
        public bool OutCmykEnability
        {
            get
            {
                return OutType.Equals(((int)ColorReplaceOutType.OutTypeCmyk).ToString());
            }
        }

        /// <summary>
        /// OutTypeSpotEnable
        /// </summary>
        [DependentProperty("OutType")]
        public bool OutSpotEnability
        {
            get
            {
                return OutType.Equals(((int)ColorReplaceOutType.OutTypeSpotColor).ToString());
            }
        }

        /// <summary>
        /// Bounds for the C, M, Y and K inputs, in percent from 0 to 100.
        /// </summary>
        public int CmykMax
        {
            get
            {
                return CMYK_MAX;
            }
        }

        public int CmykMin
        {
            get
            {
                return CMYK_MIN;
            }
        }

        public int OutC
        {
            get { return Model.OutC; }
            set { Model.OutC = value; }
        }

        public int OutM
        {
            get { return Model.OutM; }
            set { Model.OutM = value; }
        }

        public int OutY
        {
            get { return Model.OutY; }
            set { Model.OutY = value; }
        }

        public int OutK
        {
            get { return Model.OutK; }
            set { Model.OutK = value; }
        }

        public string SpotName
        {
            get { return Model.SpotName; }
            set { Model.SpotName = value; }
        }

        /// <summary>
        /// Recomputed when any input or the out type changes so the preview swatch follows edits.
        /// </summary>
        [DependentProperty("OutK")]
        [DependentProperty("OutY")]
        [DependentProperty("OutType")]
        [DependentProperty("SpotName")]
        [DependentProperty("OutC")]
        [DependentProperty("OutM")]
        public Color OutColor
        {
            get
            {
                if (OutType.Equals(((int)ColorReplaceOutType.OutTypeSpotColor).ToString()))
                {
                    // In local data mode there is no spot color data to convert, so the preview is
                    // white.
                    if (_model.IsLocalDataMode)
                    {
                        return Colors.White;
                    }

                    // CMYK色1～4をRGB色に変換して返す
                    return this.Model.GetColorValue(this.Model._colorCMYKList[0], this.Model._colorCMYKList[1], this.Model._colorCMYKList[2], this.Model._colorCMYKList[3]);
                }
                else
                {
                    return GetColorValue();
                }
            }
        }

        public Visibility IsSelectBtnVisible
        {
            get
            {
                if (_model.IsLocalDataMode)
                {
                    return Visibility.Collapsed;
                }
                else
                {
                    return Visibility.Visible;
                }
            }
        }

        [DependentProperty("OutType")]
        public bool IsSpotNameReadOnly
        {
            get
            {
                // Spot name is editable only for spot output in local data mode; otherwise it
                // comes from the selection dialog.
                return !OutType.Equals(((int)ColorReplaceOutType.OutTypeSpotColor).ToString()) ||
                       !_model.IsLocalDataMode;
            }
        }
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="model"></param>
        public TwoColorPrintSimulationDialogVM(TwoColorPrintSimulationDialogModel model)
            : base(model)
        {
            this._model = model;
            // Relays model changes to the DependentProperty-tagged properties so bound views
            // refresh derived values.
            var dependency = DependentPropertyAttribute.Initialize(this, model);
            dependency.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.ModelPropertyChanged);
            this._selectCommand = new RelayCommand<TwoColorPrintSimulationDialogVM>(SelectExecute, SelectCanExecute);
        }

        /// <summary>
        /// モデルプロパティー変更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ModelPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            OnPropertyChanged(e.PropertyName);
        }
        #endregion

        #region プライベートメソッド
        /// <summary>
        /// 取色値
        /// </summary>
        /// <returns>値</returns>
        private System.Windows.Media.Color GetColorValue()
        {
            System.Windows.Media.Color outValue = default(System.Windows.Media.Color);

            // 変換結果<R>
            int red = 0;
            // 変換結果<G>
            int green = 0;
            // 変換結果<B>
            int blue = 0;
            ColorUtils.CMYKtoRGB(OutC, OutM, OutY, OutK, out red, out green, out blue);

            // Alpha is forced to 255 so the swatch is fully opaque; each channel is narrowed to a
            // byte.
            outValue.A = COLOR_VALUE_255;
            outValue.R = (byte)red;
            outValue.G = (byte)green;
            outValue.B = (byte)blue;

            return outValue;
        }
        #endregion

        #region SetupCommand
        /// <summary>
        /// スポット色選択コマンド
        /// </summary>
        public RelayCommand<TwoColorPrintSimulationDialogVM> SelectCommand
        {
            get { return _selectCommand; }
        }
        #endregion

        #region スポット色選択押下
        /// <summary>
        /// スポット色選択
        /// </summary>
        /// <param name="parameter">引数</param>
        public void SelectExecute(object parameter)
        {
            ColorReplaceSelectSpotFactory f = new ColorReplaceSelectSpotFactory(true);
            f.ShowDialog((string result, object dict) =>
            {
                // A null result means the selection dialog was closed without a choice, so nothing
                // changes.
                if (dict != null)
                {
                    var selectResult = ((PropDict)dict);
                    var previewColor = selectResult.Get<string>("PreviewColor");
                    // The constant names are swapped: LEFT_BRACKET holds ")" and RIGHT_BRACKET
                    // "(". Both are stripped, e.g. "(10,20,30,40)" gives "10","20","30","40".
                    Model._colorCMYKList = previewColor.Replace(LEFT_BRACKET, string.Empty).Replace(RIGHT_BRACKET, string.Empty).Split(COMMA).ToList();
                    SpotName = selectResult.Get<string>("SpotName");
                }
            }, SpotName);
        }
        #endregion

        /// <summary>
        /// spotselectbutton彰埒忖
        /// </summary>
        /// <param name="parameter">引数</param>
        /// <returns>スポット色出力時true</returns>
        public bool SelectCanExecute(object parameter)
        {
            return OutType.Equals(((int)ColorReplaceOutType.OutTypeSpotColor).ToString());
        }
    }
}
