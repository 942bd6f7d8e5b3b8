/*
 * Declares the completion events on the partial WCF client PrintServicePortTypeClient, one event
 * for each service call in the file, folder, message, event and error groups. Each event carries
 * its own strongly typed CompletedEventArgs. The class derives from System.ServiceModel.ClientBase
 * of PrintServicePortType and also implements that contract. Compiler warning 1591, for public
 * members without XML documentation, is switched off for this file and restored at its end.
 */
#pragma warning disable 1591

namespace TalviTec.PPSP.PrintService {
    using System.Xml.Serialization;
    using System;
    
    
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        
        /// <summary>
        /// Handlers receive the client as sender and the call-specific args; a handler attached
        /// after an event has been raised does not receive that earlier raise.
        /// </summary>
        public event System.EventHandler<getFolderListCompletedEventArgs> getFolderListCompleted;
        
        public event System.EventHandler<getFileListCompletedEventArgs> getFileListCompleted;
        
        /// <summary>
        /// The V167 folder and file events are separate from getFolderListCompleted and
        /// getFileListCompleted, so a handler on one does not see completions of the other.
        /// </summary>
        public event System.EventHandler<getFolderListV167CompletedEventArgs> getFolderListV167Completed;
        
        public event System.EventHandler<getFileListV167CompletedEventArgs> getFileListV167Completed;
        
        public event System.EventHandler<removeTempFolderCompletedEventArgs> removeTempFolderCompleted;
        
        public event System.EventHandler<getImageDecodePixelSizeCompletedEventArgs> getImageDecodePixelSizeCompleted;
        
        /// <summary>
        /// Completion of the network-folder listing call; connect and disconnect each have their
        /// own event below.
        /// </summary>
        public event System.EventHandler<getNetworkFolderListCompletedEventArgs> getNetworkFolderListCompleted;
        
        public event System.EventHandler<connectNetworkFolderCompletedEventArgs> connectNetworkFolderCompleted;
        
        public event System.EventHandler<disconnectNetworkFolderCompletedEventArgs> disconnectNetworkFolderCompleted;
        
        public event System.EventHandler<getMsgLogCompletedEventArgs> getMsgLogCompleted;
        
        public event System.EventHandler<removeFilesCompletedEventArgs> removeFilesCompleted;
        
        public event System.EventHandler<exportFilesCompletedEventArgs> exportFilesCompleted;
        
        public event System.EventHandler<getNextEventsCompletedEventArgs> getNextEventsCompleted;
        
        public event System.EventHandler<getNextRemoteStatusEventsCompletedEventArgs> getNextRemoteStatusEventsCompleted;
        
        /// <summary>
        /// Reply messages and error replies complete through two distinct events, so a listener
        /// interested in both must subscribe to each.
        /// </summary>
        public event System.EventHandler<sendReplyMessageCompletedEventArgs> sendReplyMessageCompleted;
        
        public event System.EventHandler<sendErrorReplyCompletedEventArgs> sendErrorReplyCompleted;
        
        public event System.EventHandler<getReplyMessageListCompletedEventArgs> getReplyMessageListCompleted;
        
        public event System.EventHandler<getExistingConsoleLogEventsCompletedEventArgs> getExistingConsoleLogEventsCompleted;
        
        /// <summary>
        /// Error listing and the three reset calls each raise a separate event; subscribing to one
        /// reset event does not cover the others.
        /// </summary>
        public event System.EventHandler<requestErrorListCompletedEventArgs> requestErrorListCompleted;
        
        public event System.EventHandler<resetDeviceErrorCompletedEventArgs> resetDeviceErrorCompleted;
        
        public event System.EventHandler<resetTaskErrorCompletedEventArgs> resetTaskErrorCompleted;
        
        public event System.EventHandler<resetAllErrorCompletedEventArgs> resetAllErrorCompleted;
        
        /// <summary>
        /// Completion event for the EnumFunc call, whose reply DummyOperation checks.
        /// </summary>
        public event System.EventHandler<dummyEnumFuncCompletedEventArgs> dummyEnumFuncCompleted;
        
        /// <summary>
        /// Tint curve list completion, the reply GetReadTintCurveListOperation unpacks.
        /// </summary>
        public event System.EventHandler<getReadTintCurveListCompletedEventArgs> getReadTintCurveListCompleted;

    }
}

#pragma warning restore 1591
