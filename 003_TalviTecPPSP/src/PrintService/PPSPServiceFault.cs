// The fault detail that PrintServicePortType names in its FaultContract attributes (PrintServicePort.cs).
// The service description of the print server is not in the project, and no caller reads a member of it.
namespace TalviTec.PPSP.Ws.Fault {
    
    
    public partial class PPSPServiceFault {
    }
}
