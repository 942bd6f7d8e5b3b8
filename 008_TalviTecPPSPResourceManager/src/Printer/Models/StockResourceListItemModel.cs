/*
 * Turns one printer stock record, delivered as a PropDict of key/value items, into a flat,
 * bindable list-item model. The constructor walks the items once, matches each key by its exact
 * name to a property and unboxes the value into it. It then derives a locale-dependent display
 * name and comment from the same record. PropsDict keeps the record itself, and the PaperWidth and
 * PaperLength getters write their converted text back into it on every read. DisplayName,
 * DisplayComment and PropsDict raise change notifications; the plain auto-properties do not, so UI
 * bindings see their values only as they stand when the item is first bound.
 */
using System;
using System.Resources;
using TalviTec.PPSP.Foundation.Localizability;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Printer.Models
{
    /// <summary>
    /// Most members hold one field of the record as it was read. Several text companions, such as
    /// PaperTypeName, PaperSize, PaperCoatName, PaperColorName and the other *Name properties, have
    /// no matching case in the constructor. They stay null unless other code assigns them.
    /// </summary>
    public class StockResourceListItemModel : ItemModel
    {
        /// <summary>
        /// Default of eight zero entries, used when the record carries no "TrayNumber" key. A
        /// record that does carry one replaces this array with whatever array it holds, of any
        /// length.
        /// </summary>
        private int[] _TrayNumber = new [] {0, 0, 0, 0, 0, 0, 0, 0};
        public string PrtRecVersion { get; set; }
        public string StockName { get; set; }
        public string PaperFileName { get; set; }
        public uint PaperSizeId { get; set; }
        public uint PaperWidthValue { get; set; }
        /// <summary>
        /// Display text for the width. The raw PaperWidthValue is cast to int, which in the default
        /// unchecked context wraps values above int.MaxValue to negatives, and then passed to
        /// ConvertCepToUi.
        /// </summary>
        public string PaperWidth
        {
            get
            {
                // A side effect of reading: the converted text is stored in PropsDict under
                // "PaperWidth" before it is returned. The conversion runs once for the store and
                // once more for the return value.
                PropsDict.Set("PaperWidth", InternationalPreference.Current.ConvertCepToUi((int)PaperWidthValue, 2));
                return InternationalPreference.Current.ConvertCepToUi((int)PaperWidthValue, 2);
            }
        }
        public uint PaperLengthValue { get; set; }
        /// <summary>
        /// Works the same way as PaperWidth, but for PaperLengthValue. Reading it stores the
        /// converted text under "PaperLength" in PropsDict.
        /// </summary>
        public string PaperLength
        {
            get
            {
                PropsDict.Set("PaperLength", InternationalPreference.Current.ConvertCepToUi((int)PaperLengthValue, 2));
                return InternationalPreference.Current.ConvertCepToUi((int)PaperLengthValue, 2);
            }
        }
        public string PaperSize { get; set; }
        public uint StockSizeUnit { get; set; }
        public uint PrePrintUse { get; set; }
        public string PaperPrePrintString { get; set; }
        public int CalibType { get; set; }
        public string CalibName { get; set; }
        public int FileDateTimeValue { get; set; }
        /// <summary>
        /// Filled straight from the record's "FileDateTime" string. Nothing here derives it from
        /// FileDateTimeValue, so the two values are read independently.
        /// </summary>
        public string FileDateTime { get; set; }
        public DateTime LastUpdate { get; set; }
        public string StockComment { get; set; }
        public uint PaperType { get; set; }
        public string PaperTypeName { get; set; }
        public string PaperTypeCustom { get; set; }
        public uint PaperPinHole { get; set; }
        public string PaperPinHoleName { get; set; }
        public int PaperCoat { get; set; }
        public string PaperCoatName { get; set; }
        public uint PaperCoatType { get; set; }
        public string PaperCoatTypeName { get; set; }
        public uint PaperNum { get; set; }
        public string PaperNumName { get; set; }
        public uint PaperColor { get; set; }
        public string PaperColorName { get; set; }
        public string PaperColorCustom { get; set; }
        public uint PaperGsm { get; set; }
        public uint PaperGsmRange { get; set; }
        public string PaperGsmRangeName { get; set; }
        public uint TabbedType { get; set; }
        /// <summary>
        /// Read-only text for TabbedType. The uint is cast through int to the COMM_MEDIA_TABBED
        /// enum and then handed to EnumUtility.GetString. A value with no defined enum member is
        /// still cast, because C# enum casts do not check the value.
        /// </summary>
        public string TabbedTypeString
        {
            get
            {
                return EnumUtility.GetString((CommonInfoEnum.COMM_MEDIA_TABBED)(int)TabbedType, null);
            }
        }
        public uint PaperGrain { get; set; }
        public string PaperGrainName { get; set; }
        public uint PaperGloss { get; set; }
        public string PaperGlossName { get; set; }
        /// <summary>
        /// The setter stores the array reference it receives and makes no copy. When the
        /// constructor assigns the record's array, later changes made through either reference
        /// affect both.
        /// </summary>
        public int[] TrayNumber { get { return _TrayNumber; } set { _TrayNumber = value; } }
        public string TrayName { get; set; }
        public uint TraySelect { get; set; }
        public bool bCheckIcon { get; set; }
        private string _CheckIcon = "";
        /// <summary>
        /// Starts as an empty string rather than null. Nothing in this file sets it from the
        /// record, unlike bCheckIcon.
        /// </summary>
        public string CheckIcon { get { return _CheckIcon; } set { _CheckIcon = value; } }
        public bool PinHole { get; set; }
        public uint SetSheetNum { get; set; }
        public uint InjectionSeparator { get; set; }
        public uint CueSignal { get; set; }
        public uint CoatingMaterial { get; set; }
        public uint ConductorType { get; set; }
        public uint PrintSpeedMode { get; set; }
        public uint RegistMarkUse { get; set; }
        public uint MarkType { get; set; }
        public uint PrintSide_TOF { get; set; }
        public uint PrintSide_ROF { get; set; }
        public uint HorizonPos_TOF { get; set; }
        public uint HorizonPos_ROF { get; set; }
        public uint VerticlePos_TOF { get; set; }
        public uint VerticlePos_ROF { get; set; }
        public uint HorizonSize_TOF { get; set; }
        public uint VerticleSize_TOF { get; set; }
        public uint DuplexMark_HorizonPos { get; set; }
        public uint DuplexMark_VerticlePos { get; set; }
        public uint RegistMark_HorSize1 { get; set; }
        public uint RegistMark_HorSize2 { get; set; }
        public uint RegistMark_VerSize1 { get; set; }
        public uint RegistMark_VerSize2 { get; set; }
        public uint RegistMark_HorPos1 { get; set; }
        public uint RegistMark_HorPos2 { get; set; }
        public uint RegistMark_VerPos1 { get; set; }
        public uint RegistMark_VerPos2 { get; set; }
        public bool RegistMark_SameSide1 { get; set; }
        public uint TomboMarkUse { get; set; }
        public uint TomboMark_HorPos1 { get; set; }
        public uint TomboMark_HorPos2 { get; set; }
        public uint TomboMark_VerPos1 { get; set; }
        public uint TomboMark_VerPos2 { get; set; }
        public bool TomboMark_SameSide1 { get; set; }
        public uint VerifyCodeUse { get; set; }
        public uint VerifyCode_HorPos1 { get; set; }
        public uint VerifyCode_HorPos2 { get; set; }
        public uint VerifyCode_VerPos1 { get; set; }
        public uint VerifyCode_VerPos2 { get; set; }
        public bool VerifyCode_SameSide1 { get; set; }
        public uint PageNumberUse { get; set; }
        public uint PageNumber_HorPos1 { get; set; }
        public uint PageNumber_HorPos2 { get; set; }
        public uint PageNumber_VerPos1 { get; set; }
        public uint PageNumber_VerPos2 { get; set; }
        public bool PageNumber_SameSide1 { get; set; }
        public uint PaperOrientation { get; set; }
        public uint PaperSizeUnit { get; set; }
        public string alignmentProfile { get; set; }
        public string dFinProfile { get; set; }
        public uint secondTransVoltSide1 { get; set; }
        public uint secondTransVoltSide2 { get; set; }
        public uint secondTransVRForSPSide1 { get; set; }
        public uint secondTransVRForSPSide2 { get; set; }
        public uint secondTransVSNForSPSide1 { get; set; }
        public uint secondTransVSNForSPSide2 { get; set; }
        public uint fuserTemperature { get; set; }
        public uint dPSimpStraightDefault { get; set; }
        public uint dPSimpStraightTableA { get; set; }
        public uint dPSimpStraightTableB { get; set; }
        public uint dPSimpStraightTableC { get; set; }
        public uint dPSimpStraight { get; set; }
        public uint dPSimpInvertDefault { get; set; }
        public uint dPSimpInvertTableA { get; set; }
        public uint dPSimpInvertTableB { get; set; }
        public uint dPSimpInvertTableC { get; set; }
        public uint dPSimpInvert { get; set; }
        public uint dPDuplexDefault { get; set; }
        public uint dPDuplexTableA { get; set; }
        public uint dPDuplexTableB { get; set; }
        public uint dPDuplexTableC { get; set; }
        public uint dPDuplex { get; set; }
        public uint airAssistMode { get; set; }
        public uint stockByNameOnly { get; set; }
        public uint multiFeedDetection { get; set; }
        public uint alignerNipPressure { get; set; }
        public uint airHeater { get; set; }
        public uint paperTypeMismatchDetection { get; set; }
        public uint regiLoopAdjustment { get; set; }
        public uint paperTailEdgeAdjustment { get; set; }
        public uint transportSpeedAdjustment { get; set; }

        /// <summary>
        /// Starts as a fresh PropDict. If the record passed to the constructor has a null item
        /// list, this default is kept.
        /// </summary>
        private PropDict _propsDict = new PropDict();
        // Model change request data set
        public PropDict PropsDict
        {
            get { return _propsDict; }
            // Every assignment raises the change notification, including the one the constructor
            // makes. Any listeners already attached are told about it.
            set
            {
                _propsDict = value;
                OnPropertyChanged("PropsDict");
            }
        }

        // display name varys by locale via language switch.
        // need this to be redrawn after language switch.
        private string _displayName = string.Empty;
        public string DisplayName
        {
            get { return _displayName; }
            set
            {
                _displayName = value;
                OnPropertyChanged("DisplayName");
            }
        }

        private string _displayComment = string.Empty;
        public string DisplayComment
        {
            get { return _displayComment; }
            set
            {
                _displayComment = value;
                OnPropertyChanged("DisplayComment");
            }
        }
        public uint preGateRoll { get; set; }
        /// <summary>
        /// Builds the item from one record. It copies each recognised key into its property,
        /// ignores unknown keys, and then computes the localized name and comment. If the same key
        /// appears twice, the later item overwrites the earlier one, because the loop simply
        /// assigns again.
        /// </summary>
        public StockResourceListItemModel(PropDict props)
        {
            // With no item list there is nothing to read. The object keeps its defaults: an empty
            // PropsDict, null strings, zero numbers, empty DisplayName and DisplayComment, and the
            // eight-zero TrayNumber array.
            if (props.item == null) return;
            // Kept as the change-request set. The PaperWidth and PaperLength getters later write
            // into this same PropsDict.
            PropsDict = props;    //レコード　List Get
            foreach (var item in props.item)
            {
                // Key matching is exact and case-sensitive. For example, "stockname" would match
                // no case and be ignored silently.
                switch (item.key)
                {
                    case "PrtRecVersion":
                        PrtRecVersion = (string)item.val;
                        break;
                    case "StockName":
                        StockName = (string)item.val;
                        break;
                    case "PaperFileName":
                        PaperFileName = (string)item.val;
                        break;
                    case "PaperSizeId":
                        // The casts here are unboxing conversions, so each boxed value must have
                        // exactly the target type. For example, a "PaperSizeId" value boxed as int
                        // rather than uint throws InvalidCastException and ends the constructor
                        // part-way through.
                        PaperSizeId = (uint)item.val;
                        break;
                    case "PaperWidthValue":
                        PaperWidthValue = (uint)item.val;
                        break;
                    case "PaperLengthValue":
                        PaperLengthValue = (uint)item.val;
                        break;
                    case "FileDateTimeValue":
                        FileDateTimeValue = (int)item.val;
                        break;
                    case "FileDateTime":
                        FileDateTime = (string)item.val;
                        break;
                    case "LastUpdate":
                        // An unboxing cast to DateTime. A null value here throws
                        // NullReferenceException, whereas the (string) casts simply accept null.
                        LastUpdate = (DateTime)item.val;
                        break;
                    case "StockComment":
                        StockComment = (string)item.val;
                        break;
                    case "CalibType":
                        CalibType = (int)item.val;
                        break;
                    case "CalibName":
                        CalibName = (string)item.val;
                        break;
                    case "TrayNumber":
                        // Takes the record's array as it is. Its length is not checked against the
                        // eight-entry default.
                        TrayNumber = (int[])item.val;
                        break;
                    case "TrayName":
                        TrayName = (string)item.val;
                        break;
                    case "TraySelect":
                        TraySelect = (uint)item.val;
                        break;
                    case "bCheckIcon":
                        // Booleans must be boxed bool values. A null or an integer flag throws
                        // InvalidCastException instead of being read as false.
                        bCheckIcon = (bool)item.val;
                        break;
                    case "PaperType":
                        PaperType = (uint)item.val;
                        break;
                    case "PaperTypeCustom":
                        PaperTypeCustom = (string)item.val;
                        break;
                    case "PaperPinHole":
                        PaperPinHole = (uint)item.val;
                        break;
                    case "PaperColor":
                        PaperColor = (uint)item.val;
                        break;
                    case "PaperColorCustom":
                        PaperColorCustom = (string)item.val;
                        break;
                    case "PaperCoat":
                        PaperCoat = (int)item.val;
                        break;
                    case "PaperCoatType":
                        PaperCoatType = (uint)item.val;
                        break;
                    case "TabbedType":
                        TabbedType = (uint)item.val;
                        break;
                    case "PaperNum":
                        PaperNum = (uint)item.val;
                        break;
                    case "PaperGsm":
                        PaperGsm = (uint)item.val;
                        break;
                    case "PaperGsmRange":
                        PaperGsmRange = (uint)item.val;
                        break;
                    case "PaperGloss":
                        PaperGloss = (uint)item.val;
                        break;
                    case "PaperGrain":
                        PaperGrain = (uint)item.val;
                        break;
                    case "StockSizeUnit":
                        StockSizeUnit = (uint)item.val;
                        break;
                    case "PinHole":
                        PinHole = (bool)item.val;
                        break;
                    case "SetSheetNum":
                        SetSheetNum = (uint)item.val;
                        break;
                    case "InjectionSeparator":
                        InjectionSeparator = (uint)item.val;
                        break;
                    case "CueSignal":
                        CueSignal = (uint)item.val;
                        break;
                    case "CoatingMaterial":
                        CoatingMaterial = (uint)item.val;
                        break;
                    case "ConductorType":
                        ConductorType = (uint)item.val;
                        break;
                    case "PrintSpeedMode":
                        PrintSpeedMode = (uint)item.val;
                        break;
                    case "PrePrintUse":
                        PrePrintUse = (uint)item.val;
                        break;
                    case "RegistMarkUse":
                        RegistMarkUse = (uint)item.val;
                        break;
                    case "RegistMark_HorSize1":
                        RegistMark_HorSize1 = (uint)item.val;
                        break;
                    case "RegistMark_HorSize2":
                        RegistMark_HorSize2 = (uint)item.val;
                        break;
                    case "RegistMark_VerSize1":
                        RegistMark_VerSize1 = (uint)item.val;
                        break;
                    case "RegistMark_VerSize2":
                        RegistMark_VerSize2 = (uint)item.val;
                        break;
                    case "RegistMark_HorPos1":
                        RegistMark_HorPos1 = (uint)item.val;
                        break;
                    case "RegistMark_HorPos2":
                        RegistMark_HorPos2 = (uint)item.val;
                        break;
                    case "RegistMark_VerPos1":
                        RegistMark_VerPos1 = (uint)item.val;
                        break;
                    case "RegistMark_VerPos2":
                        RegistMark_VerPos2 = (uint)item.val;
                        break;
                    case "RegistMark_SameSide1":
                        RegistMark_SameSide1 = (bool)item.val;
                        break;
                    case "TomboMarkUse":
                        TomboMarkUse = (uint)item.val;
                        break;
                    case "TomboMark_HorPos1":
                        TomboMark_HorPos1 = (uint)item.val;
                        break;
                    case "TomboMark_HorPos2":
                        TomboMark_HorPos2 = (uint)item.val;
                        break;
                    case "TomboMark_VerPos1":
                        TomboMark_VerPos1 = (uint)item.val;
                        break;
                    case "TomboMark_VerPos2":
                        TomboMark_VerPos2 = (uint)item.val;
                        break;
                    case "TomboMark_SameSide1":
                        TomboMark_SameSide1 = (bool)item.val;
                        break;
                    case "VerifyCodeUse":
                        VerifyCodeUse = (uint)item.val;
                        break;
                    case "VerifyCode_HorPos1":
                        VerifyCode_HorPos1 = (uint)item.val;
                        break;
                    case "VerifyCode_HorPos2":
                        VerifyCode_HorPos2 = (uint)item.val;
                        break;
                    case "VerifyCode_VerPos1":
                        VerifyCode_VerPos1 = (uint)item.val;
                        break;
                    case "VerifyCode_VerPos2":
                        VerifyCode_VerPos2 = (uint)item.val;
                        break;
                    case "VerifyCode_SameSide1":
                        VerifyCode_SameSide1 = (bool)item.val;
                        break;
                    case "PageNumberUse":
                        PageNumberUse = (uint)item.val;
                        break;
                    case "PageNumber_HorPos1":
                        PageNumber_HorPos1 = (uint)item.val;
                        break;
                    case "PageNumber_HorPos2":
                        PageNumber_HorPos2 = (uint)item.val;
                        break;
                    case "PageNumber_VerPos1":
                        PageNumber_VerPos1 = (uint)item.val;
                        break;
                    case "PageNumber_VerPos2":
                        PageNumber_VerPos2 = (uint)item.val;
                        break;
                    case "PageNumber_SameSide1":
                        PageNumber_SameSide1 = (bool)item.val;
                        break;
                    case "MarkType":
                        MarkType = (uint)item.val;
                        break;
                    case "PrintSide_TOF":
                        PrintSide_TOF = (uint)item.val;
                        break;
                    case "PrintSide_ROF":
                        PrintSide_ROF = (uint)item.val;
                        break;
                    case "HorizonPos_TOF":
                        HorizonPos_TOF = (uint)item.val;
                        break;
                    case "HorizonPos_ROF":
                        HorizonPos_ROF = (uint)item.val;
                        break;
                    case "VerticlePos_TOF":
                        VerticlePos_TOF = (uint)item.val;
                        break;
                    case "VerticlePos_ROF":
                        VerticlePos_ROF = (uint)item.val;
                        break;
                    case "HorizonSize_TOF":
                        HorizonSize_TOF = (uint)item.val;
                        break;
                    case "VerticleSize_TOF":
                        VerticleSize_TOF = (uint)item.val;
                        break;
                    case "DuplexMark_HorizonPos":
                        DuplexMark_HorizonPos = (uint)item.val;
                        break;
                    case "DuplexMark_VerticlePos":
                        DuplexMark_VerticlePos = (uint)item.val;
                        break;
                    case "PaperOrientation":
                        PaperOrientation = (uint)item.val;
                        break;
                    case "PaperSizeUnit":
                        PaperSizeUnit = (uint)item.val;
                        break;
                    case "alignmentProfile":
                        alignmentProfile = (string)item.val;
                        break;
                    case "dFinProfile":
                        dFinProfile = (string)item.val;
                        break;
                    case "secondTransVoltSide1":
                        secondTransVoltSide1 = (uint)item.val;
                        break;
                    case "secondTransVoltSide2":
                        secondTransVoltSide2 = (uint)item.val;
                        break;
                    case "secondTransVRForSPSide1":
                        secondTransVRForSPSide1 = (uint)item.val;
                        break;
                    case "secondTransVRForSPSide2":
                        secondTransVRForSPSide2 = (uint)item.val;
                        break;
                    case "secondTransVSNForSPSide1":
                        secondTransVSNForSPSide1 = (uint)item.val;
                        break;
                    case "secondTransVSNForSPSide2":
                        secondTransVSNForSPSide2 = (uint)item.val;
                        break;
                    case "fuserTemperature":
                        fuserTemperature = (uint)item.val;
                        break;
                    case "dPSimpStraightDefault":
                        dPSimpStraightDefault = (uint)item.val;
                        break;
                    case "dPSimpStraightTableA":
                        dPSimpStraightTableA = (uint)item.val;
                        break;
                    case "dPSimpStraightTableB":
                        dPSimpStraightTableB = (uint)item.val;
                        break;
                    case "dPSimpStraightTableC":
                        dPSimpStraightTableC = (uint)item.val;
                        break;
                    case "dPSimpStraight":
                        dPSimpStraight = (uint)item.val;
                        break;
                    case "dPSimpInvertDefault":
                        dPSimpInvertDefault = (uint)item.val;
                        break;
                    case "dPSimpInvertTableA":
                        dPSimpInvertTableA = (uint)item.val;
                        break;
                    case "dPSimpInvertTableB":
                        dPSimpInvertTableB = (uint)item.val;
                        break;
                    case "dPSimpInvertTableC":
                        dPSimpInvertTableC = (uint)item.val;
                        break;
                    case "dPSimpInvert":
                        dPSimpInvert = (uint)item.val;
                        break;
                    case "dPDuplexDefault":
                        dPDuplexDefault = (uint)item.val;
                        break;
                    case "dPDuplexTableA":
                        dPDuplexTableA = (uint)item.val;
                        break;
                    case "dPDuplexTableB":
                        dPDuplexTableB = (uint)item.val;
                        break;
                    case "dPDuplexTableC":
                        dPDuplexTableC = (uint)item.val;
                        break;
                    case "dPDuplex":
                        dPDuplex = (uint)item.val;
                        break;
                    case "airAssistMode":
                        airAssistMode = (uint)item.val;
                        break;
                    case "stockByNameOnly":
                        stockByNameOnly = (uint)item.val;
                        break;
                    case "multiFeedDetection":
                        multiFeedDetection = (uint)item.val;
                        break;
                    case "alignerNipPressure":
                        alignerNipPressure = (uint)item.val;
                        break;
                    case "airHeater":
                        airHeater = (uint)item.val;
                        break;
                    case "paperTypeMismatchDetection":
                        paperTypeMismatchDetection = (uint)item.val;
                        break;
                    case "regiLoopAdjustment":
                        regiLoopAdjustment = (uint)item.val;
                        break;
                    case "paperTailEdgeAdjustment":
                        paperTailEdgeAdjustment = (uint)item.val;
                        break;
                    case "transportSpeedAdjustment":
                        transportSpeedAdjustment = (uint)item.val;
                        break;
                    case "preGateRoll":
                        preGateRoll = (uint)item.val;
                        break;
                }
            }
            // This step runs after the loop on purpose. StockName and StockComment must already
            // hold the record's values, because both are passed as arguments below.
            var tmpl = new Framework.Queue.Models.TemplateItemModel();
            // The localized name comes from the full record plus the raw StockName. Assigning it
            // through the property raises "DisplayName", so bound views redraw.
            DisplayName = tmpl.GetCurrentLocaleName(props, StockName);
            // Works the same way for the comment, using StockComment, and raises "DisplayComment".
            DisplayComment = tmpl.GetCurrentLocaleComment(props, StockComment);
        }
    }
}
