/*
 * Shared constants for the color-management screens: numeric IDs for each kind of color resource
 * and a maximum paper height.
 */
using System.Windows;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    public class CmsCommonDefines
    {
        public CmsCommonDefines()
        {
        }
        public enum COLOR_RESOURCE_ID : int
        {
            USERTRC = 0x01,	 		// TRC
            DENSITYADJUST = 0x02,	// UserADJ
            SPOT = 0x03,			// Spot
            CALIBRATION = 0x04,		// Cal CalrChart
            TARGET = 0x05,			// ChartDef
            SCANNERADJUST = 0x06,	// ScanColor
            COLORREPLACE = 0x07,	// SignalConv
            Scan = 0x08,			// color Scan
        }
        public const int SIZE_PAPER_HEIGHT_MAX = 276662;
    }
}
