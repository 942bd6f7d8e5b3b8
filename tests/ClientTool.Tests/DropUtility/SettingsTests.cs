/*
 * Checks that SerializeIOTInfo.ReadFile reads the product number from the settings file in the
 * test output folder, and gives a null number for the temporary folder.
 */
using System.IO;
using TalviTec.ClientTool.ProdcutDropUtilityApp;
using Xunit;

namespace ClientTool.Tests.DropUtility
{
    public class SettingsTests
    {
        [Fact]
        public void TheShippedSettingsFileNamesTheProductAndAMissingOneNamesNone()
        {
            string dir = System.AppDomain.CurrentDomain.BaseDirectory;
            Assert.Equal("Matt", SerializeIOTInfo.ReadFile(dir).IOTNumber);
            Assert.Null(SerializeIOTInfo.ReadFile(Path.GetTempPath()).IOTNumber);
        }
    }
}
