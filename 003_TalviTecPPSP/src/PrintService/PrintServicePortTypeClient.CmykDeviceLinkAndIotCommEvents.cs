/*
 * Declares public events on the client class for the PrintServicePortType service contract, whose
 * ClientBase base comes from System.ServiceModel. Each event carries its own EventArgs type,
 * covering feedback data, CMYK device-link profiles and targets, file-type checks, profile
 * deletion and creation, output properties, page numbers and IoT communication. Every event is
 * field-like, so its delegate stays null until a handler subscribes, and any code raising one must
 * check for null first.
 */
namespace TalviTec.PPSP.PrintService {
    using System;
    
    
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {

        /// <summary>
        /// Handlers get a getFeedBackInfoDataCompletedEventArgs as the second argument; the sender
        /// is typed only as object.
        /// </summary>
        public event System.EventHandler<getFeedBackInfoDataCompletedEventArgs> getFeedBackInfoDataCompleted;

        /// <summary>
        /// Each device-link profile event has a distinct EventArgs type, so one handler method fits
        /// two of them only if its second parameter accepts both types.
        /// </summary>
        public event System.EventHandler<createCMYKDeviceLinkProfileCompletedEventArgs> createCMYKDeviceLinkProfileCompleted;

        public event System.EventHandler<saveCMYKDeviceLinkProfileAsTxtFileCompletedEventArgs> saveCMYKDeviceLinkProfileAsTxtFileCompleted;

        public event System.EventHandler<makeCMYKDeviceLinkProfileFBCompletedEventArgs> makeCMYKDeviceLinkProfileFBCompleted;

        public event System.EventHandler<makeCMYKDeviceLinkProfileFBEndCompletedEventArgs> makeCMYKDeviceLinkProfileFBEndCompleted;

        public event System.EventHandler<cancelMakeCMYKDeviceLinkProfileCompletedEventArgs> cancelMakeCMYKDeviceLinkProfileCompleted;

        public event System.EventHandler<createAdjustCMYKTargetCompletedEventArgs> createAdjustCMYKTargetCompleted;

        public event System.EventHandler<cancelAdjustCMYKTargetCompletedEventArgs> cancelAdjustCMYKTargetCompleted;
        
        public event System.EventHandler<checkSelectedFileTypeCompletedEventArgs> checkSelectedFileTypeCompleted;

        /// <summary>
        /// Deletion has one event per profile kind, so subscribing here hears nothing about deletes
        /// of RGB input, CMYK input or output profiles.
        /// </summary>
        public event System.EventHandler<deleteSingleDeviceLinkProfileCompletedEventArgs> deleteSingleDeviceLinkProfileCompleted;

        public event System.EventHandler<deleteSingleRgbInputProfileCompletedEventArgs> deleteSingleRgbInputProfileCompleted;

        public event System.EventHandler<deleteSingleCMYKInputProfileCompletedEventArgs> deleteSingleCMYKInputProfileCompleted;

        public event System.EventHandler<deleteSingleOutputProfileCompletedEventArgs> deleteSingleOutputProfileCompleted;

        public event System.EventHandler<createOutputProfileCompletedEventArgs> createOutputProfileCompleted;

        public event System.EventHandler<cancelCreateOutputProfileCompletedEventArgs> cancelCreateOutputProfileCompleted;

        public event System.EventHandler<editOutputPropertiesCompletedEventArgs> editOutputPropertiesCompleted;

        public event System.EventHandler<getRivOutputPageNumberCompletedEventArgs> getRivOutputPageNumberCompleted;

        /// <summary>
        /// Event names switch to PascalCase from here, and C# names are case-sensitive, so
        /// subscribers must match this casing exactly.
        /// </summary>
        public event System.EventHandler<GetIotCommInfoCompletedEventArgs> GetIotCommInfoCompleted;

        public event System.EventHandler<OperateIotCommCompletedEventArgs> OperateIotCommCompleted;

        public event System.EventHandler<SetIotCommInfoCompletedEventArgs> SetIotCommInfoCompleted;
        
        public event System.EventHandler<NotifyIotCommASYNCCompletedEventArgs> NotifyIotCommASYNCCompleted;
    }
}
