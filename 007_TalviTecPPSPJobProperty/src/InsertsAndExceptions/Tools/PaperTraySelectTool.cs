/*
 * Turns a numeric tray ID into a localized tray name from EnumStrings for display. The single
 * method holds all the logic: each known ID selects one string, and any other ID gets an empty
 * name. The two public constants are values for callers and are not checked by the switch.
 */
using TalviTec.PPSP.Foundation.Resources.Messages;

namespace TalviTec.PPSP.JobProperty.InsertsAndExceptions.Tools
{
	/// <summary>
	/// The paper tray selecte tool.
	/// </summary>
	public static class PaperTraySelectTool
	{
		/// <summary>
		/// The SPECIALPAGE tray use job setting.
		/// </summary>
		public const int SPECIALPAGE_TRAY_USE_JOB_SETTING = 0;
		/// <summary>
		/// The SPECIALPAGE tray custom.
		/// </summary>
		public const int SPECIALPAGE_TRAY_CUSTOM = 99;

		/// <summary>
		/// Gets the paper tray.
		/// </summary>
		/// <param name="paperTray">The paper tray.</param>
		/// <returns></returns>
		public static string GetPaperTray(int paperTray)
		{
			// An ID with no case, such as 6, 9 or 0, keeps this empty string, so the result is
			// never null.
			string paperTrayName = string.Empty;
			switch (paperTray)
			{
				//SM Model uses TrayID to identify the current tray.
				//20:Job Same Paper
				case 20:
					paperTrayName = EnumStrings.COMM_TRAY_TRAY_JOBSAME_TRAY;
					break;
				//1:Tray 1
				case 1:
					paperTrayName = EnumStrings.COMM_TRAY_TRAY_1;
					break;
				//2:Tray 2
				case 2:
					paperTrayName = EnumStrings.COMM_TRAY_TRAY_2;
					break;
				//3:Tray 3
				case 3:
					paperTrayName = EnumStrings.COMM_TRAY_TRAY_3;
					break;
				//4:Tray 4
				case 4:
					paperTrayName = EnumStrings.COMM_TRAY_TRAY_4;
					break;
				//10:Tray 5
				case 10:
					paperTrayName = EnumStrings.COMM_TRAY_TRAY_5;
					break;
				//7:Tray 6
				case 7:
					paperTrayName = EnumStrings.COMM_TRAY_TRAY_6;
					break;
				//8:Tray 7
				case 8:
					paperTrayName = EnumStrings.COMM_TRAY_TRAY_7;
					break;
				//11:Tray 8
				case 11:
					paperTrayName = EnumStrings.COMM_TRAY_TRAY_8;
					break;
				//12:Tray 9
				case 12:
					paperTrayName = EnumStrings.COMM_TRAY_TRAY_9;
					break;
				//25:Stock Tray
				case 25:
					paperTrayName = EnumStrings.COMM_TRAY_TRAY_STOCK;
					break;
				//200:Custom Tray
				case 200:
					paperTrayName = EnumStrings.COMM_TRAY_TRAY_CUSTOM;
					break;
				//5:Bypass Tray
				case 5:
					paperTrayName = EnumStrings.COMM_TRAY_TRAY_MSI;
					break;

			}
			return paperTrayName;
		}
	}
}
