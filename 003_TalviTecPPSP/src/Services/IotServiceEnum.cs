namespace TalviTec.PPSP.Services
{
	public class IotServiceEnum
	{
		/// <summary>
		/// Values here have to match the IDs the device side uses.
		/// </summary>
		public enum TOUCH_UI_ID : uint
		{
		    // Engファイル保存先空き容量取得
			USEDBUF_STATUS = 0x00A01000,
		};
	}
}
