/*
 * Supplies the resource strings and background image for one product variant from
 * PrinterDriverAPPRSC. ProductUniqueInfoFactory also falls back to this class.
 */
using TalviTec.ClientTool.DropUtilityCommon;
using TalviTec.ClientTool.ProdcutDropUtilityApp.Properties;

namespace TalviTec.ClientTool.ProdcutDropUtilityApp
{
    /// <summary>
    /// Mattの製品固有情報
    /// </summary>
    class MattInfo : ProductUniqueInfo
    {
        public override string DropletExtention
        {
            get { return PrinterDriverAPPRSC.MATT_DROPLET_EXTENSION; }
        }

        /// <summary>
        /// Matched, ignoring case, against the startup folder name, but the factory returns this
        /// class even when no folder matches.
        /// </summary>
        public override string ProductFolderName
        {
            get { return PrinterDriverAPPRSC.MATT_FOLDER_NAME; }
        }

        public override object BackgroundImage
        {
            get { return PrinterDriverAPPRSC.Version_DropUtility_Matt; }
        }

        public override string JobPropertyWndTitle
        {
            get { return PrinterDriverAPPRSC.MATT_MW_TITLE; }
        }
    }
}
