/*
 * Keeps the client's remembered per-user choices in one lazily built instance that every screen
 * reaches through Current or Product. Each ordinary property is a thin pair over the base class's
 * string-keyed indexer. The getter casts the stored object back to the property's type, and the
 * setter stores the value under the same key, which is always the property's own name. Most
 * resource kinds come as a ClientFolder, ServerFolder and Source triple: the two folders start as
 * null and Source as "Client". The four locale and format properties keep no slot here and pass
 * straight through to InternationalPreference.Current.
 */
using System.Windows;
using TalviTec.PPSP.Foundation.Attrs;
using TalviTec.PPSP.Foundation.Settings;

namespace TalviTec.PPSP.Framework
{
    /// <summary>
    /// アプリケーションの設定値（各画面で最後に選択したフォルダや値など）。
    /// ServiceSettings と同様に IsolatedStorageSettings に保存され、既定値は DefaultValue で指定する。
    /// 言語・日時表示・単位・数値フォーマットは InternationalPreference に委ねる。
    /// </summary>
    public class AppSettings : ApplicationSettingsBase
    {
        /// <summary>
        /// The one shared instance; it stays null until Current is first read, and only that getter
        /// assigns it.
        /// </summary>
        private static AppSettings _current;

        /// <summary>
        /// Private, so Current is the only way to obtain an instance and every screen works on the
        /// same stored values.
        /// </summary>
        private AppSettings()
        {
        }

        public static AppSettings Current
        {
            get
            {
                // On the first read _current is null and a new instance is built; each later read
                // finds and returns that same object, so two reads are equal by reference.
                var ret = _current ?? new AppSettings();
                _current = ret;
                return ret;
            }
        }

        /// <summary>
        /// 製品ごとの設定。この製品では Current と同じもの。
        /// </summary>
        public static AppSettings Product
        {
            // Returns the very object that Current gives, so a value written through Product is
            // read back through Current, and the other way round.
            get { return Current; }
        }

        /// <summary>
        /// マイ設定に表示する項目（クラス名のカンマ区切り）。未設定は "DefaultValue"。
        /// </summary>
        [DefaultValue("DefaultValue")]
        public string MySettings
        {
            // The cast needs the slot to hold a string or null; a value of another type stored
            // under "MySettings" would make this read throw InvalidCastException.
            get { return (string)this["MySettings"]; }
            // Writes under the same key the getter reads; the two key strings must stay equal.
            set { this["MySettings"] = value; }
        }

        public string CurrentLocale
        {
            // Nothing is kept in this class's store: each read asks
            // InternationalPreference.Current anew, so a locale changed there shows here at once,
            // with no copy to fall out of step.
            get { return InternationalPreference.Current.CurrentLocale; }
            // Writing passes the value on unchanged; whether it is kept for later runs depends on
            // InternationalPreference, not on this class.
            set { InternationalPreference.Current.CurrentLocale = value; }
        }

        public string CurrentDateFormat
        {
            // Same pass-through as CurrentLocale; it needs no DefaultValue attribute, since no
            // slot here is read.
            get { return InternationalPreference.Current.CurrentDateFormat; }
            set { InternationalPreference.Current.CurrentDateFormat = value; }
        }

        public string CurrentUnit
        {
            // Pass-through to InternationalPreference.Current, like the other three locale and
            // format properties.
            get { return InternationalPreference.Current.CurrentUnit; }
            set { InternationalPreference.Current.CurrentUnit = value; }
        }

        public string CurrentNumFormat
        {
            // None of the four pass-through properties writes to this class's store.
            get { return InternationalPreference.Current.CurrentNumFormat; }
            set { InternationalPreference.Current.CurrentNumFormat = value; }
        }

        /// <summary>
        /// 統計モード選択の表示。CustomerAdmin の時だけ表示する。
        /// </summary>
        [DefaultValue(Visibility.Collapsed)]
        public Visibility IsShowStatMode
        {
            // Unboxing to Visibility needs the slot to hold a Visibility value; it reads Collapsed
            // until another value is stored.
            get { return (Visibility)this["IsShowStatMode"]; }
            set { this["IsShowStatMode"] = value; }
        }

        /// <summary>
        /// CEStatMode and CurrentStatMode are separate slots that both start at 1; writing one
        /// leaves the other as it was.
        /// </summary>
        [DefaultValue(1)]
        public int CEStatMode
        {
            // (int) unboxes, so the slot must hold a boxed int exactly; a boxed long or short
            // under this key would make the read throw InvalidCastException.
            get { return (int)this["CEStatMode"]; }
            // The setter boxes the int, which is the form the getter's unboxing accepts.
            set { this["CEStatMode"] = value; }
        }

        /// <summary>
        /// ClearPattern opens the first of many ClientFolder, ServerFolder and Source triples; both
        /// folders read null until one is chosen, so code that builds a path from them must expect
        /// null.
        /// </summary>
        [DefaultValue(null)]
        public string ClearPatternClientFolder
        {
            get { return (string)this["ClearPatternClientFolder"]; }
            set { this["ClearPatternClientFolder"] = value; }
        }

        [DefaultValue(null)]
        public string ClearPatternServerFolder
        {
            get { return (string)this["ClearPatternServerFolder"]; }
            set { this["ClearPatternServerFolder"] = value; }
        }

        /// <summary>
        /// The default is the text "Client"; as a plain string, any other text is stored without a
        /// check, so readers compare it with the exact text they expect.
        /// </summary>
        [DefaultValue("Client")]
        public string ClearPatternSource
        {
            get { return (string)this["ClearPatternSource"]; }
            set { this["ClearPatternSource"] = value; }
        }

        /// <summary>
        /// Client and server folders are separate slots, so switching Source back and forth keeps
        /// the folder last chosen on each side.
        /// </summary>
        [DefaultValue(null)]
        public string CmykInputProfClientFolder
        {
            get { return (string)this["CmykInputProfClientFolder"]; }
            set { this["CmykInputProfClientFolder"] = value; }
        }

        [DefaultValue(null)]
        public string CmykInputProfServerFolder
        {
            get { return (string)this["CmykInputProfServerFolder"]; }
            set { this["CmykInputProfServerFolder"] = value; }
        }

        [DefaultValue("Client")]
        public string CmykInputProfSource
        {
            get { return (string)this["CmykInputProfSource"]; }
            set { this["CmykInputProfSource"] = value; }
        }

        /// <summary>
        /// Like every folder slot here, the path is stored as given, with no check that the folder
        /// exists.
        /// </summary>
        [DefaultValue(null)]
        public string ColorPatchClientFolder
        {
            get { return (string)this["ColorPatchClientFolder"]; }
            set { this["ColorPatchClientFolder"] = value; }
        }

        [DefaultValue(null)]
        public string ColorPatchServerFolder
        {
            get { return (string)this["ColorPatchServerFolder"]; }
            set { this["ColorPatchServerFolder"] = value; }
        }

        [DefaultValue("Client")]
        public string ColorPatchSource
        {
            get { return (string)this["ColorPatchSource"]; }
            set { this["ColorPatchSource"] = value; }
        }

        /// <summary>
        /// The three ColorReplaceProf slots are independent: setting Source does not clear or check
        /// either folder.
        /// </summary>
        [DefaultValue(null)]
        public string ColorReplaceProfClientFolder
        {
            get { return (string)this["ColorReplaceProfClientFolder"]; }
            set { this["ColorReplaceProfClientFolder"] = value; }
        }

        [DefaultValue(null)]
        public string ColorReplaceProfServerFolder
        {
            get { return (string)this["ColorReplaceProfServerFolder"]; }
            set { this["ColorReplaceProfServerFolder"] = value; }
        }

        [DefaultValue("Client")]
        public string ColorReplaceProfSource
        {
            get { return (string)this["ColorReplaceProfSource"]; }
            set { this["ColorReplaceProfSource"] = value; }
        }

        /// <summary>
        /// Starts at 1, the same default as CEStatMode, though this class never copies one into the
        /// other.
        /// </summary>
        [DefaultValue(1)]
        public int CurrentStatMode
        {
            get { return (int)this["CurrentStatMode"]; }
            set { this["CurrentStatMode"] = value; }
        }

        /// <summary>
        /// CustomNote and Note further down are distinct triples; a folder set for one is not seen
        /// by the other.
        /// </summary>
        [DefaultValue(null)]
        public string CustomNoteClientFolder
        {
            get { return (string)this["CustomNoteClientFolder"]; }
            set { this["CustomNoteClientFolder"] = value; }
        }

        [DefaultValue(null)]
        public string CustomNoteServerFolder
        {
            get { return (string)this["CustomNoteServerFolder"]; }
            set { this["CustomNoteServerFolder"] = value; }
        }

        [DefaultValue("Client")]
        public string CustomNoteSource
        {
            get { return (string)this["CustomNoteSource"]; }
            set { this["CustomNoteSource"] = value; }
        }

        /// <summary>
        /// Each triple stands alone; a folder chosen for DensityAdjust is not offered to any other
        /// triple by this class.
        /// </summary>
        [DefaultValue(null)]
        public string DensityAdjustClientFolder
        {
            get { return (string)this["DensityAdjustClientFolder"]; }
            set { this["DensityAdjustClientFolder"] = value; }
        }

        [DefaultValue(null)]
        public string DensityAdjustServerFolder
        {
            get { return (string)this["DensityAdjustServerFolder"]; }
            set { this["DensityAdjustServerFolder"] = value; }
        }

        [DefaultValue("Client")]
        public string DensityAdjustSource
        {
            get { return (string)this["DensityAdjustSource"]; }
            set { this["DensityAdjustSource"] = value; }
        }

        /// <summary>
        /// This DeviceLinkColor group keeps a path and a data name for each side instead of a
        /// folder triple, and it has no Source slot of its own; all four start as null.
        /// </summary>
        [DefaultValue(null)]
        public string DeviceLinkColorClientPath
        {
            get { return (string)this["DeviceLinkColorClientPath"]; }
            set { this["DeviceLinkColorClientPath"] = value; }
        }

        [DefaultValue(null)]
        public string DeviceLinkColorDataClientName
        {
            get { return (string)this["DeviceLinkColorDataClientName"]; }
            set { this["DeviceLinkColorDataClientName"] = value; }
        }

        [DefaultValue(null)]
        public string DeviceLinkColorDataServerName
        {
            get { return (string)this["DeviceLinkColorDataServerName"]; }
            set { this["DeviceLinkColorDataServerName"] = value; }
        }

        [DefaultValue(null)]
        public string DeviceLinkColorServerPath
        {
            get { return (string)this["DeviceLinkColorServerPath"]; }
            set { this["DeviceLinkColorServerPath"] = value; }
        }

        /// <summary>
        /// The input and output file reference triples are kept apart, so the same folder has to be
        /// stored in both to be remembered for both.
        /// </summary>
        [DefaultValue(null)]
        public string DeviceLinkInputFileReferenceClientFolder
        {
            get { return (string)this["DeviceLinkInputFileReferenceClientFolder"]; }
            set { this["DeviceLinkInputFileReferenceClientFolder"] = value; }
        }

        [DefaultValue(null)]
        public string DeviceLinkInputFileReferenceServerFolder
        {
            get { return (string)this["DeviceLinkInputFileReferenceServerFolder"]; }
            set { this["DeviceLinkInputFileReferenceServerFolder"] = value; }
        }

        [DefaultValue("Client")]
        public string DeviceLinkInputFileReferenceSource
        {
            get { return (string)this["DeviceLinkInputFileReferenceSource"]; }
            set { this["DeviceLinkInputFileReferenceSource"] = value; }
        }

        [DefaultValue(null)]
        public string DeviceLinkOutputFileReferenceClientFolder
        {
            get { return (string)this["DeviceLinkOutputFileReferenceClientFolder"]; }
            set { this["DeviceLinkOutputFileReferenceClientFolder"] = value; }
        }

        [DefaultValue(null)]
        public string DeviceLinkOutputFileReferenceServerFolder
        {
            get { return (string)this["DeviceLinkOutputFileReferenceServerFolder"]; }
            set { this["DeviceLinkOutputFileReferenceServerFolder"] = value; }
        }

        [DefaultValue("Client")]
        public string DeviceLinkOutputFileReferenceSource
        {
            get { return (string)this["DeviceLinkOutputFileReferenceSource"]; }
            set { this["DeviceLinkOutputFileReferenceSource"] = value; }
        }

        /// <summary>
        /// DeviceLinkProf has a full triple of its own beside the two DeviceLink file reference
        /// triples; all three Sources start as "Client" independently.
        /// </summary>
        [DefaultValue(null)]
        public string DeviceLinkProfClientFolder
        {
            get { return (string)this["DeviceLinkProfClientFolder"]; }
            set { this["DeviceLinkProfClientFolder"] = value; }
        }

        [DefaultValue(null)]
        public string DeviceLinkProfServerFolder
        {
            get { return (string)this["DeviceLinkProfServerFolder"]; }
            set { this["DeviceLinkProfServerFolder"] = value; }
        }

        [DefaultValue("Client")]
        public string DeviceLinkProfSource
        {
            get { return (string)this["DeviceLinkProfSource"]; }
            set { this["DeviceLinkProfSource"] = value; }
        }

        /// <summary>
        /// The default is the string "1", not a number; the getter casts to string, so storing an
        /// int here would make reads throw.
        /// </summary>
        [DefaultValue("1")]
        public string DeviceLinkSourceType
        {
            get { return (string)this["DeviceLinkSourceType"]; }
            set { this["DeviceLinkSourceType"] = value; }
        }

        /// <summary>
        /// Before any write, the reader sees Source "Client" together with a null ClientFolder, so
        /// the client side is chosen with no folder yet.
        /// </summary>
        [DefaultValue(null)]
        public string FormClientFolder
        {
            get { return (string)this["FormClientFolder"]; }
            set { this["FormClientFolder"] = value; }
        }

        [DefaultValue(null)]
        public string FormServerFolder
        {
            get { return (string)this["FormServerFolder"]; }
            set { this["FormServerFolder"] = value; }
        }

        [DefaultValue("Client")]
        public string FormSource
        {
            get { return (string)this["FormSource"]; }
            set { this["FormSource"] = value; }
        }

        /// <summary>
        /// The HighDefinitionMesDevice pair keeps a value and a name in two slots, both null until
        /// chosen; setting one does not fill the other.
        /// </summary>
        [DefaultValue(null)]
        public string HighDefinitionMesDevice
        {
            get { return (string)this["HighDefinitionMesDevice"]; }
            set { this["HighDefinitionMesDevice"] = value; }
        }

        [DefaultValue(null)]
        public string HighDefinitionMesDeviceName
        {
            get { return (string)this["HighDefinitionMesDeviceName"]; }
            set { this["HighDefinitionMesDeviceName"] = value; }
        }

        [DefaultValue(null)]
        public string HighDefinitionPrintChartType
        {
            get { return (string)this["HighDefinitionPrintChartType"]; }
            set { this["HighDefinitionPrintChartType"] = value; }
        }

        /// <summary>
        /// HighDefinitionProFile is a triple, while HighDefinitionReturnProFile below is a single
        /// string slot with no side and no Source.
        /// </summary>
        [DefaultValue(null)]
        public string HighDefinitionProFileClientFolder
        {
            get { return (string)this["HighDefinitionProFileClientFolder"]; }
            set { this["HighDefinitionProFileClientFolder"] = value; }
        }

        [DefaultValue(null)]
        public string HighDefinitionProFileServerFolder
        {
            get { return (string)this["HighDefinitionProFileServerFolder"]; }
            set { this["HighDefinitionProFileServerFolder"] = value; }
        }

        [DefaultValue("Client")]
        public string HighDefinitionProFileSource
        {
            get { return (string)this["HighDefinitionProFileSource"]; }
            set { this["HighDefinitionProFileSource"] = value; }
        }

        [DefaultValue(null)]
        public string HighDefinitionReturnProFile
        {
            get { return (string)this["HighDefinitionReturnProFile"]; }
            set { this["HighDefinitionReturnProFile"] = value; }
        }

        /// <summary>
        /// (bool) unboxing needs a boxed bool; it reads false until true is stored.
        /// </summary>
        [DefaultValue(false)]
        public bool HighDefinitionStep3ButtonEnable
        {
            get { return (bool)this["HighDefinitionStep3ButtonEnable"]; }
            set { this["HighDefinitionStep3ButtonEnable"] = value; }
        }

        /// <summary>
        /// Other Imposition slots sit between this folder and its Source further down, which still
        /// defaults to "Client".
        /// </summary>
        [DefaultValue(null)]
        public string ImpositionClientFolder
        {
            get { return (string)this["ImpositionClientFolder"]; }
            set { this["ImpositionClientFolder"] = value; }
        }

        /// <summary>
        /// Display and settings modes are strings that start as null, so a reader must choose its
        /// own mode when none was saved.
        /// </summary>
        [DefaultValue(null)]
        public string ImpositionDisplayMode
        {
            get { return (string)this["ImpositionDisplayMode"]; }
            set { this["ImpositionDisplayMode"] = value; }
        }

        [DefaultValue(null)]
        public string ImpositionPropsSettingMode
        {
            get { return (string)this["ImpositionPropsSettingMode"]; }
            set { this["ImpositionPropsSettingMode"] = value; }
        }

        [DefaultValue(null)]
        public string ImpositionServerFolder
        {
            get { return (string)this["ImpositionServerFolder"]; }
            set { this["ImpositionServerFolder"] = value; }
        }

        /// <summary>
        /// Reads false until set; unlike the folder strings, it can never be null.
        /// </summary>
        [DefaultValue(false)]
        public bool ImpositionShowPageSize
        {
            get { return (bool)this["ImpositionShowPageSize"]; }
            set { this["ImpositionShowPageSize"] = value; }
        }

        [DefaultValue("Client")]
        public string ImpositionSource
        {
            get { return (string)this["ImpositionSource"]; }
            set { this["ImpositionSource"] = value; }
        }

        /// <summary>
        /// Starts false; on the same instance, a stored true reads back as true until false is
        /// stored.
        /// </summary>
        [DefaultValue(false)]
        public bool IsStandaloneMode
        {
            get { return (bool)this["IsStandaloneMode"]; }
            set { this["IsStandaloneMode"] = value; }
        }

        /// <summary>
        /// Null until a template is remembered; a reader must treat null as no previous choice.
        /// </summary>
        [DefaultValue(null)]
        public string JobLoaderLastTemplate
        {
            get { return (string)this["JobLoaderLastTemplate"]; }
            set { this["JobLoaderLastTemplate"] = value; }
        }

        /// <summary>
        /// Null until a tab is stored, so a reader must fall back to its own first tab.
        /// </summary>
        [DefaultValue(null)]
        public string JobPropFirstTab
        {
            get { return (string)this["JobPropFirstTab"]; }
            set { this["JobPropFirstTab"] = value; }
        }

        /// <summary>
        /// Reading before any write gives false from the attribute, the same as the other bool
        /// slots.
        /// </summary>
        [DefaultValue(false)]
        public bool JobPropMemoryPreState
        {
            get { return (bool)this["JobPropMemoryPreState"]; }
            set { this["JobPropMemoryPreState"] = value; }
        }

        /// <summary>
        /// Each getter in a triple reads its own key only; no property here derives one slot from
        /// another.
        /// </summary>
        [DefaultValue(null)]
        public string LcdsClientFolder
        {
            get { return (string)this["LcdsClientFolder"]; }
            set { this["LcdsClientFolder"] = value; }
        }

        [DefaultValue(null)]
        public string LcdsServerFolder
        {
            get { return (string)this["LcdsServerFolder"]; }
            set { this["LcdsServerFolder"] = value; }
        }

        [DefaultValue("Client")]
        public string LcdsSource
        {
            get { return (string)this["LcdsSource"]; }
            set { this["LcdsSource"] = value; }
        }

        [DefaultValue(null)]
        public string NormalizerClientFolder
        {
            get { return (string)this["NormalizerClientFolder"]; }
            set { this["NormalizerClientFolder"] = value; }
        }

        [DefaultValue(null)]
        public string NormalizerServerFolder
        {
            get { return (string)this["NormalizerServerFolder"]; }
            set { this["NormalizerServerFolder"] = value; }
        }

        [DefaultValue("Client")]
        public string NormalizerSource
        {
            get { return (string)this["NormalizerSource"]; }
            set { this["NormalizerSource"] = value; }
        }

        [DefaultValue(null)]
        public string NoteClientFolder
        {
            get { return (string)this["NoteClientFolder"]; }
            set { this["NoteClientFolder"] = value; }
        }

        [DefaultValue(null)]
        public string NoteServerFolder
        {
            get { return (string)this["NoteServerFolder"]; }
            set { this["NoteServerFolder"] = value; }
        }

        [DefaultValue("Client")]
        public string NoteSource
        {
            get { return (string)this["NoteSource"]; }
            set { this["NoteSource"] = value; }
        }

        /// <summary>
        /// The longest keys follow the same rule as the short ones: the indexer text equals the
        /// property name character for character.
        /// </summary>
        [DefaultValue(null)]
        public string OutputCreationFileSelectClientFolder
        {
            get { return (string)this["OutputCreationFileSelectClientFolder"]; }
            set { this["OutputCreationFileSelectClientFolder"] = value; }
        }

        [DefaultValue(null)]
        public string OutputCreationFileSelectServerFolder
        {
            get { return (string)this["OutputCreationFileSelectServerFolder"]; }
            set { this["OutputCreationFileSelectServerFolder"] = value; }
        }

        [DefaultValue("Client")]
        public string OutputCreationFileSelectSource
        {
            get { return (string)this["OutputCreationFileSelectSource"]; }
            set { this["OutputCreationFileSelectSource"] = value; }
        }

        /// <summary>
        /// OutputMesDeviceName and OutputMesDeviceValue form a name and value pair like the
        /// HighDefinitionMesDevice pair but stored apart from it, so choosing one pair does not set
        /// the other.
        /// </summary>
        [DefaultValue(null)]
        public string OutputMesDeviceName
        {
            get { return (string)this["OutputMesDeviceName"]; }
            set { this["OutputMesDeviceName"] = value; }
        }

        [DefaultValue(null)]
        public string OutputMesDeviceValue
        {
            get { return (string)this["OutputMesDeviceValue"]; }
            set { this["OutputMesDeviceValue"] = value; }
        }

        /// <summary>
        /// The chart type is text that starts as null, like HighDefinitionPrintChartType but in a
        /// separate slot.
        /// </summary>
        [DefaultValue(null)]
        public string OutputPrintChartType
        {
            get { return (string)this["OutputPrintChartType"]; }
            set { this["OutputPrintChartType"] = value; }
        }

        [DefaultValue(null)]
        public string OutputProFileClientFolder
        {
            get { return (string)this["OutputProFileClientFolder"]; }
            set { this["OutputProFileClientFolder"] = value; }
        }

        [DefaultValue(null)]
        public string OutputProFileServerFolder
        {
            get { return (string)this["OutputProFileServerFolder"]; }
            set { this["OutputProFileServerFolder"] = value; }
        }

        [DefaultValue("Client")]
        public string OutputProFileSource
        {
            get { return (string)this["OutputProFileSource"]; }
            set { this["OutputProFileSource"] = value; }
        }

        /// <summary>
        /// OutputProf is a different triple from OutputProFile above; the names differ only in
        /// "ile", and each has its own three keys.
        /// </summary>
        [DefaultValue(null)]
        public string OutputProfClientFolder
        {
            get { return (string)this["OutputProfClientFolder"]; }
            set { this["OutputProfClientFolder"] = value; }
        }

        [DefaultValue(null)]
        public string OutputProfServerFolder
        {
            get { return (string)this["OutputProfServerFolder"]; }
            set { this["OutputProfServerFolder"] = value; }
        }

        [DefaultValue("Client")]
        public string OutputProfSource
        {
            get { return (string)this["OutputProfSource"]; }
            set { this["OutputProfSource"] = value; }
        }

        /// <summary>
        /// The key text matches the property name as spelled; getter and setter must keep the same
        /// text, or a value written could not be read back.
        /// </summary>
        [DefaultValue(null)]
        public string OutputRenfencePath
        {
            get { return (string)this["OutputRenfencePath"]; }
            set { this["OutputRenfencePath"] = value; }
        }

        /// <summary>
        /// Like HighDefinitionStep3ButtonEnable, this reads false until true is stored.
        /// </summary>
        [DefaultValue(false)]
        public bool OutputStep2ButtonEnable
        {
            get { return (bool)this["OutputStep2ButtonEnable"]; }
            set { this["OutputStep2ButtonEnable"] = value; }
        }

        [DefaultValue(null)]
        public string PDFPreflightClientFolder
        {
            get { return (string)this["PDFPreflightClientFolder"]; }
            set { this["PDFPreflightClientFolder"] = value; }
        }

        [DefaultValue(null)]
        public string PDFPreflightServerFolder
        {
            get { return (string)this["PDFPreflightServerFolder"]; }
            set { this["PDFPreflightServerFolder"] = value; }
        }

        [DefaultValue("Client")]
        public string PDFPreflightSource
        {
            get { return (string)this["PDFPreflightSource"]; }
            set { this["PDFPreflightSource"] = value; }
        }

        [DefaultValue(null)]
        public string PaginationClientFolder
        {
            get { return (string)this["PaginationClientFolder"]; }
            set { this["PaginationClientFolder"] = value; }
        }

        [DefaultValue(null)]
        public string PaginationServerFolder
        {
            get { return (string)this["PaginationServerFolder"]; }
            set { this["PaginationServerFolder"] = value; }
        }

        [DefaultValue("Client")]
        public string PaginationSource
        {
            get { return (string)this["PaginationSource"]; }
            set { this["PaginationSource"] = value; }
        }

        /// <summary>
        /// Both palette slots are strings that start as null; whatever text is stored comes back as
        /// it was.
        /// </summary>
        [DefaultValue(null)]
        public string PalettePaperTray
        {
            get { return (string)this["PalettePaperTray"]; }
            set { this["PalettePaperTray"] = value; }
        }

        [DefaultValue(null)]
        public string PalettePrintAndSave
        {
            get { return (string)this["PalettePrintAndSave"]; }
            set { this["PalettePrintAndSave"] = value; }
        }

        [DefaultValue(null)]
        public string PaperSizeClientFolder
        {
            get { return (string)this["PaperSizeClientFolder"]; }
            set { this["PaperSizeClientFolder"] = value; }
        }

        [DefaultValue(null)]
        public string PaperSizeServerFolder
        {
            get { return (string)this["PaperSizeServerFolder"]; }
            set { this["PaperSizeServerFolder"] = value; }
        }

        [DefaultValue("Client")]
        public string PaperSizeSource
        {
            get { return (string)this["PaperSizeSource"]; }
            set { this["PaperSizeSource"] = value; }
        }

        /// <summary>
        /// The default is the text "0", not the number; like DeviceLinkSourceType, it must be
        /// stored as a string.
        /// </summary>
        [DefaultValue("0")]
        public string PreferencesColorMode
        {
            get { return (string)this["PreferencesColorMode"]; }
            set { this["PreferencesColorMode"] = value; }
        }

        /// <summary>
        /// The printer is kept as text that starts as null; unlike ColorMode and ProfileValue, it
        /// has no non-null default.
        /// </summary>
        [DefaultValue(null)]
        public string PreferencesPrinter
        {
            get { return (string)this["PreferencesPrinter"]; }
            set { this["PreferencesPrinter"] = value; }
        }

        [DefaultValue(null)]
        public string PreferencesProfileText
        {
            get { return (string)this["PreferencesProfileText"]; }
            set { this["PreferencesProfileText"] = value; }
        }

        /// <summary>
        /// ProfileText starts as null while ProfileValue starts as "DEFAULT", so the pair differs
        /// until both are written together.
        /// </summary>
        [DefaultValue("DEFAULT")]
        public string PreferencesProfileValue
        {
            get { return (string)this["PreferencesProfileValue"]; }
            set { this["PreferencesProfileValue"] = value; }
        }

        /// <summary>
        /// Starts at 200; any int is stored as given, with no range check, so 0 or a negative value
        /// comes back unchanged.
        /// </summary>
        [DefaultValue(200)]
        public int RIVImageResolution
        {
            get { return (int)this["RIVImageResolution"]; }
            set { this["RIVImageResolution"] = value; }
        }

        /// <summary>
        /// Both colors are kept as strings and start as null; this class does not parse or check
        /// them.
        /// </summary>
        [DefaultValue(null)]
        public string RIVNavigatorBorderColor
        {
            get { return (string)this["RIVNavigatorBorderColor"]; }
            set { this["RIVNavigatorBorderColor"] = value; }
        }

        [DefaultValue(null)]
        public string RIVPreviewBackgroundColor
        {
            get { return (string)this["RIVPreviewBackgroundColor"]; }
            set { this["RIVPreviewBackgroundColor"] = value; }
        }

        /// <summary>
        /// Export and import keep separate triples, so a folder used to export a set does not
        /// become the default for importing one.
        /// </summary>
        [DefaultValue(null)]
        public string ResourceSetExportClientFolder
        {
            get { return (string)this["ResourceSetExportClientFolder"]; }
            set { this["ResourceSetExportClientFolder"] = value; }
        }

        [DefaultValue(null)]
        public string ResourceSetExportServerFolder
        {
            get { return (string)this["ResourceSetExportServerFolder"]; }
            set { this["ResourceSetExportServerFolder"] = value; }
        }

        [DefaultValue("Client")]
        public string ResourceSetExportSource
        {
            get { return (string)this["ResourceSetExportSource"]; }
            set { this["ResourceSetExportSource"] = value; }
        }

        [DefaultValue(null)]
        public string ResourceSetImportClientFolder
        {
            get { return (string)this["ResourceSetImportClientFolder"]; }
            set { this["ResourceSetImportClientFolder"] = value; }
        }

        [DefaultValue(null)]
        public string ResourceSetImportServerFolder
        {
            get { return (string)this["ResourceSetImportServerFolder"]; }
            set { this["ResourceSetImportServerFolder"] = value; }
        }

        [DefaultValue("Client")]
        public string ResourceSetImportSource
        {
            get { return (string)this["ResourceSetImportSource"]; }
            set { this["ResourceSetImportSource"] = value; }
        }

        /// <summary>
        /// RgbInputProf mirrors CmykInputProf with its own three slots, so the two input profile
        /// kinds remember their folders apart.
        /// </summary>
        [DefaultValue(null)]
        public string RgbInputProfClientFolder
        {
            get { return (string)this["RgbInputProfClientFolder"]; }
            set { this["RgbInputProfClientFolder"] = value; }
        }

        [DefaultValue(null)]
        public string RgbInputProfServerFolder
        {
            get { return (string)this["RgbInputProfServerFolder"]; }
            set { this["RgbInputProfServerFolder"] = value; }
        }

        [DefaultValue("Client")]
        public string RgbInputProfSource
        {
            get { return (string)this["RgbInputProfSource"]; }
            set { this["RgbInputProfSource"] = value; }
        }

        /// <summary>
        /// File name and folder are separate slots; setting one leaves the other as it was.
        /// </summary>
        [DefaultValue(null)]
        public string SaveHighDefinitionFile
        {
            get { return (string)this["SaveHighDefinitionFile"]; }
            set { this["SaveHighDefinitionFile"] = value; }
        }

        [DefaultValue(null)]
        public string SaveHighDefinitionFolderPath
        {
            get { return (string)this["SaveHighDefinitionFolderPath"]; }
            set { this["SaveHighDefinitionFolderPath"] = value; }
        }

        /// <summary>
        /// The Output file and folder pair works the same way, apart from the HighDefinition pair.
        /// </summary>
        [DefaultValue(null)]
        public string SaveOutputFile
        {
            get { return (string)this["SaveOutputFile"]; }
            set { this["SaveOutputFile"] = value; }
        }

        [DefaultValue(null)]
        public string SaveOutputFolderPath
        {
            get { return (string)this["SaveOutputFolderPath"]; }
            set { this["SaveOutputFolderPath"] = value; }
        }

        /// <summary>
        /// Starts at 0; as an int slot, it follows the same unboxing rule as CEStatMode.
        /// </summary>
        [DefaultValue(0)]
        public int SpotColorPreferencesIntent
        {
            get { return (int)this["SpotColorPreferencesIntent"]; }
            set { this["SpotColorPreferencesIntent"] = value; }
        }

        /// <summary>
        /// StockLibCf is one more independent triple; its Source can be "Client" while another
        /// triple's Source holds something else.
        /// </summary>
        [DefaultValue(null)]
        public string StockLibCfClientFolder
        {
            get { return (string)this["StockLibCfClientFolder"]; }
            set { this["StockLibCfClientFolder"] = value; }
        }

        [DefaultValue(null)]
        public string StockLibCfServerFolder
        {
            get { return (string)this["StockLibCfServerFolder"]; }
            set { this["StockLibCfServerFolder"] = value; }
        }

        [DefaultValue("Client")]
        public string StockLibCfSource
        {
            get { return (string)this["StockLibCfSource"]; }
            set { this["StockLibCfSource"] = value; }
        }

        /// <summary>
        /// The default is one string, "1,1", with a comma inside; splitting it into values is up to
        /// the reader.
        /// </summary>
        [DefaultValue("1,1")]
        public string SummaryColumnSetting
        {
            get { return (string)this["SummaryColumnSetting"]; }
            set { this["SummaryColumnSetting"] = value; }
        }

        /// <summary>
        /// Null until a filter type is chosen; SummaryColumnSetting beside it is the only slot here
        /// with a comma-separated default.
        /// </summary>
        [DefaultValue(null)]
        public string SummaryFilterType
        {
            get { return (string)this["SummaryFilterType"]; }
            set { this["SummaryFilterType"] = value; }
        }

        /// <summary>
        /// The Trapping, UserRegistmark, UserTrc and Watermark triples follow the same pattern: two
        /// folders that start as null and a Source that starts as "Client".
        /// </summary>
        [DefaultValue(null)]
        public string TrappingClientFolder
        {
            get { return (string)this["TrappingClientFolder"]; }
            set { this["TrappingClientFolder"] = value; }
        }

        [DefaultValue(null)]
        public string TrappingServerFolder
        {
            get { return (string)this["TrappingServerFolder"]; }
            set { this["TrappingServerFolder"] = value; }
        }

        [DefaultValue("Client")]
        public string TrappingSource
        {
            get { return (string)this["TrappingSource"]; }
            set { this["TrappingSource"] = value; }
        }

        [DefaultValue(null)]
        public string UserRegistmarkClientFolder
        {
            get { return (string)this["UserRegistmarkClientFolder"]; }
            set { this["UserRegistmarkClientFolder"] = value; }
        }

        [DefaultValue(null)]
        public string UserRegistmarkServerFolder
        {
            get { return (string)this["UserRegistmarkServerFolder"]; }
            set { this["UserRegistmarkServerFolder"] = value; }
        }

        [DefaultValue("Client")]
        public string UserRegistmarkSource
        {
            get { return (string)this["UserRegistmarkSource"]; }
            set { this["UserRegistmarkSource"] = value; }
        }

        [DefaultValue(null)]
        public string UserTrcClientFolder
        {
            get { return (string)this["UserTrcClientFolder"]; }
            set { this["UserTrcClientFolder"] = value; }
        }

        [DefaultValue(null)]
        public string UserTrcServerFolder
        {
            get { return (string)this["UserTrcServerFolder"]; }
            set { this["UserTrcServerFolder"] = value; }
        }

        [DefaultValue("Client")]
        public string UserTrcSource
        {
            get { return (string)this["UserTrcSource"]; }
            set { this["UserTrcSource"] = value; }
        }

        [DefaultValue(null)]
        public string WatermarkClientFolder
        {
            get { return (string)this["WatermarkClientFolder"]; }
            set { this["WatermarkClientFolder"] = value; }
        }

        [DefaultValue(null)]
        public string WatermarkServerFolder
        {
            get { return (string)this["WatermarkServerFolder"]; }
            set { this["WatermarkServerFolder"] = value; }
        }

        /// <summary>
        /// As with every triple, Source is only text; nothing here checks that it names a side
        /// whose folder is set.
        /// </summary>
        [DefaultValue("Client")]
        public string WatermarkSource
        {
            get { return (string)this["WatermarkSource"]; }
            set { this["WatermarkSource"] = value; }
        }
    }
}
