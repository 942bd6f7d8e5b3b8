using System;
using System.ServiceModel;
using System.ServiceModel.Description;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Services.Impls;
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

        // A resource-set save that fails twice, on a loopback port where nothing listens, answers
        // bResult false with a detail code, the keys that the setting dialog reads.
        [Fact]
        public void FailedResourceSetSaveAnswersFalse()
        {
            var listener = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            listener.Start();
            int port = ((System.Net.IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            // No configuration file names the endpoint here, so the shared proxy is given a client
            // built as the test above builds its own.
            var client = new PrintServicePortTypeClient(new BasicHttpBinding(), new EndpointAddress("http://127.0.0.1:" + port + "/"));
            typeof(ServiceBase).GetField("_serviceProxy", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).SetValue(null, client);

            PropDict answer = null;
            var done = new System.Threading.ManualResetEventSlim();
            var props = new PropDict();
            props.Add("ResourceSetName", "Set1");
            new ResourceSetServiceImpl().SetResourceSet(props, r => { answer = r; done.Set(); });

            Assert.True(done.Wait(TimeSpan.FromSeconds(30)));
            Assert.False(answer.Get<bool>("bResult"));
            Assert.NotEqual(0, answer.Get<int>("nDetail"));
        }
    }
}
