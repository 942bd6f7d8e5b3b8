namespace TalviTec.PPSP.PrintService {
    using System;
    using System.Diagnostics;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        
        /// <remarks/>
        public event System.EventHandler<PaperSizeListCopyCompletedEventArgs> PaperSizeListCopyCompleted;

        /// <remarks/>
        public event System.EventHandler<PaperSizeListMultiCopyCompletedEventArgs> PaperSizeListMultiCopyCompleted;

        /// <remarks/>
        public event System.EventHandler<PaperSizeListExportCompletedEventArgs> PaperSizeListExportCompleted;

        /// <remarks/>
        public event System.EventHandler<PaperSizeListImportCompletedEventArgs> PaperSizeListImportCompleted;

        /// <remarks/>
        public event System.EventHandler<PaperSizeMoveFileCompletedEventArgs> PaperSizeMoveFileCompleted;

        /// <remarks/>
        public event System.EventHandler<printJobCompletedEventArgs> printJobCompleted;

        /// <remarks/>
        public event System.EventHandler<faultJobRecoveryCompletedEventArgs> faultJobRecoveryCompleted;

        /// <remarks/>
        public event System.EventHandler<readyPrintCompletedEventArgs> readyPrintCompleted;

        /// <remarks/>
        public event System.EventHandler<printCompletedEventArgs> printCompleted;

        /// <remarks/>
        public event System.EventHandler<cancelPrintJobCompletedEventArgs> cancelPrintJobCompleted;

        /// <remarks/>
        public event System.EventHandler<deletePrintJobCompletedEventArgs> deletePrintJobCompleted;

        /// <remarks/>
        public event System.EventHandler<getThumbnailEditPropDataCompletedEventArgs> getThumbnailEditPropDataCompleted;

        /// <remarks/>
        public event System.EventHandler<saveThumbnailEditPropDataCompletedEventArgs> saveThumbnailEditPropDataCompleted;

        /// <remarks/>
        public event System.EventHandler<getBlankSheetInsertAndEditDataCompletedEventArgs> getBlankSheetInsertAndEditDataCompleted;

        /// <remarks/>
        public event System.EventHandler<createThumbnailImageCompletedEventArgs> createThumbnailImageCompleted;

        /// <remarks/>
        public event System.EventHandler<cancelCreateThumbnailImageCompletedEventArgs> cancelCreateThumbnailImageCompleted;

        /// <remarks/>
        public event System.EventHandler<getCreateThumbnailImageSettingsCompletedEventArgs> getCreateThumbnailImageSettingsCompleted;

        /// <remarks/>
        public event System.EventHandler<getCreatedThumbnailImagePageCompletedEventArgs> getCreatedThumbnailImagePageCompleted;

        /// <remarks/>
        public event System.EventHandler<getExistThumbnailImagePageCompletedEventArgs> getExistThumbnailImagePageCompleted;

        /// <remarks/>
        public event System.EventHandler<getLayoutPropsDataCompletedEventArgs> getLayoutPropsDataCompleted;

        /// <remarks/>
        public event System.EventHandler<getImpositionLayoutCompletedEventArgs> getImpositionLayoutCompleted;

        /// <remarks/>
        public event System.EventHandler<getFinishedSizeCompletedEventArgs> getFinishedSizeCompleted;

        /// <remarks/>
        public event System.EventHandler<getImpositionSheetLayoutCompletedEventArgs> getImpositionSheetLayoutCompleted;
    }
}
