namespace TalviTec.PPSP.Services
{
	/**
	 * IOTサービスEnum
	 */
	public class IotServiceEnum
	{
		//タッチインタフェースエレメントID
		//アプリケーションへ通知するタッチインタフェースエレメントのIDを示す値。
		//IDは機種依存であるため、プリンターアプリケーションが管理・提供するプロパティのIDとは関係ない。
		public enum TOUCH_UI_ID : uint
		{
			//Advanced → 内部蓄積使用済み容量
			USEDBUF_STATUS = 0x00A01000,
		}
		
	}
}
