/*
 * Fills every product descriptor property from the Chamonix2-prefixed resource strings;
 * ProductInfoFactory returns this class for the name "Chamonix2".
 */
using CustomInstaller.Properties;

namespace CustomInstaller
{
    class Chamonix2Info : ProductInfoAbstract
    {
        public Chamonix2Info()
        {
            Extension = CustomInstallerRSC.Chamonix2_Extension;
            FileType = CustomInstallerRSC.Chamonix2_FileTypeName;
            Description = CustomInstallerRSC.Chamonix2_Description;
            ShellExtensionDLL = CustomInstallerRSC.Chamonix2_ShellExtentionDLL;
            ShortCutName = CustomInstallerRSC.Chamonix2_DropUtilityShortCutName;
            ProdcutName = CustomInstallerRSC.Chamonix2_ProductName;
            ProductNumber = CustomInstallerRSC.Chamonix2_ProductNumber;
            // During registration this CLSID is written both as the drop handler value and as the
            // COM class key.
            ProductCLSID = CustomInstallerRSC.Chamonix2_RegistryValueCLSID;
        }
    }
}
