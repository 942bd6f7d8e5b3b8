/*
 * Exposes completion notifications for the print service client: each event carries a typed
 * EventArgs for one service operation, covering job resource lists, form thumbnails, resource
 * print options, job ink estimation and the job list drag-drop setting. Each is a field-like event
 * on the ClientBase-derived client, so its delegate stays null until a caller subscribes with +=,
 * and only code inside the class can invoke it.
 */
namespace TalviTec.PPSP.PrintService {
    using System.Security.Permissions;
    using System;
    

    
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {

        public event System.EventHandler<SetJobResourceListCompletedEventArgs> SetJobResourceListCompleted;

        public event System.EventHandler<EditJobResourceListCompletedEventArgs> EditJobResourceListCompleted;

        public event System.EventHandler<JobResourceListDeleteCompletedEventArgs> JobResourceListDeleteCompleted;

        /// <summary>
        /// Single and multi forms of delete, and likewise of copy, are separate events with
        /// separate argument types, so a handler on one is not called for the other.
        /// </summary>
        public event System.EventHandler<JobResourceListMultiDeleteCompletedEventArgs> JobResourceListMultiDeleteCompleted;

        public event System.EventHandler<JobResourceListCopyCompletedEventArgs> JobResourceListCopyCompleted;

        public event System.EventHandler<JobResourceListMultiCopyCompletedEventArgs> JobResourceListMultiCopyCompleted;

        public event System.EventHandler<JobResourceListExportCompletedEventArgs> JobResourceListExportCompleted;

        public event System.EventHandler<JobResourceListImportCompletedEventArgs> JobResourceListImportCompleted;

        public event System.EventHandler<GetJobResourceInkListCompletedEventArgs> GetJobResourceInkListCompleted;

        public event System.EventHandler<GetJobResourceJobListCompletedEventArgs> GetJobResourceJobListCompleted;

        public event System.EventHandler<GetJobResourceThumbImageCountCompletedEventArgs> GetJobResourceThumbImageCountCompleted;

        public event System.EventHandler<CancelCreateJobResourceCompletedEventArgs> CancelCreateJobResourceCompleted;

        /// <summary>
        /// From here on the event names start in lower case, and subscribers must match that casing
        /// exactly.
        /// </summary>
        public event System.EventHandler<getFormThumbnailInfoCompletedEventArgs> getFormThumbnailInfoCompleted;

        public event System.EventHandler<makeFormThumbnailCompletedEventArgs> makeFormThumbnailCompleted;

        public event System.EventHandler<cancelMakeFormThumbnailCompletedEventArgs> cancelMakeFormThumbnailCompleted;

        public event System.EventHandler<getResourcePrintOptionCompletedEventArgs> getResourcePrintOptionCompleted;

        public event System.EventHandler<getInkEstimationJobInfoCompletedEventArgs> getInkEstimationJobInfoCompleted;

        /// <summary>
        /// Collecting, cancelling, image removal and saving the coverage file each have their own
        /// event.
        /// </summary>
        public event System.EventHandler<collectJobInkEstimationCompletedEventArgs> collectJobInkEstimationCompleted;

        public event System.EventHandler<cancelCollectJobInkEstimationCompletedEventArgs> cancelCollectJobInkEstimationCompleted;

        public event System.EventHandler<removeCollectJobInkEstimationImageCompletedEventArgs> removeCollectJobInkEstimationImageCompleted;

        public event System.EventHandler<saveJobInkEstimationCoverageFileCompletedEventArgs> saveJobInkEstimationCoverageFileCompleted;

        public event System.EventHandler<getJobListDragDropSettingCompletedEventArgs> getJobListDragDropSettingCompleted;
        
    }
}
