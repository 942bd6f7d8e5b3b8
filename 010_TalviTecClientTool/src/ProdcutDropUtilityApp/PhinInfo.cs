/*
 * Supplies the resource strings and background image for one product variant, all read from
 * PrinterDriverAPPRSC.
 */
using TalviTec.ClientTool.DropUtilityCommon;
using TalviTec.ClientTool.ProdcutDropUtilityApp.Properties;

namespace TalviTec.ClientTool.ProdcutDropUtilityApp
{
    /// <summary>
    /// Phinの製品固有情報
    /// </summary>
    class PhinInfo : ProductUniqueInfo
    {
        public override string DropletExtention
        {
            get { return PrinterDriverAPPRSC.PHIN_DROPLET_EXTENSION; }
        }

        /// <summary>
        /// ProductUniqueInfoFactory tries this class first and picks it when the startup folder
        /// name equals this value, ignoring case.
        /// </summary>
        public override string ProductFolderName
        {
            get { return PrinterDriverAPPRSC.PHIN_FOLDER_NAME; }
        }

        public override object BackgroundImage
        {
            get { return PrinterDriverAPPRSC.Version_DropUtility_Phin; }
        }

        public override string JobPropertyWndTitle
        {
            get { return PrinterDriverAPPRSC.PHIN_MW_TITLE; }
        }
    }
}
