using System.ServiceModel;
using System.ServiceModel.Description;
using TalviTec.PPSP.PrintService;
using Xunit;

namespace ClientTool.Tests.PPSP
{
    public class PrintServiceContractTests
    {
        // WCF accepts the print service contract (each Begin/End pair one operation) and opens a channel on it.
        [Fact]
        public void ContractLoadsAndChannelOpens()
        {
            var contract = ContractDescription.GetContract(typeof(PrintServicePortType));
            Assert.NotNull(contract.Operations.Find("getPlatformInfo"));
            var client = new PrintServicePortTypeClient(new BasicHttpBinding(), new EndpointAddress("http://127.0.0.1:8888/"));
            Assert.NotNull(client.ChannelFactory.CreateChannel());
        }
    }
}
