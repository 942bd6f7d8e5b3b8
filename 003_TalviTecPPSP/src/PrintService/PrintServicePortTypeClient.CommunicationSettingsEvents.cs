/*
 * Declares public completion events on the WCF client for the print service port type, covering
 * authentication and communication-settings operations. There are get and set pairs for server
 * communication, printer address, DFE, DFE network, JDF network, FTP, LPR, SNMP, IPP and Bonjour
 * settings, plus a set event for authentication and a get event for IPDS settings. Each event uses
 * its own typed EventArgs, so a handler receives a result type matched to one operation.
 */
using System;
using System.CodeDom.Compiler;
using System.ServiceModel;
namespace TalviTec.PPSP.PrintService
{
    public partial class PrintServicePortTypeClient : ClientBase<PrintServicePortType>, PrintServicePortType
    {
        /// <summary>
        /// These field-like events stay null until a handler subscribes. Adding the same handler
        /// twice makes it run twice, and removing it takes out only one occurrence.
        /// </summary>
        public event EventHandler<setAuthenticationInfoCompletedEventArgs> setAuthenticationInfoCompleted;
        public event EventHandler<getServerCommunicationSettingsInfoCompletedEventArgs> getServerCommunicationSettingsInfoCompleted;
        public event EventHandler<setServerCommunicationSettingsInfoCompletedEventArgs> setServerCommunicationSettingsInfoCompleted;
        public event EventHandler<getPrinterAddressInfoCompletedEventArgs> getPrinterAddressInfoCompleted;
        public event EventHandler<setPrinterAddressInfoCompletedEventArgs> setPrinterAddressInfoCompleted;
        public event EventHandler<getDfeSettingsInfoCompletedEventArgs> getDfeSettingsInfoCompleted;
        public event EventHandler<setDfeSettingsInfoCompletedEventArgs> setDfeSettingsInfoCompleted;
        /// <summary>
        /// The DFE network and JDF network events have separate invocation lists, so a handler
        /// attached to one is never called through the other.
        /// </summary>
        public event EventHandler<getDfeNetworkSettingsInfoCompletedEventArgs> getDfeNetworkSettingsInfoCompleted;
        public event EventHandler<setDfeNetworkSettingsInfoCompletedEventArgs> setDfeNetworkSettingsInfoCompleted;
        public event EventHandler<getJdfNetworkSettingsInfoCompletedEventArgs> getJdfNetworkSettingsInfoCompleted;
        public event EventHandler<setJdfNetworkSettingsInfoCompletedEventArgs> setJdfNetworkSettingsInfoCompleted;
        public event EventHandler<getFtpSettingsInfoCompletedEventArgs> getFtpSettingsInfoCompleted;
        public event EventHandler<setFtpSettingsInfoCompletedEventArgs> setFtpSettingsInfoCompleted;
        public event EventHandler<getLprSettingsInfoCompletedEventArgs> getLprSettingsInfoCompleted;
        public event EventHandler<setLprSettingsInfoCompletedEventArgs> setLprSettingsInfoCompleted;
        public event EventHandler<getSnmpSettingsInfoCompletedEventArgs> getSnmpSettingsInfoCompleted;
        public event EventHandler<setSnmpSettingsInfoCompletedEventArgs> setSnmpSettingsInfoCompleted;
        public event EventHandler<getIppSettingsInfoCompletedEventArgs> getIppSettingsInfoCompleted;
        public event EventHandler<setIppSettingsInfoCompletedEventArgs> setIppSettingsInfoCompleted;
        public event EventHandler<getBonjourSettingsInfoCompletedEventArgs> getBonjourSettingsInfoCompleted;
        public event EventHandler<setBonjourSettingsInfoCompletedEventArgs> setBonjourSettingsInfoCompleted;
        /// <summary>
        /// A handler must take this event's own args type. A method written for another settings
        /// event's args will not compile against it.
        /// </summary>
        public event EventHandler<getIpdsSettingsInfoCompletedEventArgs> getIpdsSettingsInfoCompleted;
    }
}
