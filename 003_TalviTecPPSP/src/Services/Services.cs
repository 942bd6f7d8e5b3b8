/*
 * Declares numeric enums for spot ink types and for reader states and reader types, whose values
 * are fixed by position unless set explicitly.
 */
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Portability;
using TalviTec.PPSP.PrintService;
using System.ServiceModel;

namespace TalviTec.PPSP.Services
{
    public class CmsSpotExEnum
    {
        public enum UICOMM_InkType_Spot : uint
        {
            InkType_Spot_Dic = 0,
            InkType_Spot_Toyo,
            InkType_Spot_Pantone,
            InkType_Spot_User,
            InkType_Spot_All,
            SB2000,
            SB500,
            MB,
            Work,
            SC,
        };
    }

    public class CepInputMgrAPIEnum
    {
        /// <summary>
        /// STOP through PAUSE take the values 0 to 3; ERROR is set to 9, so 4 to 8 are unused.
        /// </summary>
        public enum CEP_RDR_STATE : int {
            STOP,
            WAIT,
            PROC,
            PAUSE,
            ERROR = 9
        };

        public enum CEP_RDR_TYPE:int {
            ALL,
            IPP,
            JDF,
            LPR,
            FTP,
            DRP_SVR,
            JOB_LOADER,
            HOT_FOLDER,
            STD_PAP,
            DRP_PAP,
            MAIL,
            IPDS,
            CALIBPRT,
            SNMP,
            NETSCAN,
            BONJOUR,
            /// <summary>
            /// BEGIN and END alias IPP (1) and BONJOUR (15), so a loop from BEGIN to END skips ALL
            /// (0) as well as GUIUTIL (100) and WEBMGR (101).
            /// </summary>
            BEGIN = IPP,
            END = BONJOUR,
            GUIUTIL = 100,
            WEBMGR = 101
        };
    }
}
