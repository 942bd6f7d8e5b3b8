namespace TalviTec.PPSP.ResourceManager.Printer.Models
{
    using System;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using TalviTec.PPSP.Framework;
    using TalviTec.PPSP.Framework.Controls;
    using TalviTec.PPSP.Framework.Models;
    using TalviTec.PPSP.Framework.Views;
    using TalviTec.PPSP.Framework.Printer;
    using TalviTec.PPSP.PrintService;
    using TalviTec.PPSP.Services;
    using TalviTec.PPSP.Framework.ResourceSet;
    using TalviTec.PPSP.Framework.ViewModels;
    using Telerik.Windows.Controls;

    /// <summary>
    /// ストック設定Modelクラス
    /// </summary>
    public class StockLibPropCfModel : PropsDialogModel
    {
        #region Fields

        // ストックリストモデル
        private StockResourceListItemModel _distItem;

        private StockLibMgrModel _listModel;

        // ストック設定リストの表示・非表示
        private Boolean bVisible;

        // 新規登録モード：true, 編集モード：false
        private Boolean _bNewFlag;
        private Boolean bEnable = true;
        private Boolean bOperate = true;

        private Boolean _bSetMode = false;

        private uint _iotid;

        public PropDict Defaultdict;

        private Visibility _IsVisible_DAI = Visibility.Collapsed;

        private int _SelectedIndex = -1;

        #endregion
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public StockLibPropCfModel(StockResourceListItemModel item, StockLibMgrModel model, Boolean bSetMode = false)
        {
            // The constructor only records its inputs and reads device 0; the printer is not
            // queried until Load runs InitStock.
            this._distItem = item;
            this._listModel = model;
            this._bSetMode = bSetMode;
            // Every printer call in this model goes to the first entry of DeviceInfo.Items, so
            // that list must hold at least one device before construction.
            this._iotid = DeviceInfo.Items[0].Id;

            // The DAI section is shown only for engine 105; the UI binds to IsVisible_DAI, which
            // keeps this value for the life of the dialog.
            if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.DISN)
            {
                this._IsVisible_DAI = Visibility.Visible;
            }
            else
            {
                this._IsVisible_DAI = Visibility.Collapsed;
            }
        }

        // ストック設定情報読み込み
        private void InitStock(Boolean IsNew, Action<Boolean> completed)
        {
            Boolean bRet = true;
            int nRet = 0;

            // Defaultdict is only assigned for engines 106 and 107, so on other engines every Load
            // queries the printer again.
            if (this.Defaultdict != null)
            {
                completed(true);
            }
            else
            {
                // The defaults query runs asynchronously, and Load builds its original dictionary
                // only inside this callback. Anything that reads the item before completed fires
                // sees unfilled values.
                ServiceLocator.Printer.GetDefaultPrinterResourceList(this._iotid, 16385, res =>
                {
                    bRet = res.Get<Boolean>("bResult");
                    nRet = res.Get<Int32>("nDetail");

                    // An existing stock being edited keeps its own values; only a new stock takes
                    // the printer defaults.
                    if (IsNew)
                    {
                        if (bRet)
                        {
                            this._distItem.StockName = InternationalPreference.Current.getCurrentDatedString();
                            this._distItem.StockComment = string.Empty;
                            this._distItem.PrtRecVersion = res.Get<string>("PrtRecVersion");
                            this._distItem.PaperLengthValue = res.Get<uint>("PaperLengthValue");
                            this._distItem.PaperWidthValue = res.Get<uint>("PaperWidthValue");

                            // StockSizeUnit, CoatingMaterial, ConductorType and PrintSpeedMode are
                            // optional in the reply and are read only when present. A missing size
                            // unit falls back to 0, while the other three keep whatever the item
                            // already held.
                            if (res.Contains("StockSizeUnit"))
                            {
                                this._distItem.StockSizeUnit = res.Get<uint>("StockSizeUnit");
                            }
                            else
                            {
                                this._distItem.StockSizeUnit = 0;
                            }

                            this._distItem.PinHole = res.Get<Boolean>("PinHole");
                            this._distItem.SetSheetNum = res.Get<uint>("SetSheetNum");
                            this._distItem.InjectionSeparator = res.Get<uint>("InjectionSeparator");
                            this._distItem.CueSignal = res.Get<uint>("CueSignal");

                            if (res.Contains("CoatingMaterial"))
                            {
                                this._distItem.CoatingMaterial = res.Get<uint>("CoatingMaterial");
                            }
                            if (res.Contains("ConductorType"))
                            {
                                this._distItem.ConductorType = res.Get<uint>("ConductorType");
                            }
                            if (res.Contains("PrintSpeedMode"))
                            {
                                this._distItem.PrintSpeedMode = res.Get<uint>("PrintSpeedMode");
                            }

                            // The reply carries these usage flags as Booleans, but the item stores
                            // them as uint 0 or 1. The Is* visibility properties test them against
                            // 0.
                            this._distItem.PrePrintUse = (uint)((res.Get<Boolean>("PrePrintUse") == true) ? 1 : 0);
                            this._distItem.RegistMarkUse = (uint)((res.Get<Boolean>("RegistMarkUse") == true) ? 1 : 0);

                            // Mark type, print side and the TOF/ROF positions come from the reply
                            // only on engines 106 and 107. On other engines they keep the item's
                            // existing values.
                            if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.HOUC ||
                                DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.HOUH)
                            {
                                this._distItem.MarkType = res.Get<uint>("MarkType");
                                this._distItem.PrintSide_TOF = res.Get<uint>("PrintSide_TOF");
                                this._distItem.PrintSide_ROF = res.Get<uint>("PrintSide_ROF");
                                this._distItem.HorizonPos_TOF = res.Get<uint>("HorizonPos_TOF");
                                this._distItem.HorizonPos_ROF = res.Get<uint>("HorizonPos_ROF");
                                this._distItem.VerticlePos_TOF = res.Get<uint>("VerticlePos_TOF");
                                this._distItem.VerticlePos_ROF = res.Get<uint>("VerticlePos_ROF");
                                this._distItem.HorizonSize_TOF = res.Get<uint>("HorizonSize_TOF");
                                this._distItem.VerticleSize_TOF = res.Get<uint>("VerticleSize_TOF");
                                // The duplex mark position is seeded from the ROF position keys,
                                // not from keys of its own, so both start equal.
                                this._distItem.DuplexMark_HorizonPos = res.Get<uint>("HorizonPos_ROF");
                                this._distItem.DuplexMark_VerticlePos = res.Get<uint>("VerticlePos_ROF");
                            }

                            this._distItem.RegistMark_HorSize1 = res.Get<uint>("RegistMark_HorSize1");
                            this._distItem.RegistMark_VerSize1 = res.Get<uint>("RegistMark_VerSize1");
                            this._distItem.RegistMark_HorPos1 = res.Get<uint>("RegistMark_HorPos1");
                            this._distItem.RegistMark_VerPos1 = res.Get<uint>("RegistMark_VerPos1");
                            this._distItem.RegistMark_HorSize2 = res.Get<uint>("RegistMark_HorSize2");
                            this._distItem.RegistMark_VerSize2 = res.Get<uint>("RegistMark_VerSize2");
                            this._distItem.RegistMark_HorPos2 = res.Get<uint>("RegistMark_HorPos2");
                            this._distItem.RegistMark_VerPos2 = res.Get<uint>("RegistMark_VerPos2");
                            this._distItem.RegistMark_SameSide1 = res.Get<Boolean>("RegistMark_SameSide1");

                            this._distItem.TomboMarkUse = (uint)((res.Get<Boolean>("TomboMarkUse") == true) ? 1 : 0);
                            this._distItem.TomboMark_HorPos1 = res.Get<uint>("TomboMark_HorPos1");
                            this._distItem.TomboMark_VerPos1 = res.Get<uint>("TomboMark_VerPos1");
                            this._distItem.TomboMark_HorPos2 = res.Get<uint>("TomboMark_HorPos2");
                            this._distItem.TomboMark_VerPos2 = res.Get<uint>("TomboMark_VerPos2");
                            this._distItem.TomboMark_SameSide1 = res.Get<Boolean>("TomboMark_SameSide1");

                            this._distItem.VerifyCodeUse = (uint)((res.Get<Boolean>("VerifyCodeUse") == true) ? 1 : 0);
                            this._distItem.VerifyCode_HorPos1 = res.Get<uint>("VerifyCode_HorPos1");
                            this._distItem.VerifyCode_VerPos1 = res.Get<uint>("VerifyCode_VerPos1");
                            this._distItem.VerifyCode_HorPos2 = res.Get<uint>("VerifyCode_HorPos2");
                            this._distItem.VerifyCode_VerPos2 = res.Get<uint>("VerifyCode_VerPos2");
                            this._distItem.VerifyCode_SameSide1 = res.Get<Boolean>("VerifyCode_SameSide1");
                            this._distItem.PageNumberUse = (uint)((res.Get<Boolean>("PageNumberUse") == true) ? 1 : 0);
                            this._distItem.PageNumber_HorPos1 = res.Get<uint>("PageNumber_HorPos1");
                            this._distItem.PageNumber_VerPos1 = res.Get<uint>("PageNumber_VerPos1");
                            this._distItem.PageNumber_HorPos2 = res.Get<uint>("PageNumber_HorPos2");
                            this._distItem.PageNumber_VerPos2 = res.Get<uint>("PageNumber_VerPos2");
                            this._distItem.PageNumber_SameSide1 = res.Get<Boolean>("PageNumber_SameSide1");
                        }
                        else
                        {
                            // This fallback is used when the defaults query reports failure, so a
                            // new stock always starts with a complete set of values.
                            this._distItem.StockName = InternationalPreference.Current.getCurrentDatedString();
                            this._distItem.StockComment = "";
                            this._distItem.PrtRecVersion = "1.0";
                            // Both sizes are in the same units as the width setters, which give
                            // 14400 per whole unit. 172800 is 12 whole units and 216000 is 15
                            // whole units.
                            this._distItem.PaperLengthValue = 172800;
                            this._distItem.PaperWidthValue = 216000;
                            this._distItem.StockSizeUnit = 0;
                            // A pin-hole default is consistent with the length check in Apply,
                            // because 172800 = 24 × 7200.
                            this._distItem.PinHole = true;
                            this._distItem.SetSheetNum = 20;
                            this._distItem.InjectionSeparator = 8;// プリンターを新規に追加した時の投入区切りのデフォルト値は非搭載。値８（なし）
                            this._distItem.CueSignal = 1;
                            this._distItem.CoatingMaterial = 0;
                            this._distItem.ConductorType = 0;
                            this._distItem.PrintSpeedMode = 1;

                            this._distItem.PrePrintUse = 0;
                            this._distItem.RegistMarkUse = 1;

                            this._distItem.MarkType = 1;
                            this._distItem.PrintSide_TOF = 1;
                            this._distItem.PrintSide_ROF = 1;

                            this._distItem.HorizonPos_TOF = 8520;
                            this._distItem.HorizonPos_ROF = 8520;
                            this._distItem.VerticlePos_TOF = 0;
                            this._distItem.VerticlePos_ROF = 28800;
                            this._distItem.HorizonSize_TOF = 2880;
                            this._distItem.VerticleSize_TOF = 1152;
                            this._distItem.DuplexMark_HorizonPos = 8520;
                            this._distItem.DuplexMark_VerticlePos = 28800;

                            this._distItem.RegistMark_HorSize1 = 2856;
                            this._distItem.RegistMark_VerSize1 = 1152;
                            this._distItem.RegistMark_HorPos1 = 8520;
                            this._distItem.RegistMark_VerPos1 = 0;
                            this._distItem.RegistMark_HorSize2 = 2856;
                            this._distItem.RegistMark_VerSize2 = 1152;
                            this._distItem.RegistMark_HorPos2 = 8520;
                            this._distItem.RegistMark_VerPos2 = 0;
                            this._distItem.RegistMark_SameSide1 = false;
                            this._distItem.TomboMarkUse = 1;
                            this._distItem.TomboMark_HorPos1 = 8520;
                            this._distItem.TomboMark_VerPos1 = 28800;
                            this._distItem.TomboMark_HorPos2 = 8520;
                            this._distItem.TomboMark_VerPos2 = 28800;
                            this._distItem.TomboMark_SameSide1 = false;
                            this._distItem.VerifyCodeUse = 0;
                            this._distItem.VerifyCode_HorPos1 = 8520;
                            this._distItem.VerifyCode_VerPos1 = 16992;
                            this._distItem.VerifyCode_HorPos2 = 8520;
                            this._distItem.VerifyCode_VerPos2 = 16992;
                            this._distItem.VerifyCode_SameSide1 = false;
                            this._distItem.PageNumberUse = 1;
                            this._distItem.PageNumber_HorPos1 = 8520;
                            this._distItem.PageNumber_VerPos1 = 43200;
                            this._distItem.PageNumber_HorPos2 = 8520;
                            this._distItem.PageNumber_VerPos2 = 43200;
                            this._distItem.PageNumber_SameSide1 = false;
                        }
                    }

                    // The defaults for the ROF and duplex mark positions are cached for engines
                    // 106 and 107 whether or not the query succeeded. A failed query stores the
                    // same fixed numbers as the fallback branch (8520 and 28800).
                    if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.HOUC ||
                    DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.HOUH)
                    {
                        this.Defaultdict = new PropDict();
                        //デフォルト位置補正の値
                        this.Defaultdict.Add<uint>("HorizonPos_ROF", (uint)((bRet == true) ? res.Get<uint>("HorizonPos_ROF") : 8520));
                        this.Defaultdict.Add<uint>("VerticlePos_ROF", (uint)((bRet == true) ? res.Get<uint>("VerticlePos_ROF") : 28800));
                        this.Defaultdict.Add<uint>("DuplexMark_HorizonPos", (uint)((bRet == true) ? res.Get<uint>("HorizonPos_ROF") : 8520));
                        this.Defaultdict.Add<uint>("DuplexMark_VerticlePos", (uint)((bRet == true) ? res.Get<uint>("VerticlePos_ROF") : 28800));
                    }

                    // This is reached for both new and existing stocks and for both query
                    // outcomes, so Load always continues.
                    completed(true);
                });
            }
        }

        #region プロパティ

        /// <summary>
        /// PrintHeadMode
        /// </summary>
        public int PrintHeadMode { get; set; }

        /// <summary>
        /// StockName
        /// </summary> 
        /// <returns>StockName</returns>
        public string StockName
        {
            get
            {
                return Get<string>("StockName");
            }

            set
            {
                if (this.StockName != value)
                {
                    Set("StockName", value);
                    OnPropertyChanged("StockName");
                }
            }
        }

        /// <summary>
        /// StockComment
        /// </summary> 
        /// <returns>StockComment</returns>
        public string StockComment
        {
            get
            {
                return Get<string>("StockComment");
            }

            set
            {
                if (this.StockComment != value)
                {
                    Set("StockComment", value);
                    OnPropertyChanged("StockComment");
                }
            }
        }

        /// <summary>
        /// PaperLengthValue 
        /// </summary> 
        /// <returns>PaperLengthValue </returns>
        public uint PaperLengthValue
        {
            get
            {
                return Get<uint>("PaperLengthValue");
            }

            set
            {
                if (this.PaperLengthValue != value)
                {
                    Set("PaperLengthValue", value);
                    OnPropertyChanged("PaperLengthValue");
                }
            }
        }

        /// <summary>
        /// PaperWidthValue 
        /// </summary> 
        /// <returns>PaperWidthValue </returns>
        public uint PaperWidthValue
        {
            get
            {
                return Get<uint>("PaperWidthValue");
            }

            set
            {
                if (this.PaperWidthValue != value)
                {
                    Set("PaperWidthValue", value);
                    OnPropertyChanged("PaperWidthValue");
                }
            }
        }

        /// <summary>
        /// PaperSizeWidth_Int 
        /// </summary> 
        /// <returns>PaperSizeWidth_Int</returns>
        public string PaperSizeWidth_Int
        {
            get
            {
                return Get<string>("PaperSizeWidth_Int");
            }
            set
            {
                if (this.PaperSizeWidth_Int != value)
                {
                    // Whole and tenth parts are kept as separate strings and combined into
                    // PaperWidthValue. For example, "8" and "5" give 8×14400 + 5×14400/10 = 115200
                    // + 7200 = 122400.
                    Set("PaperSizeWidth_Int", value);
                    // uint.Parse throws on text that is empty or not digits, and it also reads the
                    // other part, so both parts must already hold digit strings before either one
                    // is set.
                    uint widthInt = uint.Parse(value);
                    uint widthNum = uint.Parse(Get<string>("PaperSizeWidth_Num"));
                    uint _tmp1 = widthInt * 14400;
                    // Integer division means the tenth part must be a single digit to stay exact,
                    // since 14400/10 = 1440 per tenth.
                    uint _tmp2 = widthNum * 14400 / 10;
                    uint SetValue = _tmp1 + _tmp2;
                    // PaperWidthValue is written directly here, so its own change notification is
                    // not raised; only PaperSizeWidth_Int is announced.
                    Set("PaperWidthValue", SetValue);
                    OnPropertyChanged("PaperSizeWidth_Int");
                }
            }
        }
        /// <summary>
        /// PaperSizeWidth_Num 
        /// </summary> 
        /// <returns>PaperSizeWidth_Num </returns>
        public string PaperSizeWidth_Num
        {
            get
            {
                return Get<string>("PaperSizeWidth_Num");
            }
            set
            {
                if (PaperSizeWidth_Num != value)
                {
                    // This setter mirrors PaperSizeWidth_Int. Both parts must parse, and the
                    // combined width is rewritten each time either part changes.
                    Set("PaperSizeWidth_Num", value);
                    uint widthNum = uint.Parse(value);
                    uint widthInt = uint.Parse(Get<string>("PaperSizeWidth_Int"));
                    uint _tmp1 = widthInt * 14400;
                    uint _tmp2 = widthNum * 14400 / 10;
                    uint SetValue = _tmp1 + _tmp2;
                    Set("PaperWidthValue", SetValue);
                    OnPropertyChanged("PaperSizeWidth_Num");
                }
            }
        }

        /// <summary>
        /// PrinterUnit
        /// </summary> 
        /// <returns>PrinterUnit</returns>
        public uint IsChkUnitMode
        {
            get
            {
                return Get<uint>("StockSizeUnit");
            }
            set
            {
                if (this.IsChkUnitMode != value)
                {
                    Set("StockSizeUnit", value);
                    OnPropertyChanged("IsChkUnitMode");
                }
            }
        }

        /// <summary>
        /// True only while creating a stock. Load sets the flag, and set mode never creates.
        /// </summary>
        public Boolean StockAddMode
        {
            get
            {
                Boolean bMode = false;

                if (this._bNewFlag == true)
                {
                    bMode = true;
                }
                else
                {
                    bMode = false;
                }
                return bMode;
            }
        }

        public Boolean PinHole
        {
            get
            {
                return Get<Boolean>("PinHole");
            }

            set
            {
                if (this.PinHole != value)
                {
                    Set("PinHole", value);
                    OnPropertyChanged("PinHole");
                }
            }
        }

        public uint SetSheetNum
        {
            get
            {
                return Get<uint>("SetSheetNum");
            }

            set
            {
                if (this.SetSheetNum != value)
                {
                    Set("SetSheetNum", value);
                    OnPropertyChanged("SetSheetNum");
                }
            }
        }

        public uint InjectionSeparator
        {
            get
            {
                return Get<uint>("InjectionSeparator");
            }

            set
            {
                if (this.InjectionSeparator != value)
                {
                    Set("InjectionSeparator", value);
                    OnPropertyChanged("InjectionSeparator");
                }
            }
        }

        public uint CueSignal
        {
            get
            {
                return Get<uint>("CueSignal");
            }

            set
            {
                if (this.CueSignal != value)
                {
                    Set("CueSignal", value);
                    OnPropertyChanged("CueSignal");
                }
            }
        }

        public uint CoatingMaterial
        {
            get
            {
                return Get<uint>("CoatingMaterial");
            }

            set
            {
                if (this.CoatingMaterial != value)
                {
                    Set("CoatingMaterial", value);
                    OnPropertyChanged("CoatingMaterial");
                }
            }
        }

        public uint ConductorType
        {
            get
            {
                return Get<uint>("ConductorType");
            }

            set
            {
                if (this.ConductorType != value)
                {
                    Set("ConductorType", value);
                    OnPropertyChanged("ConductorType");
                }
            }
        }

        public uint PrePrintUse
        {
            get
            {
                return Get<uint>("PrePrintUse");
            }

            // Changing PrePrintUse also re-announces every mark-related derived property, so the
            // UI re-evaluates what is enabled.
            set
            {
                if (this.PrePrintUse != value)
                {
                    Set("PrePrintUse", value);
                    OnPropertyChanged("PrePrintUse");
                    OnPropertyChanged("IsPrePrint");
                    OnPropertyChanged("IsRegMark_Outside");
                    OnPropertyChanged("IsRegMark_Inside");
                    OnPropertyChanged("MarkType");
                    OnPropertyChanged("IsMarkType_TOF");
                    OnPropertyChanged("IsMarkType_TOF_BackEnable");
                    OnPropertyChanged("IsMarkType_ROF");
                    OnPropertyChanged("IsMarkType_ROF_BackEnable");
                }
            }
        }

        public uint RegistMarkUse
        {
            get
            {
                return Get<uint>("RegistMarkUse");
            }

            // The outside and inside registration-mark flags both depend on this value, so both
            // are refreshed.
            set
            {
                if (this.RegistMarkUse != value)
                {
                    Set("RegistMarkUse", value);
                    OnPropertyChanged("RegistMarkUse");
                    OnPropertyChanged("IsRegMark_Outside");
                    OnPropertyChanged("IsRegMark_Inside");
                }
            }
        }

        public uint MarkType
        {
            get
            {
                return Get<uint>("MarkType");
            }

            // IsMarkType_TOF and IsMarkType_ROF are derived from this value and must be
            // re-announced with it.
            set
            {
                if (this.MarkType != value)
                {
                    Set("MarkType", value);
                    OnPropertyChanged("MarkType");
                    OnPropertyChanged("IsMarkType_TOF");
                    OnPropertyChanged("IsMarkType_TOF_BackEnable");
                    OnPropertyChanged("IsMarkType_ROF");
                    OnPropertyChanged("IsMarkType_ROF_BackEnable");
                }
            }
        }

        public uint PrintSide_TOF
        {
            get
            {
                return Get<uint>("PrintSide_TOF");
            }

            // Unlike the other setters, the print-side setters raise no change notification.
            set
            {
                if (this.PrintSide_TOF != value)
                {
                    Set("PrintSide_TOF", value);
                }
            }
        }

        public uint PrintSide_ROF
        {
            get
            {
                return Get<uint>("PrintSide_ROF");
            }

            set
            {
                if (this.PrintSide_ROF != value)
                {
                    Set("PrintSide_ROF", value);
                }
            }
        }

        public uint RegistMark_HorSize1
        {
            get
            {
                return Get<uint>("RegistMark_HorSize1");
            }

            set
            {
                if (this.RegistMark_HorSize1 != value)
                {
                    Set("RegistMark_HorSize1", value);
                    OnPropertyChanged("RegistMark_HorSize1");
                }
            }
        }

        public uint RegistMark_VerSize1
        {
            get
            {
                return Get<uint>("RegistMark_VerSize1");
            }

            set
            {
                if (this.RegistMark_VerSize1 != value)
                {
                    Set("RegistMark_VerSize1", value);
                    OnPropertyChanged("RegistMark_VerSize1");
                }
            }
        }

        public uint RegistMark_HorPos1
        {
            get
            {
                return Get<uint>("RegistMark_HorPos1");
            }

            set
            {
                if (this.RegistMark_HorPos1 != value)
                {
                    Set("RegistMark_HorPos1", value);
                    OnPropertyChanged("RegistMark_HorPos1");
                }
            }
        }

        public uint HorizonPos_TOF
        {
            get
            {
                return Get<uint>("HorizonPos_TOF");
            }

            set
            {
                if (this.HorizonPos_TOF != value)
                {
                    Set("HorizonPos_TOF", value);
                    OnPropertyChanged("HorizonPos_TOF");
                }
            }
        }

        public uint HorizonPos_ROF
        {
            get
            {
                return Get<uint>("HorizonPos_ROF");
            }

            set
            {
                if (this.HorizonPos_ROF != value)
                {
                    Set("HorizonPos_ROF", value);
                    OnPropertyChanged("HorizonPos_ROF");
                }
            }
        }

        public uint VerticlePos_TOF
        {
            get
            {
                return Get<uint>("VerticlePos_TOF");
            }

            set
            {
                if (this.VerticlePos_TOF != value)
                {
                    Set("VerticlePos_TOF", value);
                    OnPropertyChanged("VerticlePos_TOF");
                }
            }
        }

        public uint VerticlePos_ROF
        {
            get
            {
                return Get<uint>("VerticlePos_ROF");
            }

            set
            {
                if (this.VerticlePos_ROF != value)
                {
                    Set("VerticlePos_ROF", value);
                    OnPropertyChanged("VerticlePos_ROF");
                }
            }
        }

        public uint RegistMark_VerPos1
        {
            get
            {
                return Get<uint>("RegistMark_VerPos1");
            }

            set
            {
                if (this.RegistMark_VerPos1 != value)
                {
                    Set("RegistMark_VerPos1", value);
                    OnPropertyChanged("RegistMark_VerPos1");
                }
            }
        }

        public uint RegistMark_HorSize2
        {
            get
            {
                return Get<uint>("RegistMark_HorSize2");
            }

            set
            {
                if (this.RegistMark_HorSize2 != value)
                {
                    Set("RegistMark_HorSize2", value);
                    OnPropertyChanged("RegistMark_HorSize2");
                }
            }
        }

        public uint HorizonSize_TOF
        {
            get
            {
                return Get<uint>("HorizonSize_TOF");
            }

            set
            {
                if (this.HorizonSize_TOF != value)
                {
                    Set("HorizonSize_TOF", value);
                    OnPropertyChanged("HorizonSize_TOF");
                }
            }
        }

        public uint VerticleSize_TOF
        {
            get
            {
                return Get<uint>("VerticleSize_TOF");
            }

            set
            {
                if (this.VerticleSize_TOF != value)
                {
                    Set("VerticleSize_TOF", value);
                    OnPropertyChanged("VerticleSize_TOF");
                }
            }
        }

        public uint RegistMark_VerSize2
        {
            get
            {
                return Get<uint>("RegistMark_VerSize2");
            }

            set
            {
                if (this.RegistMark_VerSize2 != value)
                {
                    Set("RegistMark_VerSize2", value);
                    OnPropertyChanged("RegistMark_VerSize2");
                }
            }
        }

        public uint RegistMark_HorPos2
        {
            get
            {
                return Get<uint>("RegistMark_HorPos2");
            }

            set
            {
                if (this.RegistMark_HorPos2 != value)
                {
                    Set("RegistMark_HorPos2", value);
                    OnPropertyChanged("RegistMark_HorPos2");
                }
            }
        }

        public uint RegistMark_VerPos2
        {
            get
            {
                return Get<uint>("RegistMark_VerPos2");
            }

            set
            {
                if (this.RegistMark_VerPos2 != value)
                {
                    Set("RegistMark_VerPos2", value);
                    OnPropertyChanged("RegistMark_VerPos2");
                }
            }
        }

        public Boolean RegistMark_SameSide1
        {
            get
            {
                return Get<Boolean>("RegistMark_SameSide1");
            }

            // The inside flag turns off when the mark is on the same side, so it is refreshed
            // here.
            set
            {
                if (this.RegistMark_SameSide1 != value)
                {
                    Set("RegistMark_SameSide1", value);
                    OnPropertyChanged("RegistMark_SameSide1");
                    OnPropertyChanged("IsRegMark_Inside");
                }
            }
        }

        public uint TomboMarkUse
        {
            get
            {
                return Get<uint>("TomboMarkUse");
            }

            set
            {
                if (this.TomboMarkUse != value)
                {
                    Set("TomboMarkUse", value);
                    OnPropertyChanged("TomboMarkUse");
                    OnPropertyChanged("IsTomboMark_Outside");
                    OnPropertyChanged("IsTomboMark_Inside");
                }
            }
        }

        public uint TomboMark_HorPos1
        {
            get
            {
                return Get<uint>("TomboMark_HorPos1");
            }

            set
            {
                if (this.TomboMark_HorPos1 != value)
                {
                    Set("TomboMark_HorPos1", value);
                    OnPropertyChanged("TomboMark_HorPos1");
                }
            }
        }

        public uint TomboMark_VerPos1
        {
            get
            {
                return Get<uint>("TomboMark_VerPos1");
            }

            set
            {
                if (this.TomboMark_VerPos1 != value)
                {
                    Set("TomboMark_VerPos1", value);
                    OnPropertyChanged("TomboMark_VerPos1");
                }
            }
        }

        public uint TomboMark_HorPos2
        {
            get
            {
                return Get<uint>("TomboMark_HorPos2");
            }

            set
            {
                if (this.TomboMark_HorPos2 != value)
                {
                    Set("TomboMark_HorPos2", value);
                    OnPropertyChanged("TomboMark_HorPos2");
                }
            }
        }

        public uint TomboMark_VerPos2
        {
            get
            {
                return Get<uint>("TomboMark_VerPos2");
            }

            set
            {
                if (this.TomboMark_VerPos2 != value)
                {
                    Set("TomboMark_VerPos2", value);
                    OnPropertyChanged("TomboMark_VerPos2");
                }
            }
        }

        public uint DuplexMark_HorizonPos
        {
            get
            {
                return Get<uint>("DuplexMark_HorizonPos");
            }

            set
            {
                if (this.DuplexMark_HorizonPos != value)
                {
                    Set("DuplexMark_HorizonPos", value);
                    OnPropertyChanged("DuplexMark_HorizonPos");
                }
            }
        }

        public uint DuplexMark_VerticlePos
        {
            get
            {
                return Get<uint>("DuplexMark_VerticlePos");
            }

            set
            {
                if (this.DuplexMark_VerticlePos != value)
                {
                    Set("DuplexMark_VerticlePos", value);
                    OnPropertyChanged("DuplexMark_VerticlePos");
                }
            }
        }

        public Boolean TomboMark_SameSide1
        {
            get
            {
                return Get<Boolean>("TomboMark_SameSide1");
            }

            set
            {
                if (this.TomboMark_SameSide1 != value)
                {
                    Set("TomboMark_SameSide1", value);
                    OnPropertyChanged("TomboMark_SameSide1");
                    OnPropertyChanged("IsTomboMark_Inside");
                }
            }
        }

        public uint VerifyCodeUse
        {
            get
            {
                return Get<uint>("VerifyCodeUse");
            }

            set
            {
                if (this.VerifyCodeUse != value)
                {
                    Set("VerifyCodeUse", value);
                    OnPropertyChanged("VerifyCodeUse");
                    OnPropertyChanged("IsCheckCode_Outside");
                    OnPropertyChanged("IsCheckCode_Inside");
                }
            }
        }

        public uint VerifyCode_HorPos1
        {
            get
            {
                return Get<uint>("VerifyCode_HorPos1");
            }

            set
            {
                if (this.VerifyCode_HorPos1 != value)
                {
                    Set("VerifyCode_HorPos1", value);
                    OnPropertyChanged("VerifyCode_HorPos1");
                }
            }
        }

        public uint VerifyCode_VerPos1
        {
            get
            {
                return Get<uint>("VerifyCode_VerPos1");
            }

            set
            {
                if (this.VerifyCode_VerPos1 != value)
                {
                    Set("VerifyCode_VerPos1", value);
                    OnPropertyChanged("VerifyCode_VerPos1");
                }
            }
        }

        public uint VerifyCode_HorPos2
        {
            get
            {
                return Get<uint>("VerifyCode_HorPos2");
            }

            set
            {
                if (this.VerifyCode_HorPos2 != value)
                {
                    Set("VerifyCode_HorPos2", value);
                    OnPropertyChanged("VerifyCode_HorPos2");
                }
            }
        }

        public uint VerifyCode_VerPos2
        {
            get
            {
                return Get<uint>("VerifyCode_VerPos2");
            }

            set
            {
                if (this.VerifyCode_VerPos2 != value)
                {
                    Set("VerifyCode_VerPos2", value);
                    OnPropertyChanged("VerifyCode_VerPos2");
                }
            }
        }

        public Boolean VerifyCode_SameSide1
        {
            get
            {
                return Get<Boolean>("VerifyCode_SameSide1");
            }

            set
            {
                if (this.VerifyCode_SameSide1 != value)
                {
                    Set("VerifyCode_SameSide1", value);
                    OnPropertyChanged("VerifyCode_SameSide1");
                    OnPropertyChanged("IsCheckCode_Inside");
                }
            }
        }

        public uint PageNumberUse
        {
            get
            {
                return Get<uint>("PageNumberUse");
            }

            set
            {
                if (this.PageNumberUse != value)
                {
                    Set("PageNumberUse", value);
                    OnPropertyChanged("PageNumberUse");
                    OnPropertyChanged("IsPageNum_Outside");
                    OnPropertyChanged("IsPageNum_Inside");
                }
            }
        }

        public uint PageNumber_HorPos1
        {
            get
            {
                return Get<uint>("PageNumber_HorPos1");
            }

            set
            {
                if (this.PageNumber_HorPos1 != value)
                {
                    Set("PageNumber_HorPos1", value);
                    OnPropertyChanged("PageNumber_HorPos1");
                }
            }
        }

        public uint PageNumber_VerPos1
        {
            get
            {
                return Get<uint>("PageNumber_VerPos1");
            }

            set
            {
                if (this.PageNumber_VerPos1 != value)
                {
                    Set("PageNumber_VerPos1", value);
                    OnPropertyChanged("PageNumber_VerPos1");
                }
            }
        }

        public uint PageNumber_HorPos2
        {
            get
            {
                return Get<uint>("PageNumber_HorPos2");
            }

            set
            {
                if (this.PageNumber_HorPos2 != value)
                {
                    Set("PageNumber_HorPos2", value);
                    OnPropertyChanged("PageNumber_HorPos2");
                }
            }
        }

        public uint PageNumber_VerPos2
        {
            get
            {
                return Get<uint>("PageNumber_VerPos2");
            }

            set
            {
                if (this.PageNumber_VerPos2 != value)
                {
                    Set("PageNumber_VerPos2", value);
                    OnPropertyChanged("PageNumber_VerPos2");
                }
            }
        }

        public Boolean PageNumber_SameSide1
        {
            get
            {
                return Get<Boolean>("PageNumber_SameSide1");
            }

            set
            {
                if (this.PageNumber_SameSide1 != value)
                {
                    Set("PageNumber_SameSide1", value);
                    OnPropertyChanged("PageNumber_SameSide1");
                    OnPropertyChanged("IsPageNum_Inside");
                }
            }
        }

        /// <summary>
        /// StockVisible
        /// </summary>
        public Visibility StockVisible
        {
            // Always collapsed, because bVisible is never set in this class; the setter ignores
            // its value.
            get
            {
                Visibility ret = Visibility.Collapsed;
                if (this.bVisible == false)
                {
                    ret = Visibility.Collapsed;
                }
                else
                {
                    ret = Visibility.Visible;
                }
                return ret;
            }
            set
            {
            }
        }

        public Visibility IsVisible_DAI
        {
            get
            {
                return this._IsVisible_DAI;
            }
        }

        /// <summary>
        /// Duplex(両面印刷可否)
        /// </summary>
        public Boolean IsDuplex
        {
            get
            {
                return DeviceInfo.Items[0].IsDuplex;
            }
        }

        /// <summary>
        /// Derived properties read the stored uint or Boolean; their setters exist only to satisfy
        /// two-way bindings and discard the value.
        /// </summary>
        public Boolean IsPrePrint
        {
            get
            {
                Boolean Ret = true;

                if (Get<uint>("PrePrintUse") == 0)
                {
                    Ret = false;
                }
                else
                {
                    Ret = true;
                }
                return Ret;
            }
            set
            {
            }
        }

        public Boolean IsRegMark_Outside
        {
            get
            {
                Boolean Ret = true;

                if (Get<uint>("RegistMarkUse") == 0)
                {
                    Ret = false;
                }
                else
                {
                    Ret = true;
                }
                return Ret;
            }
            set
            {
            }
        }
        /// <summary>
        /// The inside control is enabled only when the mark is used and not on the same side. For
        /// example, use=1 with same-side=false gives true, and use=1 with same-side=true gives
        /// false.
        /// </summary>
        public Boolean IsRegMark_Inside
        {
            get
            {
                Boolean Ret = true;
                if (Get<uint>("RegistMarkUse") == 0 ||
                   Get<Boolean>("RegistMark_SameSide1") == true)
                {
                    Ret = false;
                }
                else
                {
                    Ret = true;
                }
                return Ret;
            }
            set
            {
            }
        }

        /// <summary>
        /// Only MarkType 1 selects TOF and only MarkType 0 selects ROF, so any other value disables
        /// both.
        /// </summary>
        public Boolean IsMarkType_TOF
        {
            get
            {
                Boolean Ret = true;

                if (Get<uint>("MarkType") != 1)
                {
                    Ret = false;
                }
                else
                {
                    Ret = true;
                }
                return Ret;
            }
            set
            {
            }
        }

        public Boolean IsMarkType_ROF
        {
            get
            {
                Boolean Ret = true;

                if (Get<uint>("MarkType") != 0)
                {
                    Ret = false;
                }
                else
                {
                    Ret = true;
                }
                return Ret;
            }
            set
            {
            }
        }

        public Boolean IsTomboMark_Outside
        {
            get
            {
                Boolean Ret = true;

                if (Get<uint>("TomboMarkUse") == 0)
                {
                    Ret = false;
                }
                else
                {
                    Ret = true;
                }
                return Ret;
            }
            set
            {
            }
        }

        public Boolean IsTomboMark_Inside
        {
            get
            {
                Boolean Ret = true;
                if (Get<uint>("TomboMarkUse") == 0 ||
                   Get<Boolean>("TomboMark_SameSide1") == true)
                {
                    Ret = false;
                }
                else
                {
                    Ret = true;
                }
                return Ret;
            }
            set
            {
            }
        }

        public Boolean IsCheckCode_Outside
        {
            get
            {
                Boolean Ret = true;

                if (Get<uint>("VerifyCodeUse") == 0)
                {
                    Ret = false;
                }
                else
                {
                    Ret = true;
                }
                return Ret;
            }
            set
            {
            }
        }

        public Boolean IsCheckCode_Inside
        {
            get
            {
                Boolean Ret = true;
                if (Get<uint>("VerifyCodeUse") == 0 ||
                   Get<Boolean>("VerifyCode_SameSide1") == true)
                {
                    Ret = false;
                }
                else
                {
                    Ret = true;
                }
                return Ret;
            }
            set
            {
            }
        }

        public Boolean IsPageNum_Outside
        {
            get
            {
                Boolean Ret = true;

                if (Get<uint>("PageNumberUse") == 0)
                {
                    Ret = false;
                }
                else
                {
                    Ret = true;
                }
                return Ret;
            }
            set
            {
            }
        }

        public Boolean IsPageNum_Inside
        {
            get
            {
                Boolean Ret = true;
                if (Get<uint>("PageNumberUse") == 0 ||
                   Get<Boolean>("PageNumber_SameSide1") == true)
                {
                    Ret = false;
                }
                else
                {
                    Ret = true;
                }
                return Ret;
            }
            set
            {
            }
        }

        /// <summary>
        /// StockEnable
        /// </summary>
        public Boolean StockEnable
        {
            get
            {
                return this.bEnable;
            }
            set
            {
                this.bEnable = value;
            }
        }

        /// <summary>
        /// StockList
        /// </summary>
        /// <returns></returns>
        public StockLibMgrListModel StockList
        {
            get
            {
                return this._listModel.StockList;
            }
            set
            {
                this._listModel.StockList = value;
            }
        }

        public int StockListIndex
        {
            get
            {
                return this._SelectedIndex;
            }
            // Apply in set mode rejects a negative index, and the initial -1 means nothing is
            // selected.
            set
            {
                this._SelectedIndex = value;
            }
        }

        public StockResourceListItemModel StockListValue
        {
            get
            {
                return this._distItem;
            }
            set
            {
                this._distItem = value;
            }
        }

        #endregion


        /// <summary>
        /// 変更操作
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            PropDict list = new PropDict();

            // Set mode assigns an existing stock, so it is never treated as new, even when no item
            // was passed in.
            if (this._bSetMode == true)
            {
                this._bNewFlag = false;
                if (this._distItem == null)
                {
                    this._distItem = new StockResourceListItemModel(new PropDict());
                }
            }
            else
            {
                // Outside set mode, a null item means a new stock is being created.
                if (this._distItem == null)
                {
                    this._bNewFlag = true;
                    this._distItem = new StockResourceListItemModel(new PropDict());
                }
                else
                {
                    this._bNewFlag = false;
                }
            }

            InitStock(this._bNewFlag, result =>
            {
                if (result)
                {
                    list.Add("StockName", this._distItem.StockName);
                    list.Add("StockComment", this._distItem.StockComment);
                    list.Add("PrtRecVersion", this._distItem.PrtRecVersion);
                    list.Add("PaperLengthValue", this._distItem.PaperLengthValue);
                    list.Add("PaperWidthValue", this._distItem.PaperWidthValue);
                    // The whole and sub parts that PaperSizeLength_*/PaperSizeWidth_* read: the
                    // length in sixths and the width in tenths of 14400.
                    list.Add("PaperSizeLength_Int", (this._distItem.PaperLengthValue / 14400).ToString());
                    list.Add("PaperSizeLength_Num", ((this._distItem.PaperLengthValue % 14400) / 2400).ToString());
                    list.Add("PaperSizeWidth_Int", (this._distItem.PaperWidthValue / 14400).ToString());
                    list.Add("PaperSizeWidth_Num", ((this._distItem.PaperWidthValue % 14400) / 1440).ToString());
                    list.Add("StockSizeUnit", this._distItem.StockSizeUnit);
                    list.Add("PinHole", this._distItem.PinHole);
                    list.Add("SetSheetNum", this._distItem.SetSheetNum);
                    list.Add("InjectionSeparator", this._distItem.InjectionSeparator);
                    list.Add("CueSignal", this._distItem.CueSignal);
                    list.Add("CoatingMaterial", this._distItem.CoatingMaterial);
                    list.Add("ConductorType", this._distItem.ConductorType);
                    list.Add("PrintSpeedMode", this._distItem.PrintSpeedMode);
                    list.Add("PrePrintUse", this._distItem.PrePrintUse);
                    list.Add("RegistMarkUse", this._distItem.RegistMarkUse);
                    list.Add("MarkType", this._distItem.MarkType);
                    list.Add("PrintSide_TOF", this._distItem.PrintSide_TOF);
                    list.Add("PrintSide_ROF", this._distItem.PrintSide_ROF);
                    list.Add("HorizonPos_TOF", this._distItem.HorizonPos_TOF);
                    list.Add("HorizonPos_ROF", this._distItem.HorizonPos_ROF);
                    list.Add("VerticlePos_TOF", this._distItem.VerticlePos_TOF);
                    list.Add("VerticlePos_ROF", this._distItem.VerticlePos_ROF);
                    list.Add("HorizonSize_TOF", this._distItem.HorizonSize_TOF);
                    list.Add("VerticleSize_TOF", this._distItem.VerticleSize_TOF);
                    list.Add("DuplexMark_HorizonPos", this._distItem.DuplexMark_HorizonPos);
                    list.Add("DuplexMark_VerticlePos", this._distItem.DuplexMark_VerticlePos);
                    list.Add("RegistMark_HorSize1", this._distItem.RegistMark_HorSize1);
                    list.Add("RegistMark_VerSize1", this._distItem.RegistMark_VerSize1);
                    list.Add("RegistMark_HorPos1", this._distItem.RegistMark_HorPos1);
                    list.Add("RegistMark_VerPos1", this._distItem.RegistMark_VerPos1);
                    list.Add("RegistMark_HorSize2", this._distItem.RegistMark_HorSize2);
                    list.Add("RegistMark_VerSize2", this._distItem.RegistMark_VerSize2);
                    list.Add("RegistMark_HorPos2", this._distItem.RegistMark_HorPos2);
                    list.Add("RegistMark_VerPos2", this._distItem.RegistMark_VerPos2);
                    list.Add("RegistMark_SameSide1", this._distItem.RegistMark_SameSide1);
                    list.Add("TomboMarkUse", this._distItem.TomboMarkUse);
                    list.Add("TomboMark_HorPos1", this._distItem.TomboMark_HorPos1);
                    list.Add("TomboMark_VerPos1", this._distItem.TomboMark_VerPos1);
                    list.Add("TomboMark_HorPos2", this._distItem.TomboMark_HorPos2);
                    list.Add("TomboMark_VerPos2", this._distItem.TomboMark_VerPos2);
                    list.Add("TomboMark_SameSide1", this._distItem.TomboMark_SameSide1);
                    list.Add("VerifyCodeUse", this._distItem.VerifyCodeUse);
                    list.Add("VerifyCode_HorPos1", this._distItem.VerifyCode_HorPos1);
                    list.Add("VerifyCode_VerPos1", this._distItem.VerifyCode_VerPos1);
                    list.Add("VerifyCode_HorPos2", this._distItem.VerifyCode_HorPos2);
                    list.Add("VerifyCode_VerPos2", this._distItem.VerifyCode_VerPos2);
                    list.Add("VerifyCode_SameSide1", this._distItem.VerifyCode_SameSide1);
                    list.Add("PageNumberUse", this._distItem.PageNumberUse);
                    list.Add("PageNumber_HorPos1", this._distItem.PageNumber_HorPos1);
                    list.Add("PageNumber_VerPos1", this._distItem.PageNumber_VerPos1);
                    list.Add("PageNumber_HorPos2", this._distItem.PageNumber_HorPos2);
                    list.Add("PageNumber_VerPos2", this._distItem.PageNumber_VerPos2);
                    list.Add("PageNumber_SameSide1", this._distItem.PageNumber_SameSide1);
                    // On products that gray out pre-print, a pin-hole stock is loaded with
                    // pre-print off. The baseline itself is changed, not the modified set.
                    if ((ProductDepend.Current.IsPrePrintGrayOut) && (list.Get<Boolean>("PinHole") == true))
                    {
                        list.Set<uint>("PrePrintUse", 0);
                    }

                    // The modified dictionary starts empty so that merging it over the original
                    // yields the user's edits on top of the loaded values.
                    this
                        ._originalDict = list;
                    this
                        ._modifiedDict = new PropDict();

                    completed(true);
                }
            });
        }

        /// <summary>
        /// 適用操作
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            Boolean bRet = true;
            int nRet = 0;

            if (this._bSetMode == true)
            {
                // With nothing selected, completed(false) is called only after the user
                // acknowledges the error.
                if (this._SelectedIndex < 0)
                {
                    AsyncMessage.ShowErrorMessage(
                        (sender, e) =>
                        {
                            if (e.result == AsyncMessageResult.OK)
                            {
                                completed(false);
                            }
                        },
                        "StockSetting_NotSelect_Error");
                }
                else
                {
                    // bOperate blocks a second Apply while one is in progress. Every exit path
                    // below must set it back to true, or later Apply calls are silently ignored.
                    if (bOperate)
                    {
                        bOperate = false;

                        PropDict list = new PropDict();
                        // The modified values are merged after the originals so that the edits
                        // win.
                        list.Merge(this
                    ._originalDict);
                        list.Merge(this
                    ._modifiedDict);

                        // ピンホール、7200で割り切れない場合、NG
                        if (list.Get<Boolean>("PinHole"))
                        {
                            // Pin-hole paper length must be a whole multiple of 7200. For example,
                            // 172800 = 24 × 7200 passes, while 172801 is rejected.
                            if (list.Get<UInt32>("PaperLengthValue") % 7200 != 0)
                            {
                                AsyncMessage.ShowErrorMessage(
                                    (sender, e) =>
                                    {
                                        if (e.result == AsyncMessageResult.OK)
                                        {
                                            bOperate = true;
                                            OnPropertyChanged("StockListIndex");
                                            OnPropertyChanged("StockListValue");

                                            completed(false);
                                        }
                                    },
                                    "Stock_PinHole_PaperLength_Error");
                                return;
                            }
                        }

                        // Print head mode 2 is refused for paper wider than 10 in UI units, but
                        // only on products that show the print mode setting.
                        if ((ProductDepend.Current.SpecificSettingsPrintModeVisibility == Visibility.Visible) && (StockCfPaperSizeConverter.CepToUI(this.PaperWidthValue, 10) > 10) && (this.PrintHeadMode == 2))
                        {
                            AsyncMessage.ShowWarningMessage(
                           (sender, e) =>
                           {
                               completed(false);
                               bOperate = true;
                           },
                           1,
                           "printHeadMode_PaperWidth_Warn"
                           );
                            return;
                        }

                        // Job processing is stopped before the stock is edited and resumed
                        // afterwards on both the success and failure paths. The stop-failure path
                        // has nothing to resume.
                        ServiceLocator.Iot.stopIotJobProcessing(result_check =>
                        {
                            if (result_check != ServiceResult.OK)
                            {
                                AsyncMessage.ShowErrorMessage(null, "positionAdjust_Job_no_change");
                                bRet = false;
                                bOperate = true;
                                completed(bRet);
                            }
                            else
                            {
                                EditStockResource(this._iotid, this._originalDict, list, false, editResult =>
                                {
                                    if (editResult)
                                    {
                                        PropDict dictStock = new PropDict();
                                        // Stock ids are 1-based, so the selected list index 0
                                        // becomes stock id 1.
                                        dictStock.Add("StockId", (uint)(this._SelectedIndex + 1));
                                        dictStock.Add("RscSetName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
                                        dictStock.Add("StockName", list.Get<string>("StockName"));

                                        // An empty tray array is sent, and only the dictStock
                                        // values identify the assignment.
                                        PropArray AdjArray = new PropArray();

                                        ResourceProxy.SetTrayInfoList(this._iotid, AdjArray, dictStock, res =>
                                        {
                                            bRet = res.Get<Boolean>("bResult");
                                            nRet = res.Get<Int32>("nDetail");

                                            if (!bRet)
                                            {
                                                AsyncMessage.ShowErrorMessage(
                                                (sender, e) =>
                                                {
                                                    if (e.result == AsyncMessageResult.OK)
                                                    {
                                                        // ストック設定失敗
                                                        bRet = false;
                                                        completed(bRet);
                                                    }
                                                }, "StockSetting_Error", dictStock.Get<string>("StockName"));
                                            }
                                            else
                                            {
                                                // On success, listeners receive StockSetRefresh with
                                                // the same id, resource set and name that were
                                                // assigned.
                                                ServerEvent ev = new ServerEvent
                                                {
                                                    type = "StockSetRefresh",
                                                    args = dictStock
                                                };
                                                ServiceLocator.Event.DispatchEvent(ev);

                                                // ストック設定成功
                                                completed(bRet);
                                            }
                                            // Resuming and releasing bOperate happen after the
                                            // result is handled, whatever that result was.
                                            ServiceLocator.Iot.resumeIotJobProcessing(result2 =>
                                            {
                                                bOperate = true;
                                            });
                                        });
                                    }
                                    else
                                    {
                                        ServiceLocator.Iot.resumeIotJobProcessing(result2 =>
                                        {
                                            bOperate = true;
                                        });

                                        // ストック設定失敗
                                        bRet = false;
                                        completed(bRet);
                                        OnPropertyChanged("StockListIndex");
                                        OnPropertyChanged("StockListValue");
                                    }
                                });
                            }
                        });
                    }
                }
            }
            else
            {
                // Outside set mode, jobs are not paused and bOperate is not used.
                PropDict list = new PropDict();
                list.Merge(this
            ._originalDict);
                list.Merge(this
            ._modifiedDict);

                // ピンホール、7200で割り切れない場合、NG
                if (list.Get<Boolean>("PinHole"))
                {
                    if (list.Get<UInt32>("PaperLengthValue") % 7200 != 0)
                    {
                        AsyncMessage.ShowErrorMessage(
                            (sender, e) =>
                            {
                                if (e.result == AsyncMessageResult.OK)
                                {
                                    completed(false);
                                }
                            },
                            "Stock_PinHole_PaperLength_Error");

                        return;
                    }
                }

                if (this._bNewFlag == true)
                {
                    // The name and comment are validated before anything is sent. A failed
                    // validation ends with completed(false) after the validator has shown its
                    // messages.
                    ValidateStockResource(list.Get<string>("StockName"), list.Get<string>("StockComment"), result_data =>
                    {
                        if (result_data)
                        {
                            string select = ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
                            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_PRTRSC_STOCKLIB_NEW, list.Get<string>("StockName"));

                            ResourceProxy.SetStkCfResourceList(
                                        this._iotid,
                                        select,
                                        list,
                                        false,
                                res =>
                                {
                                    bRet = res.Get<Boolean>("bResult");
                                    nRet = res.Get<Int32>("nDetail");
                                    if (!bRet)
                                    {
                                        // nDetail selects the message. -16 means the stock already
                                        // exists, and the user can confirm to retry with the force
                                        // flag set.
                                        switch (nRet)
                                        {
                                            // 記録紙属性ファイル設定
                                            case -16:
                                                AsyncMessage.ShowWarningMessage(
                                                            (sender, e) =>
                                                            {
                                                                if (e.result == AsyncMessageResult.OK)
                                                                {
                                                                    ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_PRTRSC_STOCKLIB_NEW, list.Get<string>("StockName"));

                                                                    // The forced retry is a second full add and has its
                                                                    // own error handling. Success refreshes the list
                                                                    // with the new name selected.
                                                                    ResourceProxy.SetStkCfResourceList(
                                                                                this._iotid,
                                                                                select,
                                                                                list,
                                                                                true,
                                                                    force_result =>
                                                                    {
                                                                        bRet = force_result.Get<Boolean>("bResult");
                                                                        nRet = force_result.Get<Int32>("nDetail");
                                                                        if (!bRet)
                                                                        {
                                                                            switch (nRet)
                                                                            {
                                                                                // ロックされているのでストックの編集に失敗
                                                                                case -19:
                                                                                    AsyncMessage.ShowErrorMessage(
                                                                                            (sender_force, e_force) =>
                                                                                            {
                                                                                                if (e_force.result == AsyncMessageResult.OK)
                                                                                                {
                                                                                                    bRet = false;
                                                                                                    completed(bRet);
                                                                                                }
                                                                                            },
                                                                                            "stockRes_ResourceList_Modify_NG_Edit_Error", list.Get<string>("StockName"));
                                                                                    break;

                                                                                // ロックされているのでストックの編集に失敗
                                                                                case -42:
                                                                                    AsyncMessage.ShowErrorMessage(
                                                                                    (sender_force, e_force) =>
                                                                                    {
                                                                                        if (e_force.result == AsyncMessageResult.OK)
                                                                                        {
                                                                                            bRet = false;
                                                                                            completed(bRet);
                                                                                        }
                                                                                    },
                                                                                    "stockRes_ResourceList_Locked_Edit_Error", list.Get<string>("StockName"));
                                                                                    break;

                                                                                // ストックの編集に失敗
                                                                                default:
                                                                                    AsyncMessage.ShowErrorMessage(
                                                                                    (sender_force, e_force) =>
                                                                                    {
                                                                                        if (e_force.result == AsyncMessageResult.OK)
                                                                                        {
                                                                                            bRet = false;
                                                                                            completed(bRet);
                                                                                        }
                                                                                    },
                                                                                    "stockRes_ResourceList_Edit_Error", list.Get<string>("StockName"));
                                                                                    break;
                                                                            }
                                                                        }
                                                                        else
                                                                        {
                                                                            StockListRefresh(list.Get<string>("StockName"));
                                                                            completed(bRet);
                                                                        }
                                                                    });
                                                                }
                                                                else
                                                                {
                                                                    bRet = false;
                                                                    completed(bRet);
                                                                }
                                                            },
                                                            "stockRes_ResourceList_Already", list.Get<string>("StockName"));
                                                break;

                                            // ロックされているのでストックの編集に失敗
                                            case -19:
                                                AsyncMessage.ShowErrorMessage(
                                                (sender, e) =>
                                                {
                                                    if (e.result == AsyncMessageResult.OK)
                                                    {
                                                        bRet = false;
                                                        completed(bRet);
                                                    }
                                                },
                                                "stockRes_ResourceList_Modify_NG_Edit_Error", list.Get<string>("StockName"));
                                                break;

                                            // 記録紙属性ファイルページ数が上限
                                            case -13:
                                                AsyncMessage.ShowErrorMessage(
                                                (sender, e) =>
                                                {
                                                    if (e.result == AsyncMessageResult.OK)
                                                    {
                                                        bRet = false;
                                                        completed(bRet);
                                                    }
                                                },
                                                "stockRes_ResourceList_MaxEntry_Add_Error", list.Get<string>("StockName"));
                                                break;

                                            // ディスクフル
                                            case -36:
                                                AsyncMessage.ShowErrorMessage(
                                                (sender, e) =>
                                                {
                                                    if (e.result == AsyncMessageResult.OK)
                                                    {
                                                        bRet = false;
                                                        completed(bRet);
                                                    }
                                                },
                                                "stockRes_ResourceList_DiskFull_Add_Error", list.Get<string>("StockName"));
                                                break;

                                            // ロックされているのでストックの追加に失敗
                                            case -42:
                                                AsyncMessage.ShowErrorMessage(
                                                (sender, e) =>
                                                {
                                                    if (e.result == AsyncMessageResult.OK)
                                                    {
                                                        completed(bRet);
                                                    }
                                                },
                                                "stockRes_ResourceList_Locked_Edit_Error", list.Get<string>("StockName"));
                                                break;

                                            // ストックの追加に失敗
                                            default:
                                                AsyncMessage.ShowErrorMessage(
                                                (sender, e) =>
                                                {
                                                    if (e.result == AsyncMessageResult.OK)
                                                    {
                                                        bRet = false;
                                                        completed(bRet);
                                                    }
                                                },
                                                "stockRes_ResourceList_Add_Error", list.Get<string>("StockName"));
                                                break;
                                        }
                                    }
                                    else
                                    {
                                        // The new item becomes the list model's selected original,
                                        // and the refresh selects it by name.
                                        this._listModel.orgSelItem = this._distItem;
                                        StockListRefresh(list.Get<string>("StockName"));
                                        completed(bRet);
                                    }
                                });
                        }
                        else
                        {
                            bRet = false;
                            completed(bRet);
                        }
                    });
                }
                else
                {
                    // Editing an existing stock goes through the same validation and
                    // duplicate-retry flow as set mode, but without pausing jobs.
                    EditStockResource(this._iotid, this._originalDict, list, false, editResult =>
                    {
                        completed(editResult);
                    });
                }
            }
        }


        /// <summary>
        /// ストックリソース情報編集
        /// </summary>
        /// <param name="iotid"></param>
        /// <param name="list_src"></param>
        /// <param name="list_dist"></param>
        /// <param name="bForce"></param>
        /// <param name="callback"></param>
        private void EditStockResource(uint iotid, PropDict list_src, PropDict list_dist, bool bForce, Action<bool> callback)
        {
            Boolean bRet = true;
            int nRet = 0;

            ValidateStockResource(list_dist.Get<string>("StockName"), list_dist.Get<string>("StockComment"), result_data =>
        {
            if (result_data)
            {
                // The edit is applied to the currently selected resource set.
                string select = ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
                ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_PRTRSC_STOCKLIB_EDIT, list_dist.Get<string>("StockName"));

                    ResourceProxy.EditStkCfResourceList(
                            iotid,
                            select,
                            list_src,
                            list_dist,
                            bForce,
                        res =>
                    {
                        bRet = res.Get<Boolean>("bResult");
                        nRet = res.Get<Int32>("nDetail");
                        if (!bRet)
                        {
                            switch (nRet)
                            {
                                // 記録紙属性ファイルが重複する場合
                                case -16:
                                    AsyncMessage.ShowWarningMessage(
                                                (sender, e) =>
                                                {
                                                    if (e.result == AsyncMessageResult.OK)
                                                    {
                                                        ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_PRTRSC_STOCKLIB_EDIT, list_dist.Get<string>("StockName"));

                                                        ResourceProxy.EditStkCfResourceList(
                                                                iotid,
                                                                select,
                                                                list_src,
                                                                list_dist,
                                                                true,
                                                            force_result =>
                                                        {
                                                            bRet = force_result.Get<Boolean>("bResult");
                                                            nRet = force_result.Get<Int32>("nDetail");
                                                            if (!bRet)
                                                            {
                                                                switch (nRet)
                                                                {
                                                                    // ロックされているのでストックの編集に失敗
                                                                    case -19:
                                                                        AsyncMessage.ShowErrorMessage(
                                                                                (sender_force, e_force) =>
                                                                                {
                                                                                    if (e_force.result == AsyncMessageResult.OK)
                                                                                    {
                                                                                        bRet = false;
                                                                                        callback(bRet);
                                                                                    }
                                                                                },
                                                                                "stockRes_ResourceList_Modify_NG_Edit_Error", list_src.Get<string>("StockName"));
                                                                        break;

                                                                    // ロックされているのでストックの編集に失敗
                                                                    case -42:
                                                                        AsyncMessage.ShowErrorMessage(
                                                                        (sender_force, e_force) =>
                                                                        {
                                                                            if (e_force.result == AsyncMessageResult.OK)
                                                                            {
                                                                                bRet = false;
                                                                                callback(bRet);
                                                                            }
                                                                        },
                                                                        "stockRes_ResourceList_Locked_Edit_Error", list_src.Get<string>("StockName"));
                                                                        break;

                                                                    // ストックの編集に失敗
                                                                    default:
                                                                        AsyncMessage.ShowErrorMessage(
                                                                        (sender_force, e_force) =>
                                                                        {
                                                                            if (e_force.result == AsyncMessageResult.OK)
                                                                            {
                                                                                bRet = false;
                                                                                callback(bRet);
                                                                            }
                                                                        },
                                                                        "stockRes_ResourceList_Edit_Error", list_src.Get<string>("StockName"));
                                                                        break;
                                                                }
                                                            }
                                                            else
                                                            {
                                                                // The refresh carries a null name, so the list is
                                                                // refreshed without selecting an item by name.
                                                                StockListRefresh(null);
                                                                callback(bRet);
                                                            }
                                                        });
                                                    }
                                                    else
                                                    {
                                                        bRet = false;
                                                        callback(bRet);
                                                    }
                                                },
                        "stockRes_ResourceList_Already", list_dist.Get<string>("StockName"));
                            break;

                                // ロックされているのでストックの編集に失敗
                                case -19:
                            AsyncMessage.ShowErrorMessage(
                                    (sender, e) =>
                                    {
                                        if (e.result == AsyncMessageResult.OK)
                                        {
                                            bRet = false;
                                            callback(bRet);
                                        }
                                    },
                        "stockRes_ResourceList_Modify_NG_Edit_Error", list_src.Get<string>("StockName"));
                            break;

                                // ストックが使われているので、編集に失敗
                                case -29:
                            AsyncMessage.ShowErrorMessage(
                                    (sender, e) =>
                                    {
                                        if (e.result == AsyncMessageResult.OK)
                                        {
                                            bRet = false;
                                            callback(bRet);
                                        }
                                    },
                        "stockRes_ResourceList_RscUsing_Edit_Error", list_src.Get<string>("StockName"));
                            break;

                                // 記録紙属性ファイルページ数が上限
                                case -13:
                            AsyncMessage.ShowErrorMessage(
                            (sender, e) =>
                            {
                                if (e.result == AsyncMessageResult.OK)
                                {
                                    bRet = false;
                                    callback(bRet);
                                }
                            },
                        "stockRes_ResourceList_MaxEntry_Add_Error", list_src.Get<string>("StockName"));
                            break;

                                // ディスクフル
                                case -36:
                            AsyncMessage.ShowErrorMessage(
                            (sender, e) =>
                            {
                                if (e.result == AsyncMessageResult.OK)
                                {
                                    bRet = false;
                                    callback(bRet);
                                }
                            },
                        "stockRes_ResourceList_DiskFull_Add_Error", list_src.Get<string>("StockName"));
                            break;

                                // ロックされているのでストックの編集に失敗
                                case -42:
                            AsyncMessage.ShowErrorMessage(
                            (sender, e) =>
                            {
                                if (e.result == AsyncMessageResult.OK)
                                {
                                    bRet = false;
                                    callback(bRet);
                                }
                            },
                        "stockRes_ResourceList_Locked_Edit_Error", list_src.Get<string>("StockName"));
                            break;

                                // ストックの編集に失敗
                                default:
                            AsyncMessage.ShowErrorMessage(
                            (sender, e) =>
                            {
                                if (e.result == AsyncMessageResult.OK)
                                {
                                    bRet = false;
                                    callback(bRet);
                                }
                            },
                        "stockRes_ResourceList_Edit_Error", list_src.Get<string>("StockName"));
                            break;
                    }
                        }
                        else
                        {
                            this._listModel.orgSelItem = this._distItem;
                            StockListRefresh(null);
                            callback(bRet);
                        }
                    }
                );
            }
            else
            {
                bRet = false;
                callback(bRet);
            }
        }
            );
        }

        /// <summary>
        /// ストックリソース情報編集(新規追加含む)で保存時のバリデート
        /// </summary>
        /// <param name="name"></param>
        /// <param name="comment"></param>
        /// <param name="result"></param>
        private void ValidateStockResource(string name, string comment, Action<bool> result)
        {
            PropertyValidator validator = new PropertyValidator();
            // The name is limited to 48 characters, must not be empty, and must not contain \ / :
            // * ? " < > |.
            validator.ValidateStringLength(name, 48, "stockRscName_length_invalid");
            validator.ValidateMandatory(name, "stockRscName_empty_invalid");
            validator.ValidateProhibitCharacters(name, "\\/:*?\"<>|", "stockRscName_invalid");

            // A space is rejected only as the first or last character. For example, " A" and "A "
            // fail, while "A B" passes. The error is added at most once.
            int length = name.Length;
            for (int i = 0; i < length; i++)
            {
                if (name[i].CompareTo(' ') == 0)
                {
                    if ((i == 0) || (i == length - 1))
                    {
                        validator.AddErrorString("stockRscName_halfspace_invalid");
                        break;
                    }
                }
            }

            // The comment is limited to 80 characters.
            validator.ValidateStringLength(comment, 80, "stockRscComment_length_invalid");

            var codePage = SystemConfiguration.Current.ServerEncoding;
            uint idepageInfo = 0;

            // The name is checked against the server's code page. A failed check and an
            // unsupported character each add their own error.
            idepageInfo = (UInt32)codePage.CodePage;

            ServiceLocator.SystemSetting.CheckDBCSLeadByteEx(idepageInfo, name, (result2, isDBCS, noSuport) =>
            {
                if (result2 != ServiceResult.OK)
                {
                    validator.AddErrorString("stkRes_Resource_Regist_Error");
                }
                else
                {
                    if (noSuport)
                    {
                        validator.AddErrorString("stkRes_Resource_Regist_NoSuport_Error");
                    }
                }

                // Every collected error is shown together, and the overall result is Ok only if
                // none were added.
                result(validator.ShowResult() == TalviTec.PPSP.Framework.ValidationResult.OK);
            });
        }

        /// <summary>
        /// ストックライブラリ一覧更新
        /// </summary>
        private void StockListRefresh(String SelResName = null)
        {
            PropDict list = new PropDict();
            list.Add("SelResName", SelResName);
            ServerEvent ev = new ServerEvent
            {
                type = "StockLib_Refresh",
                args = list
            };
            ServiceLocator.Event.DispatchEvent(ev);
        }

        /// <summary>
        /// ストック名一覧更新
        /// </summary>
        private void StockNameRefresh()
        {
            ServerEvent ev = new ServerEvent
            {
                type = "PaperNameRefresh"
            };
            ServiceLocator.Event.DispatchEvent(ev);
        }

		/// <summary>
		/// Fills _distItem for a new stock. It asks the printer for its default stock resource list
		/// and copies each default; if the answer reports failure, it writes the fixed values below
		/// instead. Either way the name is a dated string from InternationalPreference and the
		/// comment is empty. completed is always called with true, so Load's success check never
		/// sees false.
		/// </summary>
		private void InitStock(Action<bool> completed)
		{
			PropDict return_dict = new PropDict();
			bool bRet = true;
			int nRet = 0;
			// The resource type enum is cast to the int the call takes; bResult in the answer
			// chooses between the printer's defaults and the fallbacks below.
			ServiceLocator.Printer.GetDefaultPrinterResourceList(_iotid, (int)PrinterResourceCommonModel.PRINTER_RESOURCE_TYPE.STOCK, result => {
				bRet = result.Get<bool>("bResult");
				nRet = result.Get<int>("nDetail");
				if (bRet)
				{	// 取得成功
					_distItem.StockName					=InternationalPreference.Current.getCurrentDatedString();
					_distItem.StockComment				= string.Empty;
					_distItem.PrtRecVersion				= result.Get<string>("PrtRecVersion");				// 印刷認識制度バージョン
                    _distItem.PaperLengthValue			= result.Get<uint>("PaperLengthValue");				// 用紙サイズ縦値
                    _distItem.PaperWidthValue			= result.Get<uint>("PaperWidthValue");				// 用紙サイズ横値
                    _distItem.PinHole					= result.Get<bool>("PinHole");						// ピンホール設定
                    _distItem.SetSheetNum				= result.Get<uint>("SetSheetNum");					// 何枚ごとに折るか
                    _distItem.InjectionSeparator		= result.Get<uint>("InjectionSeparator");			// 投入区切り枚数
                    _distItem.CueSignal					= result.Get<uint>("CueSignal");					// キュー信号制御方式
                    // CoatingMaterial is optional in the answer. When it is absent, the item's
                    // current value is left as it is, so Get is never asked for a missing key.
                    if (result.Contains("CoatingMaterial")) {
                        _distItem.CoatingMaterial		= result.Get<uint>("CoatingMaterial");				// PS版塗工面設定
                    }
                    // The printer reports the use flags as bool, while the item stores them as
                    // uint, so true becomes 1 and false 0. The Is*_Outside and Is*_Inside
                    // properties later test these flags against zero.
                    _distItem.PrePrintUse				= result.Get<bool>("PrePrintUse") ? (uint)1 : (uint)0;			// レジ印使用
                    _distItem.RegistMarkUse				= result.Get<bool>("RegistMarkUse") ? (uint)1 : (uint)0;		// 位置合わせマーク使用
                    _distItem.RegistMark_HorSize1		= result.Get<uint>("RegistMark_HorSize1");			// 位置合わせマーク水平サイズ１
                    _distItem.RegistMark_VerSize1		= result.Get<uint>("RegistMark_VerSize1");			// 位置合わせマーク垂直サイズ１
                    _distItem.RegistMark_HorPos1		= result.Get<uint>("RegistMark_HorPos1");			// 位置合わせマーク水平位置１
                    _distItem.RegistMark_VerPos1		= result.Get<uint>("RegistMark_VerPos1");			// 位置合わせマーク垂直位置１
                    _distItem.RegistMark_HorSize2		= result.Get<uint>("RegistMark_HorSize2");			// 位置合わせマーク水平サイズ２
                    _distItem.RegistMark_VerSize2		= result.Get<uint>("RegistMark_VerSize2");			// 位置合わせマーク垂直サイズ２
                    _distItem.RegistMark_HorPos2		= result.Get<uint>("RegistMark_HorPos2");			// 位置合わせマーク水平位置２
                    _distItem.RegistMark_VerPos2		= result.Get<uint>("RegistMark_VerPos2");			// 位置合わせマーク垂直位置２
                    _distItem.RegistMark_SameSide1		= result.Get<bool>("RegistMark_SameSide1");			// 位置合わせマーク 綴じ代側と同じ面指定
                    _distItem.TomboMarkUse				= result.Get<bool>("TomboMarkUse") ? (uint)1 : (uint)0;			// トンボ使用
                    _distItem.TomboMark_HorPos1			= result.Get<uint>("TomboMark_HorPos1");			// トンボ水平位置１
                    _distItem.TomboMark_VerPos1			= result.Get<uint>("TomboMark_VerPos1");			// トンボ垂直位置１
                    _distItem.TomboMark_HorPos2			= result.Get<uint>("TomboMark_HorPos2");			// トンボ水平位置２
                    _distItem.TomboMark_VerPos2			= result.Get<uint>("TomboMark_VerPos2");			// トンボ垂直位置２
                    _distItem.TomboMark_SameSide1		= result.Get<bool>("TomboMark_SameSide1");			// トンボマーク 綴じ代側と同じ面指定
                    _distItem.VerifyCodeUse				= result.Get<bool>("VerifyCodeUse") ? (uint)1 : (uint)0;		// 照合用コード使用
                    _distItem.VerifyCode_HorPos1		= result.Get<uint>("VerifyCode_HorPos1");			// 照合用コード水平位置１
                    _distItem.VerifyCode_VerPos1		= result.Get<uint>("VerifyCode_VerPos1");			// 照合用コード垂直位置１
                    _distItem.VerifyCode_HorPos2		= result.Get<uint>("VerifyCode_HorPos2");			// 照合用コード水平位置２
                    _distItem.VerifyCode_VerPos2		= result.Get<uint>("VerifyCode_VerPos2");			// 照合用コード垂直位置２
                    _distItem.VerifyCode_SameSide1		= result.Get<bool>("VerifyCode_SameSide1");			// 照合用コード 綴じ代側と同じ面指定
                    _distItem.PageNumberUse				= result.Get<bool>("PageNumberUse") ? (uint)1 : (uint)0;		// ページ番号使用
                    _distItem.PageNumber_HorPos1		= result.Get<uint>("PageNumber_HorPos1");			// 号バー水平位置１
                    _distItem.PageNumber_VerPos1		= result.Get<uint>("PageNumber_VerPos1");			// 号バー垂直位置１
                    _distItem.PageNumber_HorPos2		= result.Get<uint>("PageNumber_HorPos2");			// 号バー水平位置２
                    _distItem.PageNumber_VerPos2		= result.Get<uint>("PageNumber_VerPos2");			// 号バー垂直位置２
                    _distItem.PageNumber_SameSide1		= result.Get<bool>("PageNumber_SameSide1");			// ページ番号 綴じ代側と同じ面指定
				}
				else {
					// Fallback defaults used when the printer cannot supply them. The paper size
					// 172800 by 216000 shows in Load as whole parts 12 and 15 with sub-parts 0
					// (172800 / 14400 = 12, 216000 / 14400 = 15). Since 172800 = 24 × 7200, the
					// PinHole value of true here passes Apply's pin-hole length check.
					_distItem.StockName					= InternationalPreference.Current.getCurrentDatedString();
					_distItem.StockComment				= "";
					_distItem.PrtRecVersion				= "1.0";
					_distItem.PaperLengthValue			= 172800;
					_distItem.PaperWidthValue			= 216000;
					_distItem.PinHole					= true;
					_distItem.SetSheetNum				= 20;
					_distItem.InjectionSeparator		= 8;
					_distItem.CueSignal					= 1;
					_distItem.CoatingMaterial			= 0;
					_distItem.PrePrintUse				= (uint)0;
					// Registration marks, trim marks and page numbers start on, and the verify
					// code starts off. With SameSide1 false for all of them, each enabled mark
					// reports both its Outside and Inside property as true.
					_distItem.RegistMarkUse				= (uint)1;
					_distItem.RegistMark_HorSize1		= 2856;
					_distItem.RegistMark_VerSize1		= 1152;
					_distItem.RegistMark_HorPos1		= 8520;
					_distItem.RegistMark_VerPos1		= 0;
					_distItem.RegistMark_HorSize2		= 2856;
					_distItem.RegistMark_VerSize2		= 1152;
					_distItem.RegistMark_HorPos2		= 8520;
					_distItem.RegistMark_VerPos2		= 0;
					_distItem.RegistMark_SameSide1		= false;
					_distItem.TomboMarkUse				= (uint)1;
					_distItem.TomboMark_HorPos1			= 8520;
					_distItem.TomboMark_VerPos1			= 28800;
					_distItem.TomboMark_HorPos2			= 8520;
					_distItem.TomboMark_VerPos2			= 28800;
					_distItem.TomboMark_SameSide1		= false;
					_distItem.VerifyCodeUse				= (uint)0;
					_distItem.VerifyCode_HorPos1		= 8520;
					_distItem.VerifyCode_VerPos1		= 16992;
					_distItem.VerifyCode_HorPos2		= 8520;
					_distItem.VerifyCode_VerPos2		= 16992;
					_distItem.VerifyCode_SameSide1		= false;
					_distItem.PageNumberUse				= (uint)1;
					_distItem.PageNumber_HorPos1		= 8520;
					_distItem.PageNumber_VerPos1		= 43200;
					_distItem.PageNumber_HorPos2		= 8520;
					_distItem.PageNumber_VerPos2		= 43200;
					_distItem.PageNumber_SameSide1		= false;
				}

				// Reached on both branches, so the caller cannot tell printer defaults from
				// fallbacks.
				completed(true);
			});
		}
		/// <summary>
		/// Whole part of the paper length, held as a string for binding. Setting it parses both
		/// halves and stores length = whole × 14400 + sub × 14400 / 6 into PaperLengthValue; whole
		/// 11 and sub 3 give 158400 + 7200 = 165600. Only PaperSizeLength_Int is announced, so
		/// bindings on PaperLengthValue are not told of the new length.
		/// </summary>
		public string PaperSizeLength_Int
		{
			get { return Get<string>("PaperSizeLength_Int"); }

			set 
			{
				if (this.PaperSizeLength_Int != value)
				{
					Set<string>("PaperSizeLength_Int", value);
					// UInt32.Parse throws FormatException for empty or non-digit text and
					// OverflowException for a negative number, so the setter expects digits only.
					// The multiplication is unchecked uint arithmetic, so a whole part of 298262
					// or more wraps past UInt32.MaxValue.
					UInt32 _StaticValue = UInt32.Parse(value);
					UInt32 _NolderValue = UInt32.Parse( Get<string>("PaperSizeLength_Num"));
					UInt32 _Parameter	= _StaticValue * 14400 +((_NolderValue * 14400) / 6);
					Set<uint>("PaperLengthValue", _Parameter);
					OnPropertyChanged("PaperSizeLength_Int");
				}
			}
		}
		/// <summary>
		/// Sub-part of the length in sixths of 14400, so each step is 2400; Load derives it as
		/// (length % 14400) / 2400, giving 0 to 5. Setting it recombines with the stored whole
		/// part: whole 12 and sub 5 give 172800 + 12000 = 184800.
		/// </summary>
		public string PaperSizeLength_Num
		{
			get { return Get<string>("PaperSizeLength_Num"); }

			set 
			{
				if (this.PaperSizeLength_Num != value)
				{
					Set<string>("PaperSizeLength_Num", value);
					uint _NolderValue	= uint.Parse(value);
					uint _StaticValue	= uint.Parse( Get<string>("PaperSizeLength_Int"));
					uint _Parameter		= (_StaticValue * 14400) + (_NolderValue * 14400 / 6);
					// Writes the combined length straight into _modifiedDict, the dictionary Apply
					// merges last, so the new length reaches the printer through the merged list.
					_modifiedDict.Set<uint>("PaperLengthValue", _Parameter);
					OnPropertyChanged("PaperSizeLength_Num");
				}
			}
		}
    }

}
