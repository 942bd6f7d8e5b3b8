/*
 * Exposes an OutputPropertiesModel to the output-profile properties view. Most properties read and
 * write the model directly. The toner properties turn the stored radio choice and numbers into
 * enable flags, a range label and a summary text. Properties marked DependentProperty name the
 * properties they are tied to. The constructor subscribes to the object returned by
 * DependentPropertyAttribute.Initialize and re-raises each PropertyChanged it receives under the
 * same name on this view model. TONER_LIMIT_MIN is shared by the range label and the cap on the
 * regulation value.
 */
using System.Windows;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.Foundation.Resources.Messages;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// OutputPropertiesの定義が機能項目"VM"を提供します。
    /// </summary>
    public class OutputPropertiesVM : PropsDialogViewModel<OutputPropertiesModel>
    {
        /// <summary>
        /// TEXTBOXの高さ
        /// </summary>
        private const int HEIGHT = 48;

        /// <summary>
        /// TOUCH_TEXTBOXの高さ
        /// </summary>
        private const int TOUCH_HEIGHT = 80;

        /// <summary>
        /// Fixed for the life of the view model. There is no setter, so the view always gets 48
        /// here and 80 for TouchTextHeight.
        /// </summary>
        private int _textHeight = HEIGHT;

        private int _touchTextHeight = TOUCH_HEIGHT;

        /// <summary>
        /// The lowest toner limit shown in TonerCtrlValRangeLabel, and also the highest value
        /// TonerRegulateSelected returns.
        /// </summary>
        private const uint TONER_LIMIT_MIN = 200;

        #region construction

        /// <summary>
        /// Initializes a new instance of the OutputPropertiesVM class.
        /// </summary>
        /// <param name="model">
        /// OutputPropertiesM。
        /// </param>
        public OutputPropertiesVM(OutputPropertiesModel model)
            : base(model)
        {
            DependentPropertyAttribute.Initialize(this, model).PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.DependentPropertyChanged);
        }
       #endregion
         
       
        #region 属性
       
        /// <summary>
        /// Passes the event's PropertyName through unchanged, with no filtering, so every name
        /// reported by the model side is re-raised here.
        /// </summary>
        private void DependentPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            OnPropertyChanged(e.PropertyName);
        }
	   
        /// <summary>
        /// 説明のTextHeight取得。
        /// </summary>
        public int TextHeight
        {
            get
            {
                return this._textHeight;
            }
        }

        /// <summary>
        /// 説明のTOUCH_TextHeight取得。
        /// </summary>
        public int TouchTextHeight
        {
            get
            {
                return this._touchTextHeight;
            }
        }

        /// <summary>
        /// Copyright情報の取得と設定を行います。
        /// </summary>
        public string Copyright
        {
            get
            {
                return this.Model.Copyright;
            }

            set
            {
                // Like the other pass-through setters in this class, it raises no PropertyChanged
                // itself. Any notification has to come through the forwarded events.
                this.Model.Copyright = value;
            }
        }

        /// <summary>
        /// Description情報を取得と設定を行います。
        /// </summary>
        public string Description
        {
            get
            {
                return this.Model.Description;
            }

            set
            {
                this.Model.Description = value;
            }
        }

        /// <summary>
        /// CreatedDate情報を取得と設定を行います。
        /// </summary>
        public string CreatedDate
        {
            get
            {
                return this.Model.CreatedDate;
            }

            set
            {
                this.Model.CreatedDate = value;
            }
        }

        /// <summary>
        /// Printer Config File Name情報を取得と設定を行います。
        /// </summary>
        public string PrinterConfigFileName
        {
            get
            {
                return this.Model.PrinterConfigFileName;
            }

            set
            {
                this.Model.PrinterConfigFileName = value;
            }
        }

        /// <summary>
        /// Number of Patch情報を取得と設定を行います。
        /// </summary>
        public string NumOfPatch
        {
            get
            {
                return this.Model.NumOfPatch;
            }

            set
            {
                this.Model.NumOfPatch = value;
            }
        }

        /// <summary>
        /// Color Space情報を取得と設定を行います。
        /// </summary>
        public string ColorSpaceStrings
        {
            get
            {
                return this.Model.ColorSpaceStrings;
            }

            set
            {
                this.Model.ColorSpaceStrings = value;
            }
        }

        /// <summary>
        /// Instrumentation情報を取得と設定を行います。
        /// </summary>
        public string Instrumentation
        {
            get
            {
                return this.Model.Instrumentation;
            }

            set
            {
                this.Model.Instrumentation = value;
            }
        }

        /// <summary>
        /// Illuminant情報を取得と設定を行います。
        /// </summary>
        public string Illuminant
        {
            get
            {
                return this.Model.Illuminant;
            }

            set
            {
                this.Model.Illuminant = value;
            }
        }

        /// <summary>
        /// Observer Angle情報を取得と設定を行います。
        /// </summary>
        public string ObserberAngle
        {
            get
            {
                return this.Model.ObserberAngle;
            }

            set
            {
                this.Model.ObserberAngle = value;
            }
        }

        /// <summary>
        /// Mesurement Source情報を取得と設定を行います。
        /// </summary>
        public string MesurementSource
        {
            get
            {
                return this.Model.MesurementSource;
            }

            set
            {
                this.Model.MesurementSource = value;
            }
        }

        /// <summary>
        /// icc情報を取得と設定を行います。
        /// </summary>
        public Visibility IccShow
        {
            get
            {
                return this.Model.IccShow;
            }

            set
            {
                this.Model.IccShow = value;
            }
        }

        /// <summary>
        /// 测量条件情報を取得と設定を行います。
        /// </summary>
        public Visibility MesShow
        {
            get
            {
                return this.Model.MesShow;
            }

            set
            {
                this.Model.MesShow = value;
            }
        }

        /// <summary>
        /// Set Modeの取得と設定を行います。
        /// </summary>
        public string SetMode
        {
            /// プロパティ取得時の処理。
            get
            {
                // SetMode is a uint in the model and text in the view; the getter gives its
                // decimal form, so 3 becomes "3".
                return this.Model.SetMode.ToString();
            }

            /// プロパティ設定時の処理。          
            set
            {
                // Null is ignored. uint.Parse throws on empty, non-numeric or negative text and on
                // values above uint.MaxValue, before the model changes. Unlike the plain
                // pass-throughs, this setter raises SetMode itself.
                if (value != null)
                {
                    Model.SetMode = uint.Parse(value);
                    this.OnPropertyChanged("SetMode");
                }
            }
        }

        /// <summary>
        /// Nameの取得と設定を行います。
        /// </summary>
        public string Name
        {
            get
            {
                return this.Model.Name;
            }
            set
            {
                Model.Name = value;
            }
        }

        /// <summary>
        /// Commentの取得と設定を行います。
        /// </summary>
        public string Comment
        {
            get
            {
                return this.Model.Comment;
            }
            set
            {
                Model.Comment = value;
            }
        }

        /// <summary>
        /// TonerTotalAmountの取得を行います。
        /// </summary>
        [DependentProperty("SplitControlValue")]
        [DependentProperty("TonerRegulateSelected")]
        [DependentProperty("TonerCtrlRadio")]
        public string TonerTotalAmount
        {
            get
            {
                // TonerCtrlRadio holds the numeric text of a TONER_CONTRL_KIND value, so each
                // case is matched against that value's ToString. KIND_DEFAULT gives the fixed
                // default label. KIND_TONER_CONTROL gives the control format filled with
                // SplitControlValue. Every other text, KIND_TONER_LIMIT or not, falls to the
                // regulation format filled with TonerRegulateSelected, which is already capped at
                // 200.
                if (TonerCtrlRadio == ((uint)TONER_CONTRL_KIND.KIND_DEFAULT).ToString())
                {
                    return ApplicationStrings.deviceLinkNew_Toner_UseDef_lbl;
                }
                else if (TonerCtrlRadio == ((uint)TONER_CONTRL_KIND.KIND_TONER_CONTROL).ToString())
                {
                    return string.Format(ApplicationStrings.outputProfile_tonerTotal_Control, SplitControlValue);
                }
                else
                {
                    return string.Format(ApplicationStrings.outputProfile_tonerTotal_Regulate, TonerRegulateSelected);
                }
            }
        }

        /// <summary>
        /// TonerCtrlRadioの取得と設定を行います。
        /// </summary>
        public string TonerCtrlRadio
        {
            get
            {
                return this.Model.TonerCtrlRadio;
            }
            set
            {
                // Null is ignored, leaving the model's previous choice in place.
                if (value != null)
                {
                    Model.TonerCtrlRadio = value;
                }
            }
        }

        /// <summary>
        /// TonerCtrlValEnabledの取得と設定を行います。
        /// </summary>
        [DependentProperty("TonerCtrlRadio")]
        public bool TonerCtrlValEnabled
        {
            get
            {
                // Equals on the constant's text returns false when TonerCtrlRadio is null, so no
                // choice means disabled.
                return ((uint)TONER_CONTRL_KIND.KIND_TONER_CONTROL).ToString().Equals(this.TonerCtrlRadio);
            }
        }

        /// <summary>
        /// SplitControlValueの取得と設定を行います。
        /// </summary>
        [DependentProperty("PrinterConfigFileName")]
        public uint SplitControlValue
        {
            get
            {
                return this.Model.SplitControlValue;
            }
            // Stored without any check against TONER_LIMIT_MIN or PrinterConfigFileTonerLimitMax;
            // that range appears only as text in TonerCtrlValRangeLabel.
            set
            {
                Model.SplitControlValue = value;
            }
        }

        /// <summary>
        /// TonerCtrlValRangeLabelの取得を行います。
        /// </summary>
        [DependentProperty("PrinterConfigFileTonerLimitMax")]
        public string TonerCtrlValRangeLabel
        {
            get
            {
                // Built on each read; with a printer-config maximum of 300 it reads "(200 - 300)".
                // Its DependentProperty attribute re-raises it under this name when the maximum
                // changes.
                return string.Format("({0} - {1})",
                    TONER_LIMIT_MIN,
                    PrinterConfigFileTonerLimitMax);
            }
        }

        /// <summary>
        /// PrinterConfigFileTonerLimitMaxの取得と設定を行います。
        /// </summary>
        public uint PrinterConfigFileTonerLimitMax
        {
            get
            {
                return this.Model.PrinterConfigFileTonerLimitMax;
            }
            set
            {
                Model.PrinterConfigFileTonerLimitMax = value;
            }
        }
        
        /// <summary>
        /// TonerRegulateCtrlValEnableの取得と設定を行います。
        /// </summary>
        [DependentProperty("TonerCtrlRadio")]
        public bool TonerRegulateCtrlValEnable
        {
            get
            {
                // True only while TonerCtrlRadio matches KIND_TONER_LIMIT, so it and
                // TonerCtrlValEnabled are never true at the same time.
                return ((uint)TONER_CONTRL_KIND.KIND_TONER_LIMIT).ToString().Equals(this.TonerCtrlRadio);
            }
        }
        
        /// <summary>
        /// TonerRegulateSelectedの取得と設定を行います。
        /// </summary>
        public string TonerRegulateSelected
        {
            get
            {
                // int.Parse throws on null or non-numeric model text. Values above 200 read as
                // "200": "250" gives "200", while "180" and "-5" come back as stored. Only the
                // returned text is capped; the model keeps the original.
                if (int.Parse(this.Model.TonerRegulateSelected) > TONER_LIMIT_MIN)
                {
                    return TONER_LIMIT_MIN.ToString();
                }
                return this.Model.TonerRegulateSelected;
            }
            set
            {
                // Stores the text as given, with no parsing or range check; the cap applies only
                // when reading.
                this.Model.TonerRegulateSelected = value;
            }
        }
        #endregion

    }
}
