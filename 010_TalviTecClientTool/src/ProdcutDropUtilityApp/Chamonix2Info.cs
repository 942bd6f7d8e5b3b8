/*
 * Supplies the resource strings and background image for one product variant, all read from
 * PrinterDriverAPPRSC, for use through the ProductUniqueInfo base type.
 */
using TalviTec.ClientTool.DropUtilityCommon;
using TalviTec.ClientTool.ProdcutDropUtilityApp.Properties;

namespace TalviTec.ClientTool.ProdcutDropUtilityApp
{
    /// <summary>
    /// Chamonix2の製品固有情報
    /// </summary>
    class Chamonix2Info : ProductUniqueInfo
    {
        public override string DropletExtention
        {
            get { return PrinterDriverAPPRSC.CHAMONIX2_DROPLET_EXTENSION; }
        }

        /// <summary>
        /// ProductUniqueInfoFactory compares this value, ignoring case, with the name of the folder
        /// the executable started from to pick this class.
        /// </summary>
        public override string ProductFolderName
        {
            get { return PrinterDriverAPPRSC.CHAMONIX2_FOLDER_NAME; }
        }

        public override object BackgroundImage
        {
            get { return PrinterDriverAPPRSC.Version_DropUtility_Chamonix2; }
        }

        public override string JobPropertyWndTitle
        {
            get { return PrinterDriverAPPRSC.CHAMONIX2_MW_TITLE; }
        }
    }
}
