using System;
using System.Windows;

using TalviTec.PPSP.ResourceManager.Printer.Service;
using TalviTec.PPSP.ResourceManager.Printer.Models;
using TalviTec.PPSP.ResourceManager.Printer.Views;

using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Framework.ViewModels;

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
                                }
                            }; 
                                
                            AsyncMessage.ShowWarningMessage(
                                notify,
                                AsyncMessageButton.OKCancel,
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

                uint ret = _model.PaperWidthValue - (uint)(siz_hor1 * 14400 / 600);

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
                uint ret = _model.PaperLengthValue - (uint)(siz_ver1 * 14400 / 600);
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
    }
}
