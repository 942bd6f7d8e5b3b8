/*
 * Declares completion events on the print service client for address book work (mail addresses,
 * mail groups, save and restore), sent and received mail, and CMYK input profiles. Each event
 * carries its own argument type, so a subscriber reads that operation's results through that type
 * alone. These are field-like events, so each one has no handlers until code subscribes with +=.
 */
namespace TalviTec.PPSP.PrintService {
    
    
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {

        public event System.EventHandler<deleteMailAddressCompletedEventArgs> deleteMailAddressCompleted;

        public event System.EventHandler<addMailGroupCompletedEventArgs> addMailGroupCompleted;

        public event System.EventHandler<editMailGroupCompletedEventArgs> editMailGroupCompleted;

        public event System.EventHandler<deleteMailGroupCompletedEventArgs> deleteMailGroupCompleted;

        /// <summary>
        /// Saving and restoring the whole address book report through separate events, so a handler
        /// on one is not called for the other.
        /// </summary>
        public event System.EventHandler<saveAddressBookCompletedEventArgs> saveAddressBookCompleted;

        public event System.EventHandler<restoreAddressBookCompletedEventArgs> restoreAddressBookCompleted;

        public event System.EventHandler<getSendMailListCompletedEventArgs> getSendMailListCompleted;

        public event System.EventHandler<deleteSendMailCompletedEventArgs> deleteSendMailCompleted;

        public event System.EventHandler<releaseSendMailCompletedEventArgs> releaseSendMailCompleted;

        /// <summary>
        /// The received mail events cover listing, fetching, deleting, submitting and reading
        /// properties, and each has its own handler list.
        /// </summary>
        public event System.EventHandler<getReceiveMailListCompletedEventArgs> getReceiveMailListCompleted;

        public event System.EventHandler<receiveMailCompletedEventArgs> receiveMailCompleted;

        public event System.EventHandler<deleteReceiveMailCompletedEventArgs> deleteReceiveMailCompleted;

        public event System.EventHandler<submitReceiveMailCompletedEventArgs> submitReceiveMailCompleted;

        public event System.EventHandler<getReceiveMailPropsCompletedEventArgs> getReceiveMailPropsCompleted;

        /// <summary>
        /// The CMYK input profile events start here and cover listing, deleting, reading
        /// attributes, updating, properties and measurement pattern lists.
        /// </summary>
        public event System.EventHandler<getCMYKInputProfileListCompletedEventArgs> getCMYKInputProfileListCompleted;

        public event System.EventHandler<deleteCMYKInputProfileCompletedEventArgs> deleteCMYKInputProfileCompleted;

        public event System.EventHandler<getCMYKInputProfileAttributeCompletedEventArgs> getCMYKInputProfileAttributeCompleted;

        public event System.EventHandler<updateCMYKInputProfileCompletedEventArgs> updateCMYKInputProfileCompleted;

        public event System.EventHandler<getCMYKInputPropertiesCompletedEventArgs> getCMYKInputPropertiesCompleted;

        public event System.EventHandler<getCMYKInputMesPatternListCompletedEventArgs> getCMYKInputMesPatternListCompleted;

        /// <summary>
        /// ICC profile imports and Mes profile imports complete through separate events with
        /// separate argument types.
        /// </summary>
        public event System.EventHandler<importCMYKInputICCProfileCompletedEventArgs> importCMYKInputICCProfileCompleted;

        public event System.EventHandler<importCMYKInputMesProfileCompletedEventArgs> importCMYKInputMesProfileCompleted;

        public event System.EventHandler<getCMYKInputProfilePathCompletedEventArgs> getCMYKInputProfilePathCompleted;
    }
}
