namespace TalviTec.PPSP.PrintService {
    using System;
    
    
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {

        public event System.EventHandler<deleteFontDiskCompletedEventArgs> deleteFontDiskCompleted;

        public event System.EventHandler<getFontDownloadModeCompletedEventArgs> getFontDownloadModeCompleted;

        public event System.EventHandler<startFontDownloadModeCompletedEventArgs> startFontDownloadModeCompleted;

        public event System.EventHandler<stopFontDownloadModeCompletedEventArgs> stopFontDownloadModeCompleted;

        public event System.EventHandler<updateFontListCompletedEventArgs> updateFontListCompleted;

        public event System.EventHandler<getHostIDCompletedEventArgs> getHostIDCompleted;

        public event System.EventHandler<getPackageListCompletedEventArgs> getPackageListCompleted;

        public event System.EventHandler<getOptionListCompletedEventArgs> getOptionListCompleted;

        public event System.EventHandler<getLicenseFileListCompletedEventArgs> getLicenseFileListCompleted;

        public event System.EventHandler<installFromFileCompletedEventArgs> installFromFileCompleted;

        public event System.EventHandler<installFromDirectInputCompletedEventArgs> installFromDirectInputCompleted;

        public event System.EventHandler<uninstallCompletedEventArgs> uninstallCompleted;

        public event System.EventHandler<getDestinationListCompletedEventArgs> getDestinationListCompleted;

        public event System.EventHandler<addFtpServerCompletedEventArgs> addFtpServerCompleted;

        public event System.EventHandler<addWinShareFolderCompletedEventArgs> addWinShareFolderCompleted;

        public event System.EventHandler<editFtpServerCompletedEventArgs> editFtpServerCompleted;

        public event System.EventHandler<editWinShareFolderCompletedEventArgs> editWinShareFolderCompleted;

        public event System.EventHandler<deleteFtpServerCompletedEventArgs> deleteFtpServerCompleted;

        public event System.EventHandler<deleteWinShareFolderCompletedEventArgs> deleteWinShareFolderCompleted;

        public event System.EventHandler<getMountDestListCompletedEventArgs> getMountDestListCompleted;

        public event System.EventHandler<mountDestinationCompletedEventArgs> mountDestinationCompleted;

        public event System.EventHandler<unmountDestinationCompletedEventArgs> unmountDestinationCompleted;

        public event System.EventHandler<getDirCompletedEventArgs> getDirCompleted;

        public event System.EventHandler<getFontListCompletedEventArgs> getFontListCompleted;
    }
}
