/*
 * Fills every product descriptor property from the Phin-prefixed resource strings, so registration
 * and cleanup for this product read their keys, paths and CLSID from those resources.
 * ProductInfoFactory returns this class only for the name "Phin".
 */
using CustomInstaller.Properties;

namespace CustomInstaller
{
    class PhinInfo : ProductInfoAbstract
    {
        public PhinInfo()
        {
            Extension = CustomInstallerRSC.Phin_Extension;
            FileType = CustomInstallerRSC.Phin_FileTypeName;
            Description = CustomInstallerRSC.Phin_Description;
            ShellExtensionDLL = CustomInstallerRSC.Phin_ShellExtentionDLL;
            ShortCutName = CustomInstallerRSC.Phin_DropUtilityShortCutName;
            ProdcutName = CustomInstallerRSC.Phin_ProductName;
            ProductNumber = CustomInstallerRSC.Phin_ProductNumber;
            ProductCLSID = CustomInstallerRSC.Phin_RegistryValueCLSID;
        }
    }
}
