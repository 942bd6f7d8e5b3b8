/*
 * Declares public completion events on the partial print service client class, which derives from
 * the WCF ClientBase over the print service contract and implements that contract. The events
 * cover IPDS, AppleTalk, logon mode, job log, screen, job, printer preference and mail server
 * settings. Each event has its own completed-event-args type, so a subscriber gets arguments typed
 * to that operation. Compiler warning CS1591 (missing XML comment on a public member) is turned
 * off for these declarations and restored after the namespace closes.
 */
#pragma warning disable 1591

namespace TalviTec.PPSP.PrintService {
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>, TalviTec.PPSP.PrintService.PrintServicePortType {
        
        /// <summary>
        /// As a field-like event, its delegate stays null until a handler is added. When the event
        /// is invoked, handlers run in the order they were subscribed.
        /// </summary>
        public event System.EventHandler<TalviTec.PPSP.PrintService.setIpdsSettingsInfoCompletedEventArgs> setIpdsSettingsInfoCompleted;
        
        /// <summary>
        /// Add, edit and delete for IPDS settings are separate events, so code that must react to
        /// every IPDS change has to subscribe to each one.
        /// </summary>
        public event System.EventHandler<TalviTec.PPSP.PrintService.addIpdsSettingsInfoCompletedEventArgs> addIpdsSettingsInfoCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.editIpdsSettingsInfoCompletedEventArgs> editIpdsSettingsInfoCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.deleteIpdsSettingsInfoCompletedEventArgs> deleteIpdsSettingsInfoCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.getAppleTalkSettingsInfoCompletedEventArgs> getAppleTalkSettingsInfoCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.setAppleTalkSettingsInfoCompletedEventArgs> setAppleTalkSettingsInfoCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.getLogonModeSettingsInfoCompletedEventArgs> getLogonModeSettingsInfoCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.setLogonModeSettingsInfoCompletedEventArgs> setLogonModeSettingsInfoCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.getJobLogSettingInfoCompletedEventArgs> getJobLogSettingInfoCompleted;
        
        /// <summary>
        /// Job log, screen, job and printer preference each have a plain get event, a separate
        /// default-value get event and a set event. Handlers for current and default values are
        /// therefore attached independently.
        /// </summary>
        public event System.EventHandler<TalviTec.PPSP.PrintService.getDefaultJobLogSettingInfoCompletedEventArgs> getDefaultJobLogSettingInfoCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.setJobLogSettingInfoCompletedEventArgs> setJobLogSettingInfoCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.getScreenSettingsInfoCompletedEventArgs> getScreenSettingsInfoCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.getDefaultScreenSettingsInfoCompletedEventArgs> getDefaultScreenSettingsInfoCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.setScreenSettingsInfoCompletedEventArgs> setScreenSettingsInfoCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.getJobSettingInfoCompletedEventArgs> getJobSettingInfoCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.getDefaultJobSettingInfoCompletedEventArgs> getDefaultJobSettingInfoCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.setJobSettingInfoCompletedEventArgs> setJobSettingInfoCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.getPrinterPreferenceInfoCompletedEventArgs> getPrinterPreferenceInfoCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.getDefaultPrinterPreferenceInfoCompletedEventArgs> getDefaultPrinterPreferenceInfoCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.setPrinterPreferenceInfoCompletedEventArgs> setPrinterPreferenceInfoCompleted;
        
        /// <summary>
        /// Mail server settings have only get and set events, with no default-value event.
        /// </summary>
        public event System.EventHandler<TalviTec.PPSP.PrintService.getMailServerInfoCompletedEventArgs> getMailServerInfoCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.setMailServerInfoCompletedEventArgs> setMailServerInfoCompleted;
    }
}
#pragma warning restore 1591
