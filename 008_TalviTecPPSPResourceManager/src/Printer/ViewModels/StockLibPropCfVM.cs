using System;
using System.Windows;

using TalviTec.PPSP.ResourceManager.Printer.Models;
using TalviTec.PPSP.ResourceManager.Printer.Views;

using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Framework.ViewModels;
using System.Windows.Controls;
using TalviTec.PPSP.ResourceManager;

namespace TalviTec.PPSP.ResourceManager.Printer.ViewModels
{
    /// <summary>
    /// ViewModel Class for StockLibPropCf
    /// </summary>
    public class StockLibPropCfVM
        : PropsDialogViewModel<StockLibPropCfModel>
    {
        /// <summary>Paper Length Min</summary>
        private const int PAPER_LENGTH_MIN = 4;
        /// <summary>Paper Length Max</summary>
        private const int PAPER_LENGTH_MAX = 35;
        
        /// <summary>Paper Length Min</summary>
        private const double PAPER_LENGTH_MIN_HOUX = 3;
        /// <summary>Paper Length Max</summary>
        private const double PAPER_LENGTH_MAX_HOUX = 30.5;

        /// <summary>Paper Width Min</summary>
        private const int PAPER_WIDTH_MIN = 6;
        /// <summary>Paper Width Max</summary>
        private const int PAPER_WIDTH_MAX = 21;

        /// <summary>Paper Width Min</summary>
        private const double PAPER_WIDTH_MIN_HOUX = 6.5;
        /// <summary>Paper Width Max</summary>
        private const double PAPER_WIDTH_MAX_HOUX = 19.5;
        /// <summary>
        /// PAPER_WIDTH_NUM_MAX
        /// </summary>
        private const int PAPER_WIDTH_NUM_MAX = 5;

        /// <summary>Position of ROF verticle</summary>
        private const uint ROF_VERTICLEPOS_MIN = 240u;

        /// <summary>Min Value of Duplex Horizon Position</summary>
        private const uint DUPLEX_HORIZONPOS_MIN = 0u;
        /// <summary>Min Value of Duplex Verticle Position</summary>
        private const uint DUPLEX_VERTICLEPOS_MIN = 240u;

        /// <summary>Stock PaperSize UNIT Customary unit system</summary> 
        public const uint STOCKR_PAPERSIZE_UNIT_SYSTEM = 1;

        /// <summary> Model </summary>
        private StockLibPropCfModel _model;

        /// <summary>Paper Length Max</summary>
        private double _StockLibPaperLengthMax2;

        /// <summary>Paper Length Min</summary>
        private double _StockLibPaperLengthMin2;

        /// <summary>Paper Width Max</summary>
        private double _StockLibPaperWidthMax2;

        /// <summary>Paper Width Min</summary>
        private double _StockLibPaperWidthMin2;

        /// <summary>
        /// Visible of Rotation
        /// </summary>
        private Visibility _IsVisibleTred;

        /// <summary>
        /// Visible of Rotation
        /// </summary>
        private Visibility _IsVisibleSystem = Visibility.Collapsed;

        /// <summary>Stock PaperSize UNIT</summary> 
        private string _StockLib_PaperLengthUnit = string.Empty;
        /// <summary>Stock PaperSize UNIT</summary> 
        private string _StockLib_PaperWidthUnit = string.Empty;

        #region for StockLibPropCfVM class

        /// <summary>
        /// Constructor for StockLibPropCfVM class.
        /// </summary>
        /// <param name="model">StockLibProp model</param>
        public StockLibPropCfVM(StockLibPropCfModel model)
            : base(model)
        {
            this._model = model;
            Preview = new StockLibPropCfPreviewVM(model);
            Init();
        }

        /// <summary>
        /// Initialization the PaperLength and PaperWidth
        /// </summary>
        private void Init()
        {
            string createUnit = InternationalPreference.Current.CurrentUnit; 
            switch (createUnit)
            {
                case "mm"://mm unit  
                    this._StockLibPaperLengthMax2 = Math.Round((ProductDepend.Current).StockLibPaperLengthMax * 25.4,2);
                    this._StockLibPaperLengthMin2 = Math.Round((ProductDepend.Current).StockLibPaperLengthMin * 25.4,2);
                    
                    this._StockLibPaperWidthMax2 = Math.Round((ProductDepend.Current).StockLibPaperWidthMax * 25.4,2);
                    this._StockLibPaperWidthMin2 = Math.Round((ProductDepend.Current).StockLibPaperWidthMin * 25.4,2);
                    break;
                case "inch": //inch unit 
                    this._StockLibPaperLengthMax2 = (ProductDepend.Current).StockLibPaperLengthMax;
                    this._StockLibPaperLengthMin2 = (ProductDepend.Current).StockLibPaperLengthMin;
                    
                    this._StockLibPaperWidthMax2 = (ProductDepend.Current).StockLibPaperWidthMax;
                    this._StockLibPaperWidthMin2 = (ProductDepend.Current).StockLibPaperWidthMin;
                    break;
                case "pt": //point unit 
                    this._StockLibPaperLengthMax2 = Math.Round((ProductDepend.Current).StockLibPaperLengthMax * 72,2);
                    this._StockLibPaperLengthMin2 = Math.Round((ProductDepend.Current).StockLibPaperLengthMin * 72,2);
                    
                    this._StockLibPaperWidthMax2 = Math.Round((ProductDepend.Current).StockLibPaperWidthMax * 72,2);
                    this._StockLibPaperWidthMin2 = Math.Round((ProductDepend.Current).StockLibPaperWidthMin * 72,2);
                    break;
                default:
                    this._StockLibPaperLengthMax2 = (ProductDepend.Current).StockLibPaperLengthMax;
                    this._StockLibPaperLengthMin2 = (ProductDepend.Current).StockLibPaperLengthMin;
                    
                    this._StockLibPaperWidthMax2 = (ProductDepend.Current).StockLibPaperWidthMax;
                    this._StockLibPaperWidthMin2 = (ProductDepend.Current).StockLibPaperWidthMin;
                    break;
            }
            
            //Set Unit system
            if (this.StockAddMode == false)
            {
                if (this.IsChkUnitMode == STOCKR_PAPERSIZE_UNIT_SYSTEM)
                {
                    this._IsVisibleTred = Visibility.Collapsed;
                    this._IsVisibleSystem = Visibility.Visible;
                }
                else
                {
                    this._IsVisibleTred = Visibility.Visible;
                    this._IsVisibleSystem = Visibility.Collapsed;
                }
            }
           
            OnPropertyChanged("StockLibPaperLengthMax2");
            OnPropertyChanged("StockLibPaperLengthMin2");
            OnPropertyChanged("StockLibPaperWidthMax2");
            OnPropertyChanged("StockLibPaperWidthMin2");
        }

        #endregion

        /// <summary>
        /// Paper Type Setting Preview View Model
        /// </summary>
        public StockLibPropCfPreviewVM Preview
        {
            get;
            private set;
        }

        /// <summary>
        /// Paper Type Setting List Name
        /// </summary>
        public string StockName
        {
            get
            {
                return _model.StockName;
            }
            set
            {
                _model.StockName = value;
            }
        }

        /// <summary>
        /// Paper Type Setting List Comment
        /// </summary>
        public string StockComment
        {
            get
            {
                return _model.StockComment;
            }
            set
            {
                _model.StockComment = value;
            }
        }
        
        /// <summary>
        /// Paper Size Setting of Length
        /// </summary>
        public double PaperLength
        {
            get
            {
                if ( IsChkUnitMode == STOCKR_PAPERSIZE_UNIT_SYSTEM )
                {
                    String PaperLen = InternationalPreference.Current.ConvertCepToUi( (int)_model.PaperLengthValue, 2);
                    return Double.Parse(PaperLen);
                }
                else
                {
                    return StockCfPaperSizeConverter.CepToUI(_model.PaperLengthValue, 6);
                }
            }

            set
            {
                if ( IsChkUnitMode == STOCKR_PAPERSIZE_UNIT_SYSTEM )
                {
                    _model.PaperLengthValue = (uint)InternationalPreference.Current.ConvertUiToCep( value.ToString() );
                }
                else
                {
                    _model.PaperLengthValue = StockCfPaperSizeConverter.UIToCep(value, 6);
                }
                
                OnPropertyChanged("PaperLength");
                //ROF
                OnPropertyChanged("DuplexMark_HorizonPos_Maximum");
                OnPropertyChanged("VerticlePos_TOF_Maximum");
                OnPropertyChanged("VerticlePos_ROF_Maximum");

                OnPropertyChanged("TomboVerPosMax");
                OnPropertyChanged("VerifyVerPosMax");
                OnPropertyChanged("PageNoVerPosMax");
            }
        }

        /// <summary>
        /// Paper Size Range of Length
        /// </summary>
        public string PaperLengthRange
        {
            get
            {
                String strMax;
                String strMin;
                strMax = (ProductDepend.Current).ShowStockLibPaperLengthMax.ToString("f1");
                strMin = (ProductDepend.Current).StockLibPaperLengthMin.ToString("f1");

                if ( IsChkUnitMode == STOCKR_PAPERSIZE_UNIT_SYSTEM )
                {
                    strMax = _StockLibPaperLengthMax2.ToString("f2");
                    strMin = _StockLibPaperLengthMin2.ToString("f2");
                }

                return string.Format("({0} - {1})", 
                                     strMin,
                                     strMax);
            }
        }

        /// <summary>
        /// Paper Size Range Max of Length
        /// </summary>
        public double StockLibPaperLengthMax2
        {
            get
            {
                return _StockLibPaperLengthMax2;
            }
        }

        /// <summary>
        /// Paper Size Range Min of Length
        /// </summary>
        public double StockLibPaperLengthMin2
        {
            get
            {
                return _StockLibPaperLengthMin2;
            }
        }

        /// <summary>
        /// Paper Size Range of Width
        /// </summary>
        public string PaperWidthRange
        {
            get
            {
                String strMax;
                String strMin;
                strMax = (ProductDepend.Current).StockLibPaperWidthMax.ToString("f1");
                strMin = (ProductDepend.Current).StockLibPaperWidthMin.ToString("f1");
                if (IsChkUnitMode == STOCKR_PAPERSIZE_UNIT_SYSTEM)
                {
                    strMax = _StockLibPaperWidthMax2.ToString("f2");
                    strMin = _StockLibPaperWidthMin2.ToString("f2");
                }

                return string.Format("({0} - {1})",
                                     strMin,
                                     strMax);
            }
        }

        /// <summary>
        /// Paper Size Range Max of Width
        /// </summary>
        public double StockLibPaperWidthMax2
        {
            get
            {
                return _StockLibPaperWidthMax2;
            }
        }

        /// <summary>
        /// Paper Size Range Min of Width
        /// </summary>
        public double StockLibPaperWidthMin2
        {
            get
            {
                return _StockLibPaperWidthMin2;
            }
        }

        /// <summary>
        /// Paper Size Setting of Width
        /// </summary>
        public double PaperWidth
        {
            get
            {
                if ( IsChkUnitMode == STOCKR_PAPERSIZE_UNIT_SYSTEM )
                {
                    String PaperWdt = InternationalPreference.Current.ConvertCepToUi( (int)_model.PaperWidthValue, 2);
                    return Double.Parse(PaperWdt);
                }
                else
                {
                    return StockCfPaperSizeConverter.CepToUI(_model.PaperWidthValue, 10); 
                }
            }

            set
            {
                if ( IsChkUnitMode == STOCKR_PAPERSIZE_UNIT_SYSTEM )
                {
                    _model.PaperWidthValue = (uint)InternationalPreference.Current.ConvertUiToCep(value.ToString());
                }
                else
                {
                    _model.PaperWidthValue = StockCfPaperSizeConverter.UIToCep(value, 10);
                }
                Int32 iPos = 0;
                
                if (IsRegMark_OutsideEqual)
                {
                    iPos = (Int32)(_model.PaperWidthValue - _model.RegistMark_HorPos1 - _model.RegistMark_HorSize1);
                    if (iPos < 0)
                    {
                        iPos = 0;
                    }
                    _model.RegistMark_HorPos2 = (uint)iPos;
                    OnPropertyChanged("HorizonPosInside");
                }

                if (IsTomboMark_OutsideEqual)
                {
                    iPos = (Int32)_model.PaperWidthValue - 2856 - (Int32)_model.TomboMark_HorPos1;
                    if (iPos < 0)
                    {
                        iPos = 0;
                    }
                    _model.TomboMark_HorPos2 = (uint)iPos;

                    OnPropertyChanged("Tombo_HorizonPosInside");
                }

                if (IsCheckCode_OutsideEqual)
                {
                    iPos = (Int32)(_model.PaperWidthValue - _model.VerifyCode_HorPos1) - 1536;
                    if (iPos < 0)
                    {
                        iPos = 0;
                    }
                    _model.VerifyCode_HorPos2 = (uint)iPos;

                    OnPropertyChanged("CheckCode_HorizonPosInside");
                }

                if (IsPageNum_OutsideEqual)
                {
                    iPos = (Int32)_model.PaperWidthValue - 1536 - (Int32)_model.PageNumber_HorPos1;
                    if (iPos < 0)
                    {
                        iPos = 0;
                    }
                    _model.PageNumber_HorPos2 = (uint)iPos;

                    OnPropertyChanged("PageNum_HorizonPosInside");
                }
                
                OnPropertyChanged("RegHorPosMax1");
                OnPropertyChanged("RegHorPosMax2");

                OnPropertyChanged("TomboHorPosMax");
                OnPropertyChanged("VerifyHorPosMax");
                OnPropertyChanged("PageNoHorPosMax");
                //ROF
                OnPropertyChanged("HorizonPos_TOF_Maximum");
                OnPropertyChanged("HorizonPos_ROF_Maximum");
                OnPropertyChanged("DuplexMark_VerticlePos_Maximum");
            }
        }

        /// <summary>
        /// Visibility of Tred
        /// </summary>
        public Visibility IsVisibleTred
        {
            get
            {   
                return _IsVisibleTred;
            }
            set
            {
                if (_IsVisibleTred != value)
                {   
                    _IsVisibleTred = value;
                    OnPropertyChanged("IsVisibleTred");
                }
            }
        }

        /// <summary>
        /// Visibility of System
        /// </summary>
        public Visibility IsVisibleSystem
        {
            get
            {
                return _IsVisibleSystem;
            }
            set
            {
                if (_IsVisibleSystem != value)
                {
                    _IsVisibleSystem = value;
                    OnPropertyChanged("IsVisibleSystem");
                }
            }
        }

        /// <summary> UnitChecking flag</summary>
        public uint IsChkUnitMode
        {
            get
            {
                return _model.IsChkUnitMode;
            }
            set
            {
                _model.IsChkUnitMode = value;
                OnPropertyChanged("IsChkUnitMode");
                OnPropertyChanged("StockLib_PaperLengthUnit");
                OnPropertyChanged("StockLib_PaperWidthUnit");

                if ( _model.IsChkUnitMode == STOCKR_PAPERSIZE_UNIT_SYSTEM )
                {
                    IsVisibleSystem = Visibility.Visible;
                    IsVisibleTred = Visibility.Collapsed;
                }
                else
                {
                    IsVisibleSystem = Visibility.Collapsed;
                    IsVisibleTred = Visibility.Visible;
                }
                
                OnPropertyChanged("StockLibPaperLengthMax2");
                OnPropertyChanged("StockLibPaperLengthMin2");
                OnPropertyChanged("StockLibPaperWidthMax2");
                OnPropertyChanged("StockLibPaperWidthMin2");
                OnPropertyChanged("PaperLengthRange");
                OnPropertyChanged("PaperWidthRange");
                OnPropertyChanged("PaperLength");
                OnPropertyChanged("PaperWidth");
            }
        }

        /// <summary>Is StockLibProp New Add?</summary>
        public bool StockAddMode
        {
            get
            {
                return _model.StockAddMode;
            }
            private set
            {
                // property that cannot be set
            }
        }

        /// <summary>Stock PaperSize UNIT</summary>   
        public string StockLib_PaperLengthUnit
        {
            get
            {                
                if (IsChkUnitMode == STOCKR_PAPERSIZE_UNIT_SYSTEM)
                {
                    _StockLib_PaperLengthUnit = InternationalPreference.Current.CurrentUnit;
                }
                else
                {
                    _StockLib_PaperLengthUnit = Foundation.Resources.Messages.ApplicationStrings.paperSetupMrg_lbl_PaperLength_Unit;
                }

                return _StockLib_PaperLengthUnit;
            }
            set
            {
                _StockLib_PaperLengthUnit = value;
            }
        }
        /// <summary>Stock PaperSize UNIT</summary>   
        public string StockLib_PaperWidthUnit
        {
            get
            {                
                if (IsChkUnitMode == STOCKR_PAPERSIZE_UNIT_SYSTEM)
                {
                    _StockLib_PaperWidthUnit = InternationalPreference.Current.CurrentUnit;
                }
                else
                {
                    _StockLib_PaperWidthUnit = Foundation.Resources.Messages.ApplicationStrings.paperSetupMrg_lbl_PaperWidth_Unit;
                }

                return _StockLib_PaperWidthUnit;
            }
            set
            {
                _StockLib_PaperWidthUnit = value;
            }
        }

        /// <summary>
        /// PinHole Use Press Setting(0:Non pinhole, 1:Pinhole)
        /// </summary>
        public int StockPinHole
        {
            get
            {
                if (_model.PinHole)
                {
                    return 1;
                }

                return 0;
            }
            set
            {
                    // Restricted ROF ++---
                    if ( ProductDepend.Current.IsPrePrintGrayOut )
                    {
                        if( _model.HorizonPos_ROF     != _model.Defaultdict.Get<uint>("HorizonPos_ROF") ||
                            _model.VerticlePos_ROF    != _model.Defaultdict.Get<uint>("VerticlePos_ROF") ||
                            _model.DuplexMark_HorizonPos  != _model.Defaultdict.Get<uint>("DuplexMark_HorizonPos") ||
                            _model.DuplexMark_VerticlePos != _model.Defaultdict.Get<uint>("DuplexMark_VerticlePos"))
                        {
                            AsyncMessageViewBase.NotifyEventHandler notify = delegate(object s, AsyncMessageNotifyEventArgs e)
                            { 
                                if( e.result == AsyncMessageResult.OK )
                                {
                                    if(value == 1) 
                                    {
                                        HasPrePrint = 0;
                                    }
                                    
                                    //Change Pinhole. 
                                    ChangePinHole(value);
                                    
                                    _model.HorizonPos_ROF     = _model.Defaultdict.Get<uint>("HorizonPos_ROF");
                                    _model.VerticlePos_ROF    = _model.Defaultdict.Get<uint>("VerticlePos_ROF");
                                    _model.DuplexMark_HorizonPos  = _model.Defaultdict.Get<uint>("DuplexMark_HorizonPos");
                                    _model.DuplexMark_VerticlePos = _model.Defaultdict.Get<uint>("DuplexMark_VerticlePos");
                                    OnPropertyChanged("HorizonPos_ROF");
                                    OnPropertyChanged("VerticlePos_ROF");
                                    OnPropertyChanged("DuplexMark_HorizonPos");
                                    OnPropertyChanged("DuplexMark_VerticlePos");
                                }
                                else
                                {
                                    OnPropertyChanged("StockPinHole");
                                }
                            }; 
                                
                            AsyncMessage.ShowWarningMessage(
                                notify,
                                (int)ASyncMessageButtons.OKCancel,
                                "PrePrintWarning"
                                );
                                
                            return;
                        }
                        if(value == 1) 
                        {
                            HasPrePrint = 0;
                        }
                    }
                    //Change Pinhole. 
                    ChangePinHole(value);
            }
        }

        /// <summary>
        /// Change PinHole
        /// </summary>
        /// <param name="pinHole">PinHole</param>
        public void ChangePinHole(int pinHole)
        {
            _model.PinHole = (pinHole == 1);
            OnPropertyChanged("PrePrintEnable");
            OnPropertyChanged("IsPrePrint");
            OnPropertyChanged("HasPrePrint");
            OnPropertyChanged("StockPinHole");
            OnPropertyChanged("HorizonSize_TOF_Minimum");
            OnPropertyChanged("HorizonPos_ROF_Maximum");
            OnPropertyChanged("VerticlePos_ROF_Maximum");
            OnPropertyChanged("DuplexMark_HorizonPos_Maximum");
            OnPropertyChanged("DuplexMark_VerticlePos_Maximum");
        }

        /// <summary>
        /// Number of sheet of paper
        /// </summary>
        public uint SetSheetNum
        {
            get
            {
                return _model.SetSheetNum;
            }
            set
            {
                _model.SetSheetNum = value;
            }
        }

        /// <summary>
        /// Injection page insertion
        /// </summary>
        public uint InkSepaPageNum
        {
            get
            {
                return _model.InjectionSeparator;
            }
            set
            {
                _model.InjectionSeparator = value;
            }
        }

        /// <summary>
        /// Cue Signal (0:No, 1:1sheet Front)
        /// </summary>
        public string CueSignalSelect
        {
            get
            {
                return _model.CueSignal.ToString();
            }
            set
            {
                _model.CueSignal = UInt32.Parse(value);
            }
        }

        /// <summary>
        /// Coating Materials
        /// </summary>
        public string CoatingMaterialSelect
        {
            get
            {
                return _model.CoatingMaterial.ToString();
            }
            set
            {
                _model.CoatingMaterial = UInt32.Parse(value);
            }
        }

        /// <summary>
        /// Conductor Type   
        /// </summary>        
        public string ConductorTypeSelect
        {
            get
            {
                return _model.ConductorType.ToString();
            }
            set
            {
                _model.ConductorType = UInt32.Parse(value);
            }
        }

        /// <summary>
        /// Pre-print page
        /// </summary>
        public uint HasPrePrint
        {
            get 
            {
                return _model.PrePrintUse; 
            } 
            set
            {
                _model.PrePrintUse = value;
                if (_model.PrePrintUse == 0u)
                {
                    _model.RegistMarkUse = 1u;
                    OnPropertyChanged("HasRegistmark");
                }
                OnPropertyChanged("HasPrePrint");
                OnPropertyChanged("MarkType");
            }
        }
 
        /// <summary>
        /// Registration mark
        /// </summary>
        public uint HasRegistmark
        {
            get 
            {
                return _model.RegistMarkUse; 
            }
            set
            {                
                _model.RegistMarkUse = value;
                OnPropertyChanged("HasRegistmark");
            }
        }

        /// <summary>
        /// Mark Type
        /// </summary>
        public uint MarkType
        {
            get 
            {
                return _model.MarkType; 
            }
            set
            {
                _model.MarkType = value;
            }
        }

        /// <summary>
        /// ROF (Position of first page print)
        /// </summary>
        public uint PrintSide_TOF
        {
            get 
            {
                return _model.PrintSide_TOF; 
            }
            set
            {
                _model.PrintSide_TOF = value;
            }
        }

        /// <summary>
        /// ROF (Position of back printing)
        /// </summary>
        public uint PrintSide_ROF
        {
            get 
            {
                return _model.PrintSide_ROF; 
            }
            set
            {
                _model.PrintSide_ROF = value;
            }
        }

        /// <summary>
        /// Setting of Horizon size (Outside)
        /// </summary>
        public uint HorizonSizeOutside
        {
            get
            {
                //check
                uint ret = _model.RegistMark_HorSize1;
                ret = ret * 600 / 14400; //table Const [Copies*14400dpi] bit 7 [Length unit 1/600 inch]
                return ret;
            }

            set
            {
                uint wk = value;
                wk = wk * 14400 / 600; //table Const [Copies*14400dpi] bit 7 [Length unit 1/600 inch]
                _model.RegistMark_HorSize1 = wk;

                //Change horizon position outside
                if (_model.PaperWidthValue - _model.RegistMark_HorSize1 < _model.RegistMark_HorPos1)
                {
                    _model.RegistMark_HorPos1 = _model.PaperWidthValue - _model.RegistMark_HorSize1;
                    OnPropertyChanged("HorizonPosOutside");
                }
                OnPropertyChanged("RegHorPosMax1");

                //When same sides, change Inside value.
                if (IsRegMark_OutsideEqual)
                {
                    _model.RegistMark_HorSize2 = _model.RegistMark_HorSize1;
                    OnPropertyChanged("HorizonSizeInside");

                    _model.RegistMark_HorPos2 = _model.PaperWidthValue - _model.RegistMark_HorPos1 - _model.RegistMark_HorSize1;
                    OnPropertyChanged("HorizonPosInside");

                    OnPropertyChanged("RegHorPosMax2");
                }
            }
        }

        /// <summary>
        /// Setting of Verticle size (Outside)
        /// </summary>
        public uint VerticleSizeOutside
        {
            get
            {
                //check
                uint ret = _model.RegistMark_VerSize1;
                ret = ret * 600 / 14400; //table Const [Copies*14400dpi] bit 7 [Length unit 1/600 inch]
                return ret;
            }

            set
            {
                uint wk = value;
                wk = wk * 14400 / 600; //table Const [Copies*14400dpi] bit 7 [Length unit 1/600 inch]
                _model.RegistMark_VerSize1 = wk;

                //When same sides, change Inside value.
                if (IsRegMark_OutsideEqual)
                {
                    _model.RegistMark_VerSize2 = _model.RegistMark_VerSize1;
                    OnPropertyChanged("VerticleSizeInside");
                }
            }
        }

        /// <summary>
        /// Setting of Horizon size (Inside)
        /// </summary>
        public uint HorizonSizeInside
        {
            get
            {
                //check
                uint ret = _model.RegistMark_HorSize2;
                ret = ret * 600 / 14400; //table Const [Copies*14400dpi] bit 7 [Length unit 1/600 inch]
                return ret;
            }

            set
            {
                uint wk = value;
                wk = wk * 14400 / 600; //table Const [Copies*14400dpi] bit 7 [Length unit 1/600 inch]
                _model.RegistMark_HorSize2 = wk;

                if( IsRegMark_OutsideEqual )
                {//When same sides, change Inside value. 
                    _model.RegistMark_HorPos2 = _model.PaperWidthValue - _model.RegistMark_HorPos1 - _model.RegistMark_HorSize1;
                }
                else if (_model.PaperWidthValue - _model.RegistMark_HorSize2 < _model.RegistMark_HorPos2)
                {//If  In-side paper-width is lower than In-side registration mark.
                    _model.RegistMark_HorPos2 = _model.PaperWidthValue - _model.RegistMark_HorSize2;
                }                
                OnPropertyChanged("HorizonPosInside");

                OnPropertyChanged("RegHorPosMax2");
            }
        }

        /// <summary>
        /// ROF (Size of first page horizontal)
        /// </summary>
        public uint HorizonSize_TOF
        {
            get
            {
                uint ret = _model.HorizonSize_TOF;
                ret = ret * 600 / 14400;
                return ret;
            }

            set
            {
                uint wk = value;
                wk = wk * 14400 / 600;
                _model.HorizonSize_TOF = wk;
                OnPropertyChanged("HorizonSize_TOF");
                OnPropertyChanged("HorizonPos_TOF_Maximum");
            }
        }

        /// <summary>
        /// ROF (Size of length page horizontal Minimum)
        /// </summary>
        public int HorizonSize_TOF_Minimum
        {
            get
            {
                double siz_hor1;
                siz_hor1 = StockPinHole == 1 ? 53 : 120;

                return (int)siz_hor1;
            }
        }

        /// <summary>
        /// ROF (Size of first page horizontal)
        /// </summary>
        public uint VerticleSize_TOF
        {
            get
            {
                uint ret = _model.VerticleSize_TOF;
                ret = ret * 600/ 14400;
                return ret;
            }

            set
            {
                uint wk = value;
                wk = wk * 14400 / 600;
                _model.VerticleSize_TOF = wk;
                OnPropertyChanged("VerticleSize_TOF");
                OnPropertyChanged("VerticlePos_TOF_Maximum");
            }
        }     

        /// <summary>
        /// Setting of Verticle size (Inside)
        /// </summary>
        public uint VerticleSizeInside
        {
            get
            {
                //check
                uint ret = _model.RegistMark_VerSize2;
                ret = ret * 600 / 14400; //table Const [Copies*14400dpi] bit 7 [Length unit 1/600 inch]
                return ret;
            }

            set
            {
                uint wk = value;
                wk = wk * 14400 / 600; //table Const [Copies*14400dpi] bit 7 [Length unit 1/600 inch]
                _model.RegistMark_VerSize2 = wk;
            }
        }

        /// <summary>
        /// Setting of Horizon position (Outside)
        /// </summary>
        public uint HorizonPosOutside
        {
            get
            {
                //check
                uint ret = _model.RegistMark_HorPos1;
                ret = ret * 600 / 14400; //table Const [Copies*14400dpi] bit 7 [Length unit 1/600 inch]
                return ret;
            }

            set
            {
                uint wk = value;
                wk = wk * 14400 / 600; //table Const [Copies*14400dpi] bit 7 [Length unit 1/600 inch]
                _model.RegistMark_HorPos1 = wk;

                //When same sides, change Inside value.
                if (IsRegMark_OutsideEqual)
                {
                    // [inside_position]may be <0 so do casting
                    Int32 iPos = (Int32)(_model.PaperWidthValue - _model.RegistMark_HorPos1 - _model.RegistMark_HorSize1);
                    if (iPos < 0)
                    {
                        iPos = 0;
                    }
                    _model.RegistMark_HorPos2 = (uint)iPos;
                    OnPropertyChanged("HorizonPosInside");
                }
            }
        }

        /// <summary>
        /// Setting of Horizon position (Outside)Maximum
        /// </summary>
        public uint RegHorPosMax1
        {
            get
            {
                uint reg_ret = _model.PaperWidthValue - _model.RegistMark_HorSize1;
                reg_ret = reg_ret * 600 / 14400; //table Const [Copies*14400dpi] bit 7 [Length unit 1/600 inch]
                //change                
                if (reg_ret < HorizonPosOutside)
                {
                    HorizonPosOutside = reg_ret;
                    OnPropertyChanged("HorizonPosOutside");
                }
                return reg_ret;
            }
            set { }
        }

        /// <summary>
        /// ROF (Position of first page horizontal)
        /// </summary>
        public uint HorizonPos_TOF
        {
            get
            {
                uint ret = _model.HorizonPos_TOF;
                ret = ret * 600 / 14400;
                
                return ret;
            }

            set
            {
                uint wk = value;
                wk = wk * 14400 / 600;
                _model.HorizonPos_TOF = wk;
            }
        }

        /// <summary>
        /// ROF (Position of first page horizontal Maximum)
        /// </summary>
        public uint HorizonPos_TOF_Maximum
        {
            get
            {
                uint ret = _model.PaperWidthValue - _model.HorizonSize_TOF;
                ret = ret * 600 / 14400;

                return ret;
            }
        }

        /// <summary>
        /// ROF (Position of back horizontal)
        /// </summary>
        public uint HorizonPos_ROF
        {
            get
            {
                uint ret = _model.HorizonPos_ROF;
                ret = ret * 600 / 14400;
                return ret;
            }

            set
            {
                uint wk = value;
                wk = wk * 14400 / 600;
                _model.HorizonPos_ROF = wk;
            }
        }


        /// <summary>
        /// ROF (Position of back horizontal Maximum)
        /// </summary>
        public uint HorizonPos_ROF_Maximum
        {
            get
            {
                double siz_hor1;
                siz_hor1 = StockPinHole == 1 ? 53 : 120;

                uint ret = _model.PaperWidthValue * 600 / 14400 - (uint)siz_hor1;

                return ret;
            }
        }

        /// <summary>
        /// ROF (Position of first page verticle)
        /// </summary>
        public uint VerticlePos_TOF
        {
            get
            {
                uint ret = _model.VerticlePos_TOF;
                ret = ret * 600 / 14400;
                return ret;
            }

            set
            {
                uint wk = value;
                wk = wk * 14400 / 600;
                _model.VerticlePos_TOF = wk;
            }
        }


        /// <summary>
        /// ROF (Position of first page verticle Maximum)
        /// </summary>
        public uint VerticlePos_TOF_Maximum
        {
            get
            {
                uint ret = _model.PaperLengthValue - _model.VerticleSize_TOF;
                ret = (ret * 600 / 14400);
                if (ret > 3000)
                {
                    ret = 3000;
                }
                return ret;
            }
        }

        /// <summary>
        /// ROF (Position of back verticle)
        /// </summary>
        public uint VerticlePos_ROF
        {
            get
            {
                uint ret = _model.VerticlePos_ROF;
                ret = ret * 600 / 14400;
                return ret;
            }

            set
            {
                uint wk = value;
                wk = wk * 14400 / 600;
                _model.VerticlePos_ROF = wk;
            }
        }

        /// <summary>
        /// ROF (Position of back verticle Maximum)
        /// </summary>
        public uint VerticlePos_ROF_Maximum
        {
            get
            {
                // position，verticle size，Non pinhole
                double siz_ver1;
                siz_ver1 = StockPinHole == 1 ? 684 : 752;

                uint ret = _model.PaperLengthValue * 600/ 14400 - (uint)siz_ver1;
                if (ret > 3000)
                {
                    ret = 3000;
                }
                return ret;
            }
        }

        /// <summary>
        /// ROF (Position of back verticle Minimum)
        /// </summary>
        public uint VerticlePos_ROF_Minimum
        {
            get
            {
                return ROF_VERTICLEPOS_MIN;
            }
        }

        /// <summary>
        /// Setting of Verticle position (Outside)
        /// </summary>
        public uint VerticlePosOutside
        {
            get
            {
                //check
                uint ret = _model.RegistMark_VerPos1;
                ret = ret * 600 / 14400;
                return ret;
            }

            set
            {
                uint wk = value;
                wk = wk * 14400 / 600;
                _model.RegistMark_VerPos1 = wk;
            }
        }

        /// <summary>
        /// Setting of Horizon position (Outside)
        /// </summary>
        public uint HorizonPosInside
        {
            get
            {
                //check
                uint ret = _model.RegistMark_HorPos2;
                ret = ret * 600 / 14400; //table Const [Copies*14400dpi] bit 7 [Length unit 1/600 inch]
                return ret;
            }

            set
            {
                uint wk = value;
                wk = wk * 14400 / 600; //table Const [Copies*14400dpi] bit 7 [Length unit 1/600 inch]
                _model.RegistMark_HorPos2 = wk;
            }
        }

        /// <summary>
        /// Setting of Horizon position (Inside Maximum)
        /// </summary>
        public uint RegHorPosMax2
        {
            get
            {
                uint reg_ret = _model.PaperWidthValue - _model.RegistMark_HorSize2;
                reg_ret = (reg_ret * 600 / 14400);
                //change                
                if (reg_ret < HorizonPosInside)
                {
                    HorizonPosInside = reg_ret;
                    OnPropertyChanged("HorizonPosInside");
                }
                return reg_ret;
            }
            set { }
        }

        /// <summary>
        /// Setting of Verticle position (Inside)
        /// </summary>
        public uint VerticlePosInside
        {
            get
            {
                //check
                uint ret = _model.RegistMark_VerPos2;
                ret = ret * 600 / 14400; //table Const [Copies*14400dpi] bit 7 [Length unit 1/600 inch]
                return ret;
            }

            set
            {
                uint wk = value;
                wk = wk * 14400 / 600; //table Const [Copies*14400dpi] bit 7 [Length unit 1/600 inch]
                _model.RegistMark_VerPos2 = wk;
            }
        }

        /// <summary>
        /// IsRegMark_OutsideEqual
        /// IsRegMark_OutsideEqual
        /// </summary>
        public bool IsRegMark_OutsideEqual
        {
            get
            {
                return _model.RegistMark_SameSide1;
            }
            set
            {
                _model.RegistMark_SameSide1 = value;
                if (value == true)
                {
                    _model.RegistMark_HorSize2 = _model.RegistMark_HorSize1;
                    _model.RegistMark_VerSize2 = _model.RegistMark_VerSize1;


                    //When registration mark is inside the paper width
                    {
                        _model.RegistMark_HorPos2 = _model.PaperWidthValue - _model.RegistMark_HorPos1 - _model.RegistMark_HorSize1;
                    }

                    //Notify
                    OnPropertyChanged("HorizonSizeInside");
                    OnPropertyChanged("VerticleSizeInside");
                    OnPropertyChanged("HorizonPosInside");
                }
            }
        }

        /// <summary>
        /// Tombo mark
        /// </summary>
        public uint HasTomboMark
        {
            get 
            {
                return _model.TomboMarkUse; 
            } 
            set
            {
                _model.TomboMarkUse = value;
                OnPropertyChanged("HasTomboMark");
            }
        }

        /// <summary>
        /// TomboMark horizon position (Outside)
        /// Tombo mark horizontal (inside)
        /// </summary>
        public uint Tombo_HorizonPosOutside
        {
            get
            {
                uint ret = _model.TomboMark_HorPos1;
                ret = ret * 600 / 14400;
                return ret;
            }
            set
            {
                uint wk = value;
                wk = wk * 14400 / 600;
                _model.TomboMark_HorPos1 = wk;

                //When same sides, change Inside value.
                if (IsTomboMark_OutsideEqual)
                {
                    // [inside_position]may be <0 so do casting
                    Int32 iPos = (Int32)(_model.PaperWidthValue - 2856 - (Int32)_model.TomboMark_HorPos1);
                    if (iPos < 0)
                    {
                        iPos = 0;
                    }
                    _model.TomboMark_HorPos2 = (uint)iPos;

                    OnPropertyChanged("Tombo_HorizonPosInside");
                }
            }
        }

        /// <summary>
        /// TomboMark verticle position (Outside)
        /// Tombo mark verticle (inside)
        /// </summary>
        public uint Tombo_VerticlePosOutside
        {
            get
            {
                uint ret = _model.TomboMark_VerPos1;
                ret = ret * 600 / 14400;
                return ret;
            }
            set
            {
                uint wk = value;
                wk = wk * 14400 / 600;
                _model.TomboMark_VerPos1 = wk;

                //When same sides, change Inside value.
                if (IsTomboMark_OutsideEqual)
                {
                    _model.TomboMark_VerPos2 = _model.TomboMark_VerPos1;

                    OnPropertyChanged("Tombo_VerticlePosInside");
                }
            }
        }

        /// <summary>
        /// TomboMark horizon position (Outside)
        /// Tombo mark horizontal (inside)
        /// </summary>
        public uint Tombo_HorizonPosInside
        {
            get
            {
                uint ret = _model.TomboMark_HorPos2;
                ret = ret * 600 / 14400;
                return ret;
            }
            set
            {
                uint wk = value;
                wk = wk * 14400 / 600;
                _model.TomboMark_HorPos2 = wk;
            }
        }
        
        /// <summary>
        /// TomboMark verticle position (Outside)
        /// Tombo mark verticle (inside)
        /// </summary>
        public uint Tombo_VerticlePosInside
        {
            get
            {
                uint ret = _model.TomboMark_VerPos2;
                ret = ret * 600 / 14400;
                return ret;
            }
            set
            {
                uint wk = value;
                wk = wk * 14400 / 600;
                _model.TomboMark_VerPos2 = wk;
            }
        }

        /// <summary>
        /// Tombo Mark Horizon Position Max Value
        /// </summary>
        public uint TomboHorPosMax
        {
            get
            {
                uint range = _model.PaperWidthValue - 2856;
                range = (range * 600 / 14400); //table Const [Copies*14400dpi] bit 7 [Length unit 1/600 inch]
                
                //change outside horizon 
                if (range < Tombo_HorizonPosOutside)
                {
                    Tombo_HorizonPosOutside = range;
                    OnPropertyChanged("Tombo_HorizonPosOutside");
                }
                //change inside horizon
                if (range < Tombo_HorizonPosInside)
                {
                    Tombo_HorizonPosInside = range;
                    OnPropertyChanged("Tombo_HorizonPosInside");
                }

                return range;
            }
            set { }
        }

        /// <summary>
        /// Duplex Print Mark Horizon Position
        /// </summary>
        public uint DuplexMark_HorizonPos
        {
            get
            {
                uint ret = _model.DuplexMark_HorizonPos;
                ret = ret * 600 / 14400;
                return ret;
            }

            set
            {
                uint wk = value;
                wk = wk * 14400 / 600;
                _model.DuplexMark_HorizonPos = wk;
            }
        }

        /// <summary>
        /// Duplex Print Mark Horizon Position Maximum
        /// </summary>
        public uint DuplexMark_HorizonPos_Maximum
        {
            get
            {
                double siz_hor1;
                siz_hor1 = StockPinHole == 1 ? 53 : 120;

                uint ret = _model.PaperWidthValue * 600 / 14400 - (uint)siz_hor1;

                return ret;
            }
        }

        /// <summary>
        /// Duplex Print Mark Horizon Position Minimum
        /// </summary>
        public uint DuplexMark_HorizonPos_Minimum
        {
            get
            {
                return DUPLEX_HORIZONPOS_MIN;
            }
        }

        /// <summary>
        /// Tombo Mark Verticle Position Max Value
        /// </summary>
        public uint TomboVerPosMax
        {
            get
            {
                uint range = _model.PaperLengthValue - 2856;
                range = (range * 600 / 14400);//table Const [Copies*14400dpi] bit 7 [Length unit 1/600 inch]

                if (range < Tombo_VerticlePosOutside)
                {
                    Tombo_VerticlePosOutside = range;
                    OnPropertyChanged("Tombo_VerticlePosOutside");
                }

                if (range < Tombo_VerticlePosInside)
                {
                    Tombo_VerticlePosInside = range;
                    OnPropertyChanged("Tombo_VerticlePosInside");
                }

                return range;
            }
            set { }
        }

        /// <summary>
        /// Duplex Print Mark Vertical Position
        /// </summary>
        public uint DuplexMark_VerticlePos
        {
            get
            {
                uint ret = _model.DuplexMark_VerticlePos;
                ret = ret * 600 / 14400;
                return ret;
            }
            set
            {
                uint wk = value;
                wk = wk * 14400 / 600;
                _model.DuplexMark_VerticlePos = wk;
            }
        }

        /// <summary>
        /// Duplex Print Mark Verticle Position Maximum
        /// </summary>
        public uint DuplexMark_VerticlePos_Maximum
        {
            get
            {
                // position，verticle size，Non pinhole
                double siz_ver1;
                siz_ver1 = StockPinHole == 1 ? 684 : 752;
                uint ret = _model.PaperLengthValue * 600 / 14400 - (uint)siz_ver1;
                if (ret > 3000)
                {
                    ret = 3000;
                }
                return ret;
            }
        }

        /// <summary>
        /// Duplex Print Mark Verticle Position Minimum
        /// </summary>
        public uint DuplexMark_VerticlePos_Minimum
        {
            get
            {
                return DUPLEX_VERTICLEPOS_MIN;
            }
        }

        /// <summary>
        /// IsTomboMark_OutsideEqual
        /// </summary>
        public bool IsTomboMark_OutsideEqual
        {
            get
            {
                return _model.TomboMark_SameSide1;
            }
            set
            {
                _model.TomboMark_SameSide1 = value;
                if (value == true)
                {
                    //When tombo mark is inside the paper width
                    {
                        _model.TomboMark_HorPos2 = _model.PaperWidthValue - 2856 - _model.TomboMark_HorPos1;                        
                    }

                    _model.TomboMark_VerPos2 = _model.TomboMark_VerPos1;

                    OnPropertyChanged("Tombo_HorizonPosInside");
                    OnPropertyChanged("Tombo_VerticlePosInside");
                }
            }
        }

        /// <summary>
        /// Verify Code Print
        /// </summary>
        public uint HasCheckCodePrint
        {
            get 
            {
                return _model.VerifyCodeUse; 
            }
            set
            {
                _model.VerifyCodeUse = value;
                OnPropertyChanged("HasCheckCodePrint");
            }
        }

        /// <summary>
        ///Verify horizon position (Outside)
        ///check Cord (Outside position horizontal)
        /// </summary>
        public uint CheckCode_HorizonPosOutside
        {
            get
            {
                uint ret = _model.VerifyCode_HorPos1;
                ret = ret * 600 / 14400;
                return ret;
            }
            set
            {
                uint wk = value;
                wk = wk * 14400 / 600;
                _model.VerifyCode_HorPos1 = wk;

                //When same sides, change Inside value.
                if (IsCheckCode_OutsideEqual)
                {
                    // [inside_position]may be <0 so do casting
                    Int32 iPos = (Int32)(_model.PaperWidthValue - 1536 - (Int32)_model.VerifyCode_HorPos1);
                    if (iPos < 0)
                    {
                        iPos = 0;
                    }
                    _model.VerifyCode_HorPos2 = (uint)iPos;

                    OnPropertyChanged("CheckCode_HorizonPosInside");
                }
            }
        }

        /// <summary>
        ///Verity verticle position（Outside）
        /// Check Code (Outside position verticle)
        /// </summary>
        public uint CheckCode_VerticlePosOutside
        {
            get
            {
                uint ret = _model.VerifyCode_VerPos1;
                ret = ret * 600 / 14400;
                return ret;
            }
            set
            {
                uint wk = value;
                wk = wk * 14400 / 600;
                _model.VerifyCode_VerPos1 = wk;

                //When same sides, change Inside value.
                if (IsCheckCode_OutsideEqual)
                {
                    _model.VerifyCode_VerPos2 = _model.VerifyCode_VerPos1;

                    OnPropertyChanged("CheckCode_VerticlePosInside");
                }
            }
        }

        /// <summary>
        ///Verity horizon position（Inside）
        ///check Cord (Inside position horizontal)
        /// </summary>
        public uint CheckCode_HorizonPosInside
        {
            get
            {
                uint ret = _model.VerifyCode_HorPos2;
                ret = ret * 600 / 14400;
                return ret;
            }
            set
            {
                uint wk = value;
                wk = wk * 14400 / 600;
                _model.VerifyCode_HorPos2 = wk;
            }
        }

        /// <summary>
        ///Verity verticle position（Inside）
        ///check Code (Inside position verticle)
        /// </summary>
        public uint CheckCode_VerticlePosInside
        {
            get
            {
                uint ret = _model.VerifyCode_VerPos2;
                ret = ret * 600 / 14400;
                return ret;
            }
            set
            {
                uint wk = value;
                wk = wk * 14400 / 600;
                _model.VerifyCode_VerPos2 = wk;
            }
        }

        /// <summary>
        ///Verify horizon position (Max)
        /// </summary>
        public uint VerifyHorPosMax
        {
            get
            {
                uint range = _model.PaperWidthValue - 1536;
                range = (uint)(range * 600 / 14400); //table Const [Copies*14400dpi] bit 7 [Length unit 1/600 inch]

                //change outside horizon 
                if (range < CheckCode_HorizonPosOutside)
                {
                    CheckCode_HorizonPosOutside = range;
                    OnPropertyChanged("CheckCode_HorizonPosOutside");
                }
                //change inside horizon
                if (range < CheckCode_HorizonPosInside)
                {
                    CheckCode_HorizonPosInside = range;
                    OnPropertyChanged("CheckCode_HorizonPosInside");
                }

                return range;
            }
            set { }
        }

        /// <summary>
        ///Verify verticle position (Max)
        /// </summary>
        public uint VerifyVerPosMax
        {
            get
            {
                uint range = _model.PaperLengthValue - 12696;
                range = (uint)(range * 600 / 14400);//table Const [Copies*14400dpi] bit 7 [Length unit 1/600 inch]
                
                //change outside Verticle 
                if (range < CheckCode_VerticlePosOutside)
                {
                    CheckCode_VerticlePosOutside = range;
                    OnPropertyChanged("CheckCode_VerticlePosOutside");
                }
                //change inside Verticle
                if (range < CheckCode_VerticlePosInside)
                {
                    CheckCode_VerticlePosInside = range;
                    OnPropertyChanged("CheckCode_VerticlePosInside");
                }

                return range;
            }
            set { }
        }

        /// <summary>
        ///IsCheckCode_OutsideEqual
        ///IsCheckCode_OutsideEqual
        /// </summary>
        public bool IsCheckCode_OutsideEqual
        {
            get
            {
                return _model.VerifyCode_SameSide1;
            }
            set
            {
                _model.VerifyCode_SameSide1 = value;
                if (value == true)
                {
                    //in [inside_position], [paper width/length], [outside position]
                    //Code (width，length  - Outside size) =Code (Inside position)
                    {
                        _model.VerifyCode_HorPos2 = _model.PaperWidthValue - _model.VerifyCode_HorPos1 - 1536;                        
                    }

                    _model.VerifyCode_VerPos2 = _model.VerifyCode_VerPos1;

                    OnPropertyChanged("CheckCode_HorizonPosInside");
                    OnPropertyChanged("CheckCode_VerticlePosInside");
                }
            }
        }

        /// <summary>
        /// Print Page No
        /// </summary>
        public uint HasPageNo
        {
            get 
            {
                return _model.PageNumberUse; 
            }
            set
            {
                _model.PageNumberUse = value;
                OnPropertyChanged("HasPageNo");
            }
        }

        /// <summary>
        /// Page Number horizon postion(Outside)
        /// Page number horizotal (outside position) preparation at XML
        /// </summary>
        public uint PageNum_HorizonPosOutside
        {
            get
            {
                uint ret = _model.PageNumber_HorPos1;
                ret = ret * 600 / 14400;
                return ret;
            }
            set
            {
                uint wk = value;
                wk = wk * 14400 / 600;
                _model.PageNumber_HorPos1 = wk;

                //When same sides, change Inside value.
                if (IsPageNum_OutsideEqual)
                {
                    // [inside_position]may be <0 so do casting
                    Int32 iPos = (Int32)(_model.PaperWidthValue - 1536 - (Int32)_model.PageNumber_HorPos1);
                    if (iPos < 0)
                    {
                        iPos = 0;
                    }
                    _model.PageNumber_HorPos2 = (uint)iPos;
                    
                    OnPropertyChanged("PageNum_HorizonPosInside");
                }
            }
        }

        /// <summary>
        /// Page Number verticle position(Outside)
        /// Page number verticle (outside position) preparation at XML
        /// </summary>
        public uint PageNum_VerticlePosOutside
        {
            get
            {
                uint ret = _model.PageNumber_VerPos1;
                ret = ret * 600 / 14400;
                return ret;
            }
            set
            {
                uint wk = value;
                wk = wk * 14400 / 600;
                _model.PageNumber_VerPos1 = wk;

                //When same sides, change Inside value.
                if (IsPageNum_OutsideEqual)
                {
                    _model.PageNumber_VerPos2 = _model.PageNumber_VerPos1;

                    OnPropertyChanged("PageNum_VerticlePosInside");
                }
            }
        }

        /// <summary>
        /// Page Number horizon postion(Inside)
        /// Page number horizotal (inside position) preparation at XML
        /// </summary>
        public uint PageNum_HorizonPosInside
        {
            get
            {
                uint ret = _model.PageNumber_HorPos2;
                ret = ret * 600 / 14400;
                return ret;
            }
            set
            {
                uint wk = value;
                wk = wk * 14400 / 600;
                _model.PageNumber_HorPos2 = wk;
            }
        }

        /// <summary>
        /// Page Number verticle position(Inside)
        /// Page number verticle (inside position) preparation at XML
        /// </summary>
        public uint PageNum_VerticlePosInside
        {
            get
            {
                uint ret = _model.PageNumber_VerPos2;
                ret = ret * 600 / 14400;
                return ret;
            }
            set
            {
                uint wk = value;
                wk = wk * 14400 / 600;
                _model.PageNumber_VerPos2 = wk;
            }
        }

        /// <summary>
        /// Page Number Max horizon position
        /// Page number horizotal max
        /// </summary>
        public uint PageNoHorPosMax
        {
            get
            {
                uint range = _model.PaperWidthValue - 1536;
                range = (uint)(range * 600 / 14400);//table Const [Copies*14400dpi] bit 7 [Length unit 1/600 inch]

                //change outside horizon 
                if (range < PageNum_HorizonPosOutside)
                {
                    PageNum_HorizonPosOutside = range;
                    OnPropertyChanged("PageNum_HorizonPosOutside");
                }
                //change inside horizon
                if (range < PageNum_HorizonPosInside)
                {
                    PageNum_HorizonPosInside = range;
                    OnPropertyChanged("PageNum_HorizonPosInside");
                }

                return range;
            }
            set { }
        }

        /// <summary>
        /// Page Number Max verticle position
        /// Page number verticle max
        /// </summary>
        public uint PageNoVerPosMax
        {
            get
            {
                // position，ypage number horizon in north，page number verticle max=paper length-page number verticle size-page number authentoc code east，verticle size
                uint range = _model.PaperLengthValue - 18120;
                range = (uint)(range * 600 / 14400);

                //change outside Verticle
                if (range < PageNum_VerticlePosOutside)
                {
                    PageNum_VerticlePosOutside = range;
                    OnPropertyChanged("PageNum_VerticlePosOutside");
                }
                //change inside Verticle
                if (range < PageNum_VerticlePosInside)
                {
                    PageNum_VerticlePosInside = range;
                    OnPropertyChanged("PageNum_VerticlePosInside");
                }

                return range;
            }
            set { }
        }

        /// <summary>
        /// IsPageNum_OutsideEqual
        /// IsPageNum_OutsideEqual
        /// </summary>
        public bool IsPageNum_OutsideEqual
        {
            get
            {
                return _model.PageNumber_SameSide1;
            }
            set
            {
                _model.PageNumber_SameSide1 = value;
                if (value == true)
                {
                    {
                        _model.PageNumber_HorPos2 = _model.PaperWidthValue - 1536 - _model.PageNumber_HorPos1;
                    }

                    _model.PageNumber_VerPos2 = _model.PageNumber_VerPos1;

                    OnPropertyChanged("PageNum_HorizonPosInside");
                    OnPropertyChanged("PageNum_VerticlePosInside");
                }
            }
        }

        /// <summary>
        /// Page Number Auto Setting
        /// Page number auto setting information
        /// </summary>
        public Visibility IsVisible_DAI
        {
            get
            {
                return _model.IsVisible_DAI;
            }
        }

        /// <summary>
        /// When paper type(Pre-print is set），PrePrint：true，Others：false
        /// </summary>
        public bool IsPrePrint
        {
            get
            {
                return _model.IsPrePrint;
            }
            set
            {
                
            }
        }

        /// <summary>
        /// when Registration mark is out position，RegMark out：true，Others：false
        /// </summary>
        public bool IsRegMark_Outside
        {
            get
            {
                return _model.IsRegMark_Outside;
            }
            set
            {

            }
        }

        /// <summary>
        /// when Registration mark is in position，RegMark in：true，Others：false
        /// </summary>
        public bool IsRegMark_Inside
        {
            get
            {
                return _model.IsRegMark_Inside;
            }
            set
            {

            }
        }

        /// <summary>
        /// when Type mark is TOF，Type mark is TOF：true，Others：false
        /// </summary>
        public bool IsMarkType_TOF
        {
            get
            {
                if (!IsPrePrint)
                {
                    return false;
                }
                return _model.IsMarkType_TOF;
            }
        }

        /// <summary>
        /// when the rotation is Front-end, or Back-end, can not Select register mark is Type mark is TOF
        /// </summary>
        public bool IsMarkType_TOF_BackEnable
        {
            get
            {
                return IsMarkType_TOF && _model.IsDuplex; 
            }
        }

        /// <summary>
        /// when mark type is ROF，mark type is ROF：true，Others：false
        /// </summary>
        public bool IsMarkType_ROF
        {
            get
            {
                if (!IsPrePrint)
                {
                    return false;
                }
                return _model.IsMarkType_ROF;
            }
        }

        /// <summary>
        /// when the rotation is Front-end, or Back-end, can not Select register mark is mark type is ROF
        /// </summary>
        public bool IsMarkType_ROF_BackEnable
        {
            get
            {
                return IsMarkType_ROF && _model.IsDuplex; 
            }
        }

        /// <summary>
        /// when printing TomboMark mark is In position，TomboMark in：true，Others：false
        /// </summary>
        public bool IsTomboMark_Outside
        {
            get
            {
                return _model.IsTomboMark_Outside;
            }
            set
            {

            }
        }

        /// <summary>
        /// when printing TomboMark mark is Out position，TomboMark out：true，Others：false
        /// </summary>
        public bool IsTomboMark_Inside
        {
            get
            {
                return _model.IsTomboMark_Inside;
            }
            set
            {

            }
        }


        /// <summary>
        /// when printing Check Code mark is Out position，Code out：true，Others：false
        /// </summary>
        public bool IsCheckCode_Outside
        {
            get
            {
                return _model.IsCheckCode_Outside;
            }
            set
            {

            }
        }

        /// <summary>
        /// when printing Check Code mark is In position，Code in：true，Others：false
        /// </summary>
        public bool IsCheckCode_Inside
        {
            get
            {
                return _model.IsCheckCode_Inside;
            }
            set
            {

            }
        }

        /// <summary>
        /// when printing Page No mark is Out position，Page number out：true，Others：false
        /// </summary>
        public bool IsPageNum_Outside
        {
            get
            {
                return _model.IsPageNum_Outside;
            }
            set
            {

            }
        }

        /// <summary>
        /// when printing Page No mark is In position，Page number in：true,Others：false
        /// </summary>

        public bool IsPageNum_Inside
        {
            get
            {
                return _model.IsPageNum_Inside;
            }
            set
            {

            }
        }

        /// <summary>
        /// Edit the paper family effectively*FF Grey is not active, because it is really working
        /// </summary>
        public bool StockEnable
        {
            get
            {
                return _model.StockEnable;
            }
            set
            {

            }
        }

        /// <summary>
        /// register mark##Non pinhol.##F active#No ##Non Active
        /// </summary>
        public bool PrePrintEnable
        {
            get
            {
                return (!_model.PinHole);
            }
        }

        /// <summary>
        /// stock##paper length active#F OK#No#Non Active
        /// </summary>
        public Boolean PaperLengthEnable
        {
            get
            {
                return true;
            }
            set
            {
                // Function to edit read-only(I made itread-only to avoid when it is overwritten in macro read-only definition and to read editable data and when)
            }
        }

        /// <summary>
        /// stock##Paper Width active#F OK#No#Non Active
        /// </summary>
        public Boolean PaperWidthEnable
        {
            get
            {
                return true;
            }
            set
            {
                // Function to edit read-only
                // (I made it read-only to avoid when it is overwritten in macro read-only definition and to read editable data and when)
            }
        }

        // 変更通知データ
        private int _PaperLength2_Max = 5;
        /// <summary>
        /// Starting bounds for the fraction spinners before any size setter has run; a minimum of
        /// -1 lets the user step below 0 so the setter can borrow from the integer part, and 5 and
        /// 9 are the top valid digits for length and width.
        /// </summary>
        private int _PaperLength2_Min = -1;
        private int _PaperWidth2_Max = 9;
        private int _PaperWidth2_Min = -1;

        // 用紙サイズ
        public string PaperLength1
        {
            // The integer part of the length is kept in the model as text and returned as stored.
            get
            {
                return this._model.PaperSizeLength_Int;
            }
            // Clamps the typed integer part to 4..35 and then recomputes the fraction spinner's
            // bounds; at either limit the fraction is reset to 0.
            set
            {
                // int.Parse throws for null, empty or non-numeric text, so the bound control has
                // to supply digits only.
                int paperLength = int.Parse(value);

                // Above 35: for example "40" becomes "35" with fraction 0, Max 0 and Min -1, so
                // the fraction cannot rise, and stepping it down to -1 borrows back to 34 with
                // fraction 5.
                if (paperLength > PAPER_LENGTH_MAX)
                {
                    this._model.PaperSizeLength_Int = PAPER_LENGTH_MAX.ToString();
                    this.OnPropertyChanged("PaperLength1");

                    this._model.PaperSizeLength_Num = "0";
                    this.PaperLength2_Max = 0;
                    this.PaperLength2_Min = -1;
                    this.OnPropertyChanged("PaperLength2");
                }
                else if (paperLength < PAPER_LENGTH_MIN)
                {
                    // Below 4: for example "3" becomes "4" with fraction 0 and bounds 0..5, so the
                    // spinner cannot borrow below the minimum length.
                    this._model.PaperSizeLength_Int = PAPER_LENGTH_MIN.ToString();
                    this.OnPropertyChanged("PaperLength1");

                    this._model.PaperSizeLength_Num = "0";
                    this.PaperLength2_Max = 5;
                    this.PaperLength2_Min = 0;
                    this.OnPropertyChanged("PaperLength2");
                }
                else
                {
                    // In range, the typed text itself is stored, and both bounds are then
                    // recomputed from the stored integer part and the current fraction.
                    this._model.PaperSizeLength_Int = value;
                    if (int.Parse(this._model.PaperSizeLength_Int) == PAPER_LENGTH_MAX)
                    {
                        // Reaching exactly 35 forces the fraction to 0 through the PaperLength2
                        // setter, which at 35 takes its non-room branch and sets Max to 5; the
                        // next line must follow it so that Max ends at 0.
                        this.PaperLength2 = 0;
                        this.PaperLength2_Max = 0;
                        this.OnPropertyChanged("PaperLength2");
                    }
                    else if (int.Parse(this._model.PaperSizeLength_Num) == PAPER_WIDTH_NUM_MAX)
                    {
                        // With the fraction already at 5, Max becomes 6, one past the valid digit,
                        // so a step up reaches the carry branch of PaperLength2; for example 20
                        // and 5 steps to 21 and 0.
                        this.PaperLength2_Max = PAPER_WIDTH_NUM_MAX + 1;
                    }
                    else
                    {
                        this.PaperLength2_Max = PAPER_WIDTH_NUM_MAX;
                    }
                    // Min is 0 only at the minimum length, which blocks a borrow below 4;
                    // elsewhere -1 lets a step down from 0 borrow.
                    if (int.Parse(this._model.PaperSizeLength_Int) == PAPER_LENGTH_MIN)
                    {
                        this.PaperLength2_Min = 0;
                    }
                    else
                    {
                        this.PaperLength2_Min = -1;
                    }
                }

                //位置指定上限(位置用入力規制使用).
                this.OnPropertyChanged("TomboVerPosMax");
                // These getters also lower the vertical mark positions to the new length when read
                // again, so the notifications follow every length change, including the clamped
                // ones.
                this.OnPropertyChanged("VerifyVerPosMax");
                this.OnPropertyChanged("PageNoVerPosMax");
            }
        }
        /// <summary>
        /// Fractional step of the length, kept in the model as text and parsed on every read; the
        /// setter turns values one outside 0..5 into a carry or borrow on PaperLength1.
        /// </summary>
        public int PaperLength2
        {
            get
            {
                return int.Parse(this._model.PaperSizeLength_Num);
            }
            // Three cases by value: -1 or below borrows, 6 or above carries, and 0..5 is stored
            // only while the integer part leaves room for a fraction, that is 4 to 34.
            set
            {
                    int paperLength = value;

                    if (paperLength <= -1)
                    {
                        // Borrows only when the integer part is above 4; for example 20 stepped to
                        // -1 gives 19 and fraction 5. At 4 the fraction is pinned to 0 instead.
                        if (int.Parse(this.PaperLength1) > PAPER_LENGTH_MIN &&
                            int.Parse(this.PaperLength1) <= PAPER_LENGTH_MAX)
                        {
                            // The fraction is written before PaperLength1 is decremented so that
                            // setter sees 5 and raises Max to 6 for the new integer part.
                            this._model.PaperSizeLength_Num = PAPER_WIDTH_NUM_MAX.ToString();
                            this.PaperLength1 = (int.Parse(this.PaperLength1) - 1).ToString();
                            this.OnPropertyChanged("PaperLength1");
                        }
                        else
                        {
                            this._model.PaperSizeLength_Num = "0";
                        }
                        // Raised in both branches so a bound control replaces the out-of-range -1
                        // with the stored fraction.
                        this.OnPropertyChanged("PaperLength2");
                    }
                    else if (paperLength >= (PAPER_WIDTH_NUM_MAX + 1))
                    {
                        // Carries only below 35; for example 20 with the fraction stepped to 6
                        // gives 21 and 0. Otherwise the fraction is set to PAPER_WIDTH_NUM_MAX.
                        if (int.Parse(this.PaperLength1) >= PAPER_LENGTH_MIN &&
                            int.Parse(this.PaperLength1) < PAPER_LENGTH_MAX)
                        {
                            this._model.PaperSizeLength_Num = "0";
                            this.PaperLength1 = (int.Parse(this.PaperLength1) + 1).ToString();
                            this.OnPropertyChanged("PaperLength1");

                            // Runs after the PaperLength1 setter and has the last word on Max: 0
                            // at 35 so no fraction can be entered, otherwise 5.
                            if (int.Parse(this.PaperLength1) == PAPER_LENGTH_MAX)
                            {
                                this.PaperLength2_Max = 0;
                            }
                            else
                            {
                                this.PaperLength2_Max = PAPER_WIDTH_NUM_MAX;
                            }
                        }
                        else
                        {
                            this._model.PaperSizeLength_Num = PAPER_WIDTH_NUM_MAX.ToString();
                        }
                        this.OnPropertyChanged("PaperLength2");
                    }
                    else
                    {
                        // 単位未満の数値をセットする
                        if (int.Parse(this.PaperLength1) >= PAPER_LENGTH_MIN &&
                            int.Parse(this.PaperLength1) < PAPER_LENGTH_MAX)
                        {
                            // Storing 5 raises Max to 6 so one more step up carries; any smaller
                            // digit keeps Max at 5.
                            this._model.PaperSizeLength_Num = value.ToString();

                            if (value == PAPER_WIDTH_NUM_MAX)
                            {
                                this.PaperLength2_Max = PAPER_WIDTH_NUM_MAX + 1;
                            }
                            else
                            {
                                this.PaperLength2_Max = PAPER_WIDTH_NUM_MAX;
                            }
                        }
                        else
                        {
                            // With the integer part at 35 or outside 4..34, any typed fraction is
                            // replaced by 0.
                            this._model.PaperSizeLength_Num = "0";
                            this.PaperLength2_Max = PAPER_WIDTH_NUM_MAX;
                        }
                    }


                //位置指定上限(位置用入力規制使用).
                this.OnPropertyChanged("TomboVerPosMax");
                // Raised after every fraction change, even when a carry or borrow already raised
                // them through PaperLength1.
                this.OnPropertyChanged("VerifyVerPosMax");
                this.OnPropertyChanged("PageNoVerPosMax");

            }
        }
        /// <summary>
        /// Upper bound for the length fraction spinner; the equality check skips the notification
        /// when the bound is set to the value it already holds.
        /// </summary>
        public int PaperLength2_Max
        {
            get { return this._PaperLength2_Max; }
            set
            {
                if (this._PaperLength2_Max == value) { return; }
                this._PaperLength2_Max = value;
                this.OnPropertyChanged("PaperLength2_Max");
            }
        }
        /// <summary>
        /// Lower bound for the same spinner, -1 or 0, with the same suppression of repeated values.
        /// </summary>
        public int PaperLength2_Min
        {
            get { return this._PaperLength2_Min; }
            set
            {
                if (this._PaperLength2_Min == value) { return; }
                this._PaperLength2_Min = value;
                this.OnPropertyChanged("PaperLength2_Min");
            }
        }

        /// <summary>
        /// Integer part of the width, kept as model text. The setter clamps it to 6..21, resets the
        /// fraction bounds, re-mirrors every inner horizontal position that is linked to its outer
        /// one, and finally raises the horizontal limits.
        /// </summary>
        public string PaperWidth1
        {
            get
            {
                return this._model.PaperSizeWidth_Int;
            }
            set
            {
                // Throws on text that int.Parse cannot read, as PaperLength1 does.
                int paperWidth = int.Parse(value);
                
                // Above 21: for example "25" becomes "21" with the fraction forced to 5 and bounds
                // -1..5, so a step up is refused and stepping down past 0 borrows to 20 and 9.
                if (paperWidth > PAPER_WIDTH_MAX)
                {
                    // The integer part is stored before PaperWidth2 is set, because the fraction
                    // setter branches on the stored integer part and would otherwise judge against
                    // the old width.
                    this._model.PaperSizeWidth_Int = PAPER_WIDTH_MAX.ToString();
                    this.PaperWidth2 = PAPER_WIDTH_NUM_MAX;
                    this.PaperWidth2_Max = PAPER_WIDTH_NUM_MAX;
                    this.PaperWidth2_Min = -1;
                    this.OnPropertyChanged("PaperWidth2");
                    this.OnPropertyChanged("PaperWidth1");
                }
                else if (paperWidth < PAPER_WIDTH_MIN)
                {
                    // Below 6: becomes "6" with fraction 0 and bounds 0..9, so the spinner cannot
                    // borrow below the minimum width.
                    this._model.PaperSizeWidth_Int = PAPER_WIDTH_MIN.ToString();
                    this.OnPropertyChanged("PaperWidth1");

                    this._model.PaperSizeWidth_Num = "0";
                    this.PaperWidth2_Max = 9;
                    this.PaperWidth2_Min = 0;
                    this.OnPropertyChanged("PaperWidth2");
                }
                else
                {
                    // In range, the text is stored and the bounds recomputed: 21 caps the fraction
                    // at 5, a fraction of 9 lifts Max to 10 so a carry is possible, and otherwise
                    // Max is 9.
                    this._model.PaperSizeWidth_Int = value;

                    if (int.Parse(this._model.PaperSizeWidth_Int) == PAPER_WIDTH_MAX)
                    {
                        // At 21 a fraction of 5 or more is reset to 5 with Max 5; a smaller
                        // fraction is kept and Max is left as it was.
                        if (this.PaperWidth2 >= PAPER_WIDTH_NUM_MAX)
                        {
                            this.PaperWidth2 = PAPER_WIDTH_NUM_MAX;
                            this.PaperWidth2_Max = PAPER_WIDTH_NUM_MAX;
                            this.OnPropertyChanged("PaperWidth2");
                        }
                    }
                    else if (int.Parse(this._model.PaperSizeWidth_Num) == 9)
                    {
                        // One past the top digit, so the next step up reaches the carry branch of
                        // PaperWidth2; for example 6 and 9 steps to 7 and 0.
                        this.PaperWidth2_Max = 10;
                    }
                    else
                    {
                        this.PaperWidth2_Max = 9;
                    }
                    // Min is 0 only at width 6, so the fraction cannot borrow below the minimum
                    // width.
                    if (int.Parse(this._model.PaperSizeWidth_Int) == PAPER_WIDTH_MIN)
                    {
                        this.PaperWidth2_Min = 0;
                    }
                    else
                    {
                        this.PaperWidth2_Min = -1;
                    }
                }

                //用紙サイズ横変更のため横ズレ内外実行.
                if (this.IsRegMark_OutsideEqual)
                {
                    // Inside position = width - outside position - outside size, floored at 0; in
                    // model units, width 4800 with outside position 1200 and size 480 gives 3120.
                    int registMark_HorPos2 = (int)(this._model.PaperWidthValue - this._model.RegistMark_HorPos1 - this._model.RegistMark_HorSize1);
                    if (registMark_HorPos2 < 0)
                    {
                        registMark_HorPos2 = 0;
                    }

                    this._model.RegistMark_HorPos2 = (uint)registMark_HorPos2;
                    this.OnPropertyChanged("HorizonPosInside");
                }

                //用紙サイズ横変更のため横ズレ内外実行.
                if (this.IsTomboMark_OutsideEqual)
                {
                    // Tombo marks mirror with a fixed 2856 in place of a stored size; width 12000
                    // with outside position 3000 gives 12000 - 2856 - 3000 = 6144, and a negative
                    // result is stored as 0.
                    int tomboMark_HorPos2 = (int)this._model.PaperWidthValue - 2856 - (int)this._model.TomboMark_HorPos1;
                    if (tomboMark_HorPos2 < 0)
                    {
                        tomboMark_HorPos2 = 0;
                    }

                    this._model.TomboMark_HorPos2 = (uint)tomboMark_HorPos2;
                    this.OnPropertyChanged("Tombo_HorizonPosInside");
                }

                //用紙サイズ横変更のため横ズレ内外実行.
                if (this.IsCheckCode_OutsideEqual)
                {
                    // Verification codes mirror with a fixed 1536; width 12000 with outside
                    // position 3000 gives 7464.
                    int checkCode_HorPos2 = (int)(this._model.PaperWidthValue - this._model.VerifyCode_HorPos1) - 1536;
                    if (checkCode_HorPos2 < 0)
                    {
                        checkCode_HorPos2 = 0;
                    }

                    this._model.VerifyCode_HorPos2 = (uint)checkCode_HorPos2;
                    this.OnPropertyChanged("CheckCode_HorizonPosInside");
                }

                //用紙サイズ横変更のため横ズレ内外実行.
                if (this.IsPageNum_OutsideEqual)
                {
                    // Page numbers use the same 1536 offset as verification codes, so the same
                    // inputs give the same inner position.
                    int pageNumber_HorPos2 = (int)this._model.PaperWidthValue - 1536 - (int)this._model.PageNumber_HorPos1;
                    if (pageNumber_HorPos2 < 0)
                    {
                        pageNumber_HorPos2 = 0;
                    }

                    this._model.PageNumber_HorPos2 = (uint)pageNumber_HorPos2;
                    this.OnPropertyChanged("PageNum_HorizonPosInside");
                }

                //位置指定上限(位置用入力規制使用).
                this.OnPropertyChanged("RegHorPosMax1");
                // Reading these limits again also lowers the outer and inner horizontal positions
                // of each mark that no longer fit the new width.
                this.OnPropertyChanged("RegHorPosMax2");
                this.OnPropertyChanged("TomboHorPosMax");
                this.OnPropertyChanged("VerifyHorPosMax");
                this.OnPropertyChanged("PageNoHorPosMax");
            }
        }
        /// <summary>
        /// Fractional step of the width: 0..9 below 21 and 0..5 at 21. Like PaperLength2 it carries
        /// or borrows one step beyond its range; unlike it, it also re-mirrors the inner horizontal
        /// positions and raises the horizontal limits on every set.
        /// </summary>
        public int PaperWidth2
        {
            get
            {
                return int.Parse(this._model.PaperSizeWidth_Num);
            }
            set
            {
                    int paperWidth = value;

                    if (paperWidth <= -1)
                    {
                        // Borrows only above width 6; for example 21 and 0 stepped to -1 gives 20
                        // and 9.
                        if (int.Parse(this.PaperWidth1) > PAPER_WIDTH_MIN &&
                            int.Parse(this.PaperWidth1) <= PAPER_WIDTH_MAX)
                        {
                            // Written before the integer part changes, so the PaperWidth1 setter
                            // sees 9 and lifts Max to 10 for the new integer part.
                            this._model.PaperSizeWidth_Num = "9";
                            this.PaperWidth1 = (int.Parse(this.PaperWidth1) - 1).ToString();
                            this.OnPropertyChanged("PaperWidth1");
                        }
                        else
                        {
                            this._model.PaperSizeWidth_Num = "0";
                        }
                        this.OnPropertyChanged("PaperWidth2");
                    }
                    else if (paperWidth >= 10)
                    {
                        // Carries only below 21; for example 20 and 9 stepped to 10 gives 21 and
                        // 0. Otherwise the fraction is set to 9.
                        if (int.Parse(this.PaperWidth1) >= PAPER_WIDTH_MIN &&
                            int.Parse(this.PaperWidth1) < PAPER_WIDTH_MAX)
                        {
                            this._model.PaperSizeWidth_Num = "0";
                            this.PaperWidth1 = (int.Parse(this.PaperWidth1) + 1).ToString();
                            this.OnPropertyChanged("PaperWidth1");

                            // Decided after the PaperWidth1 setter runs: at 21 that setter leaves
                            // Max untouched for a fraction of 0, so it is set to 5 here; otherwise
                            // it is 9.
                            if (int.Parse(this.PaperWidth1) == PAPER_WIDTH_MAX)
                            {
                                this.PaperWidth2_Max = PAPER_WIDTH_NUM_MAX;
                            }
                            else
                            {
                                this.PaperWidth2_Max = 9;
                            }
                        }
                        else
                        {
                            this._model.PaperSizeWidth_Num = "9";
                        }
                        this.OnPropertyChanged("PaperWidth2");
                    }
                    else
                    {
                        // 単位未満の数値をセットする
                        if (int.Parse(this.PaperWidth1) >= PAPER_WIDTH_MIN &&
                            int.Parse(this.PaperWidth1) <= PAPER_WIDTH_MAX)
                        {
                            // At width 21 a typed fraction above 5 is replaced by 5, with a
                            // notification so the control shows the stored value; 0..5 is stored
                            // as typed.
                            if (int.Parse(this.PaperWidth1) == PAPER_WIDTH_MAX)
                            {
                                if (value > PAPER_WIDTH_NUM_MAX)
                                {
                                    this._model.PaperSizeWidth_Num = PAPER_WIDTH_NUM_MAX.ToString();
                                    this.OnPropertyChanged("PaperWidth2");
                                }
                                else
                                {
                                    this._model.PaperSizeWidth_Num = value.ToString();
                                }
                                // 限界が定まっているので、セットは一方通行(setされたけどここは拒否)
                                this.PaperWidth2_Max = PAPER_WIDTH_NUM_MAX;
                            }
                            else
                            {
                                // Below 21 any digit from 0 to 9 is stored.
                                this._model.PaperSizeWidth_Num = value.ToString();

                                // 最大値が、単位より一つ多いので、
                                // それにあわせて、セットをしなおす
                                if (value == 9)
                                {
                                    this.PaperWidth2_Max = 10;
                                }
                                else
                                {
                                    this.PaperWidth2_Max = 9;
                                }
                            }
                        }
                        else
                        {
                            // 21の場合は最大値を限界として処理
                            if (int.Parse(this.PaperWidth1) >= PAPER_WIDTH_MAX)
                            {
                                // An integer part above 21 pins the fraction to 5; one below 6
                                // leaves the stored fraction as it was.
                                this._model.PaperSizeWidth_Num = PAPER_WIDTH_NUM_MAX.ToString();
                                this.PaperWidth2_Max = PAPER_WIDTH_NUM_MAX;
                                this.OnPropertyChanged("PaperWidth2");
                            }
                        }
                    }
                    //用紙サイズ横変更のため横ズレ内外実行.
                    if (this.IsRegMark_OutsideEqual)
                    {
                        // Same mirroring as in PaperWidth1, repeated because a fraction stored
                        // without a carry or borrow never passes through that setter.
                        int registMark_HorPos2 = (int)(this._model.PaperWidthValue - this._model.RegistMark_HorPos1 - this._model.RegistMark_HorSize1);
                        if (registMark_HorPos2 < 0)
                        {
                            registMark_HorPos2 = 0;
                        }

                        this._model.RegistMark_HorPos2 = (uint)registMark_HorPos2;
                        this.OnPropertyChanged("HorizonPosInside");
                    }

                    //用紙サイズ横変更のため横ズレ内外実行.
                    if (this.IsTomboMark_OutsideEqual)
                    {
                        // Uses the same fixed offsets as PaperWidth1: 2856 for tombo marks here,
                        // and 1536 for verification codes and page numbers below.
                        int tomboMark_HorPos2 = (int)this._model.PaperWidthValue - 2856 - (int)this._model.TomboMark_HorPos1;
                        if (tomboMark_HorPos2 < 0)
                        {
                            tomboMark_HorPos2 = 0;
                        }

                        this._model.TomboMark_HorPos2 = (uint)tomboMark_HorPos2;
                        this.OnPropertyChanged("Tombo_HorizonPosInside");
                    }

                    //用紙サイズ横変更のため横ズレ内外実行.
                    if (this.IsCheckCode_OutsideEqual)
                    {
                        int checkCode_HorPos2 = (int)(this._model.PaperWidthValue - this._model.VerifyCode_HorPos1) - 1536;
                        if (checkCode_HorPos2 < 0)
                        {
                            checkCode_HorPos2 = 0;
                        }

                        this._model.VerifyCode_HorPos2 = (uint)checkCode_HorPos2;
                        this.OnPropertyChanged("CheckCode_HorizonPosInside");
                    }

                    //用紙サイズ横変更のため横ズレ内外実行.
                    if (this.IsPageNum_OutsideEqual)
                    {
                        int pageNumber_HorPos2 = (int)this._model.PaperWidthValue - 1536 - (int)this._model.PageNumber_HorPos1;
                        if (pageNumber_HorPos2 < 0)
                        {
                            pageNumber_HorPos2 = 0;
                        }

                        this._model.PageNumber_HorPos2 = (uint)pageNumber_HorPos2;
                        this.OnPropertyChanged("PageNum_HorizonPosInside");
                    }

                    //位置指定上限(位置用入力規制使用).
                    this.OnPropertyChanged("RegHorPosMax1");
                    this.OnPropertyChanged("RegHorPosMax2");
                    this.OnPropertyChanged("TomboHorPosMax");
                    this.OnPropertyChanged("VerifyHorPosMax");
                    this.OnPropertyChanged("PageNoHorPosMax");
            }
        }
        /// <summary>
        /// Upper bound for the width fraction spinner: 9 normally, 10 when the fraction is 9 so a
        /// carry is possible, and 5 at width 21; setting the value it already holds raises nothing.
        /// </summary>
        public int PaperWidth2_Max
        {
            get { return this._PaperWidth2_Max; }
            set
            {
                if (this._PaperWidth2_Max == value) { return; }
                this._PaperWidth2_Max = value;
                this.OnPropertyChanged("PaperWidth2_Max");
            }
        }
        /// <summary>
        /// Lower bound for the width fraction spinner: 0 at width 6 and -1 elsewhere, with the same
        /// suppression of repeated values.
        /// </summary>
        public int PaperWidth2_Min
        {
            get { return this._PaperWidth2_Min; }
            set
            {
                if (this._PaperWidth2_Min == value) { return; }
                this._PaperWidth2_Min = value;
                this.OnPropertyChanged("PaperWidth2_Min");
            }
        }
    }
}
