/*
 * Wraps the PrintServicePortType service contract as a WCF client. The class inherits
 * ClientBase<PrintServicePortType>, which builds the communication channel from either application
 * configuration or a supplied binding and address. It also implements PrintServicePortType itself,
 * so callers can treat an instance as the service. Its constructors only decide how the endpoint
 * is described, then hand that choice to the base class. Each event below is typed with the
 * CompletedEventArgs class of one service operation, from removeForce through changeUnitConfig.
 */
namespace TalviTec.PPSP.PrintService {
    
    
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        
        /// <summary>
        /// Reads the default client endpoint for this contract from the application's configuration
        /// file, so construction fails when that file defines no usable endpoint for
        /// PrintServicePortType.
        /// </summary>
        public PrintServicePortTypeClient() {
        }
        
        /// <summary>
        /// Selects the client endpoint element whose name equals endpointConfigurationName; both
        /// the binding and the address come from that element.
        /// </summary>
        public PrintServicePortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <summary>
        /// Keeps the binding and behaviors of the named endpoint element but replaces its
        /// configured address with remoteAddress, which has to parse as an absolute URI.
        /// </summary>
        public PrintServicePortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// Like the string overload, but the address arrives as an EndpointAddress, which can carry
        /// identity and headers as well as the URI.
        /// </summary>
        public PrintServicePortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// Bypasses configuration entirely: the given binding and address fully define the
        /// endpoint, so neither may be null.
        /// </summary>
        public PrintServicePortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <remarks/>
        public event System.EventHandler<removeForceCompletedEventArgs> removeForceCompleted;
        
        /// <remarks/>
        public event System.EventHandler<getPlatformInfoCompletedEventArgs> getPlatformInfoCompleted;
        
        /// <remarks/>
        public event System.EventHandler<getRemotePlatformInfoCompletedEventArgs> getRemotePlatformInfoCompleted;
        
        /// <remarks/>
        public event System.EventHandler<getAllPlatformInfoCompletedEventArgs> getAllPlatformInfoCompleted;
        
        /// <remarks/>
        public event System.EventHandler<getVersionInfoCompletedEventArgs> getVersionInfoCompleted;
        
        /// <remarks/>
        public event System.EventHandler<deleteAllPlatformResponseInfoCompletedEventArgs> deleteAllPlatformResponseInfoCompleted;
        
        /// <remarks/>
        public event System.EventHandler<logonCompletedEventArgs> logonCompleted;
        
        /// <remarks/>
        public event System.EventHandler<autoLogonCompletedEventArgs> autoLogonCompleted;
        
        /// <remarks/>
        public event System.EventHandler<logoffCompletedEventArgs> logoffCompleted;
        
        /// <remarks/>
        public event System.EventHandler<addUserCompletedEventArgs> addUserCompleted;
        
        /// <remarks/>
        public event System.EventHandler<editUserCompletedEventArgs> editUserCompleted;
        
        /// <remarks/>
        public event System.EventHandler<removeUserCompletedEventArgs> removeUserCompleted;
        
        /// <remarks/>
        public event System.EventHandler<changeUserPasswordCompletedEventArgs> changeUserPasswordCompleted;
        
        /// <remarks/>
        public event System.EventHandler<getUserListCompletedEventArgs> getUserListCompleted;
        
        /// <remarks/>
        public event System.EventHandler<getGroupListCompletedEventArgs> getGroupListCompleted;
        
        /// <remarks/>
        public event System.EventHandler<removeUserGroupCompletedEventArgs> removeUserGroupCompleted;
        
        /// <remarks/>
        public event System.EventHandler<setUserGroupCompletedEventArgs> setUserGroupCompleted;
        
        /// <remarks/>
        public event System.EventHandler<notifyJobErrorRequestCompletedEventArgs> notifyJobErrorRequestCompleted;
        
        /// <remarks/>
        public event System.EventHandler<exitUICompletedEventArgs> exitUICompleted;
        
        /// <remarks/>
        public event System.EventHandler<restartServiceCompletedEventArgs> restartServiceCompleted;
        
        /// <remarks/>
        public event System.EventHandler<restartServerCompletedEventArgs> restartServerCompleted;
        
        /// <remarks/>
        public event System.EventHandler<shutdownServerCompletedEventArgs> shutdownServerCompleted;
        
        /// <remarks/>
        public event System.EventHandler<collectUnitConfigCompletedEventArgs> collectUnitConfigCompleted;
        
        /// <remarks/>
        public event System.EventHandler<changeUnitConfigCompletedEventArgs> changeUnitConfigCompleted;
    }
}
