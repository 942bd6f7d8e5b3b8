/*
 * Fills every product descriptor property from the Matt-prefixed resource strings, so registration
 * and cleanup for this product read their keys, paths and CLSID from those resources.
 * ProductInfoFactory returns this class for "Matt" and for any unrecognized name.
 */
using CustomInstaller.Properties;

namespace CustomInstaller
{
    class MattInfo : ProductInfoAbstract
    {
        public MattInfo()
        {
            Extension = CustomInstallerRSC.Matt_Extension;
            FileType = CustomInstallerRSC.Matt_FileTypeName;
            Description = CustomInstallerRSC.Matt_Description;
            ShellExtensionDLL = CustomInstallerRSC.Matt_ShellExtentionDLL;
            ShortCutName = CustomInstallerRSC.Matt_DropUtilityShortCutName;
            ProdcutName = CustomInstallerRSC.Matt_ProductName;
            ProductNumber = CustomInstallerRSC.Matt_ProductNumber;
            ProductCLSID = CustomInstallerRSC.Matt_RegistryValueCLSID;

        }
    }
}
