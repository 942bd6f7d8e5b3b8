using System.Windows;

namespace TalviTec.PPSP.Framework
{
    /// <summary>
    /// アプリケーションの設定値（各画面で最後に選択した値など）を保持する。
    /// 値はプロセスの実行中だけ保持される。
    /// 言語・日時表示・単位・数値フォーマットは InternationalPreference に委ねる。
    /// </summary>
    public class AppSettings
    {
        private static AppSettings _current;

        private AppSettings()
        {
            // 統計モードは CustomerAdmin 以外と同じ 1 で始める
            CEStatMode = 1;
            CurrentStatMode = 1;
            IsShowStatMode = Visibility.Collapsed;
        }

        public static AppSettings Current
        {
            get { return _current ?? (_current = new AppSettings()); }
        }

        public string CurrentLocale
        {
            get { return InternationalPreference.Current.CurrentLocale; }
            set { InternationalPreference.Current.CurrentLocale = value; }
        }

        public string CurrentDateFormat
        {
            get { return InternationalPreference.Current.CurrentDateFormat; }
            set { InternationalPreference.Current.CurrentDateFormat = value; }
        }

        public string CurrentUnit
        {
            get { return InternationalPreference.Current.CurrentUnit; }
            set { InternationalPreference.Current.CurrentUnit = value; }
        }

        public string CurrentNumFormat
        {
            get { return InternationalPreference.Current.CurrentNumFormat; }
            set { InternationalPreference.Current.CurrentNumFormat = value; }
        }

        public Visibility IsShowStatMode { get; set; }

        public int CEStatMode { get; set; }
        public string ClearPatternClientFolder { get; set; }
        public string ClearPatternServerFolder { get; set; }
        public string ClearPatternSource { get; set; }
        public string CmykInputProfClientFolder { get; set; }
        public string CmykInputProfServerFolder { get; set; }
        public string CmykInputProfSource { get; set; }
        public string ColorPatchClientFolder { get; set; }
        public string ColorPatchServerFolder { get; set; }
        public string ColorPatchSource { get; set; }
        public string ColorReplaceProfClientFolder { get; set; }
        public string ColorReplaceProfServerFolder { get; set; }
        public string ColorReplaceProfSource { get; set; }
        public int CurrentStatMode { get; set; }
        public string CustomNoteClientFolder { get; set; }
        public string CustomNoteServerFolder { get; set; }
        public string CustomNoteSource { get; set; }
        public string DensityAdjustClientFolder { get; set; }
        public string DensityAdjustServerFolder { get; set; }
        public string DensityAdjustSource { get; set; }
        public string DeviceLinkColorClientPath { get; set; }
        public string DeviceLinkColorDataClientName { get; set; }
        public string DeviceLinkColorDataServerName { get; set; }
        public string DeviceLinkColorServerPath { get; set; }
        public string DeviceLinkInputFileReferenceClientFolder { get; set; }
        public string DeviceLinkInputFileReferenceServerFolder { get; set; }
        public string DeviceLinkInputFileReferenceSource { get; set; }
        public string DeviceLinkOutputFileReferenceClientFolder { get; set; }
        public string DeviceLinkOutputFileReferenceServerFolder { get; set; }
        public string DeviceLinkOutputFileReferenceSource { get; set; }
        public string DeviceLinkProfClientFolder { get; set; }
        public string DeviceLinkProfServerFolder { get; set; }
        public string DeviceLinkProfSource { get; set; }
        public string DeviceLinkSourceType { get; set; }
        public string FormClientFolder { get; set; }
        public string FormServerFolder { get; set; }
        public string FormSource { get; set; }
        public string HighDefinitionMesDevice { get; set; }
        public string HighDefinitionMesDeviceName { get; set; }
        public string HighDefinitionPrintChartType { get; set; }
        public string HighDefinitionProFileClientFolder { get; set; }
        public string HighDefinitionProFileServerFolder { get; set; }
        public string HighDefinitionProFileSource { get; set; }
        public string HighDefinitionReturnProFile { get; set; }
        public bool HighDefinitionStep3ButtonEnable { get; set; }
        public string ImpositionClientFolder { get; set; }
        public string ImpositionDisplayMode { get; set; }
        public string ImpositionPropsSettingMode { get; set; }
        public string ImpositionServerFolder { get; set; }
        public bool ImpositionShowPageSize { get; set; }
        public string ImpositionSource { get; set; }
        public bool IsStandaloneMode { get; set; }
        public string JobLoaderLastTemplate { get; set; }
        public string JobPropFirstTab { get; set; }
        public bool JobPropMemoryPreState { get; set; }
        public string LcdsClientFolder { get; set; }
        public string LcdsServerFolder { get; set; }
        public string LcdsSource { get; set; }
        public string NormalizerClientFolder { get; set; }
        public string NormalizerServerFolder { get; set; }
        public string NormalizerSource { get; set; }
        public string NoteClientFolder { get; set; }
        public string NoteServerFolder { get; set; }
        public string NoteSource { get; set; }
        public string OutputCreationFileSelectClientFolder { get; set; }
        public string OutputCreationFileSelectServerFolder { get; set; }
        public string OutputCreationFileSelectSource { get; set; }
        public string OutputMesDeviceName { get; set; }
        public string OutputMesDeviceValue { get; set; }
        public string OutputPrintChartType { get; set; }
        public string OutputProFileClientFolder { get; set; }
        public string OutputProFileServerFolder { get; set; }
        public string OutputProFileSource { get; set; }
        public string OutputProfClientFolder { get; set; }
        public string OutputProfServerFolder { get; set; }
        public string OutputProfSource { get; set; }
        public string OutputRenfencePath { get; set; }
        public bool OutputStep2ButtonEnable { get; set; }
        public string PDFPreflightClientFolder { get; set; }
        public string PDFPreflightServerFolder { get; set; }
        public string PDFPreflightSource { get; set; }
        public string PaginationClientFolder { get; set; }
        public string PaginationServerFolder { get; set; }
        public string PaginationSource { get; set; }
        public string PalettePaperTray { get; set; }
        public string PalettePrintAndSave { get; set; }
        public string PaperSizeClientFolder { get; set; }
        public string PaperSizeServerFolder { get; set; }
        public string PaperSizeSource { get; set; }
        public string PreferencesColorMode { get; set; }
        public string PreferencesPrinter { get; set; }
        public string PreferencesProfileText { get; set; }
        public string PreferencesProfileValue { get; set; }
        public int RIVImageResolution { get; set; }
        public string RIVNavigatorBorderColor { get; set; }
        public string RIVPreviewBackgroundColor { get; set; }
        public string ResourceSetExportClientFolder { get; set; }
        public string ResourceSetExportServerFolder { get; set; }
        public string ResourceSetExportSource { get; set; }
        public string ResourceSetImportClientFolder { get; set; }
        public string ResourceSetImportServerFolder { get; set; }
        public string ResourceSetImportSource { get; set; }
        public string RgbInputProfClientFolder { get; set; }
        public string RgbInputProfServerFolder { get; set; }
        public string RgbInputProfSource { get; set; }
        public string SaveHighDefinitionFile { get; set; }
        public string SaveHighDefinitionFolderPath { get; set; }
        public string SaveOutputFile { get; set; }
        public string SaveOutputFolderPath { get; set; }
        public int SpotColorPreferencesIntent { get; set; }
        public string StockLibCfClientFolder { get; set; }
        public string StockLibCfServerFolder { get; set; }
        public string StockLibCfSource { get; set; }
        public string SummaryColumnSetting { get; set; }
        public string SummaryFilterType { get; set; }
        public string TrappingClientFolder { get; set; }
        public string TrappingServerFolder { get; set; }
        public string TrappingSource { get; set; }
        public string UserRegistmarkClientFolder { get; set; }
        public string UserRegistmarkServerFolder { get; set; }
        public string UserRegistmarkSource { get; set; }
        public string UserTrcClientFolder { get; set; }
        public string UserTrcServerFolder { get; set; }
        public string UserTrcSource { get; set; }
        public string WatermarkClientFolder { get; set; }
        public string WatermarkServerFolder { get; set; }
        public string WatermarkSource { get; set; }
    }
}
