using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using TalviTec.ClientTool;
using TalviTec.PPSP.Framework.Printer;
using Xunit;

namespace ClientTool.Tests.ClientTool
{
    // At start-up DeviceInfo hands ClientTool (as IItemsSettingsManager) the resource names of the items settings,
    // which 009's loader finds among the loaded assemblies: what ClientTool embeds from Configs/ must be among them.
    // (The loader itself and App need WPF: only the names and documents are checked here.)
    public class StartSettingsTests
    {
        [Fact]
        public void EveryEmbeddedConfigIsANameDeviceInfoLoadsAndAWholeDocument()
        {
            var device = (DeviceInfo)Activator.CreateInstance(typeof(DeviceInfo), true);
            var names = (Collection<string>)typeof(DeviceInfo).GetMethod("GetItemsSettingsFiles", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(device, null);

            var clientTool = typeof(DeviceKindKey).Assembly;
            // ProductDependValues_* and KeyboardBindings* under the same prefix have readers of their own.
            var embedded = clientTool.GetManifestResourceNames()
                .Where(n => n.StartsWith("TalviTec.PPSP.ClientAsset.Configs.")
                    && !n.StartsWith("TalviTec.PPSP.ClientAsset.Configs.ProductDependValues_")
                    && !n.StartsWith("TalviTec.PPSP.ClientAsset.Configs.KeyboardBindings")).ToList();
            Assert.Contains("TalviTec.PPSP.ClientAsset.Configs.JobProperty.JobPropertySettings.xml", embedded);
            foreach (var name in embedded)
            {
                Assert.Contains(name, names);
                using (var stream = clientTool.GetManifestResourceStream(name))
                {
                    Assert.NotNull(XDocument.Load(stream).Root);
                }
            }
        }
    }
}
