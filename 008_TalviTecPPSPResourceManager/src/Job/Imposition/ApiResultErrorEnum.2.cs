namespace TalviTec.PPSP.ResourceManager.Job.Imposition
{
	/// <summary>
	/// 割り付けレイアウト作成APIのエラー定義クラス
	/// </summary>
	public class ApiResultErrorEnum
	{
		/// <summary>
		/// 割り付けAPIエラー
		/// </summary>
		public enum IMPOSITION : int
		{
			/// <summary>
			/// 割り付け設定不正
			/// </summary>
			INFO_ERR                     = 31,
			/// <summary>
			/// 原稿が用紙に入らない
			/// </summary>
			PAPERSIZE_OVER_ERR           = 32,
			/// <summary>
			/// 原稿サイズが印刷画像サイズよりも大きい
			/// </summary>
			PRINTABLAREA_OVER_ERR        = 33,
			/// <summary>
			/// 割り付け枚数上限
			/// </summary>
			TOTAL_PAGE_NUMBER_ERR        = 34,
			/// <summary>
			/// 特殊折設定不正
			/// </summary>
			LP_SIZE_OVER_ERR            = 35,
			/// <summary>
			/// トレイ設定不正
			/// </summary>
			NO_TRAY_ERR                 = 36,
			/// <summary>
			/// フィニッシャ位置設定不正
			/// </summary>
			FINISHING_POSITION_ERR      = 37,
			/// <summary>
			/// カタログデータ不正
			/// </summary>
			CATALOG_PAGE_NOTCORRECT     = 41,
			/// <summary>
			/// その他の割り付けAPIエラー
			/// </summary>
			IMPOSITION_ERR              = 50
		}

		/// <summary>
		/// ページオーダーAPIエラー
		/// </summary>
		public enum PAGE_ORDER : int
		{
			/// <summary>
			/// InitializeしていないのにOpeationしたエラー
			/// </summary>
			NOT_INITIALIZED             = 1,
			/// <summary>
			/// OSエラー他
			/// </summary>
			INTERNAL_ERROR              = 2,
			/// <summary>
			/// EPWSから渡される引数がEPWSで規定しているものと違う
			/// </summary>
			PARAM_ERROR                 = 3,
			/// <summary>
			/// 二重CreateCollectionエラー
			/// </summary>
			ALREADY_CREATE_ERROR        = 4,
			/// <summary>
			/// コレクションインスタンスが存在しない
			/// </summary>
			NO_MEMBER_ERROR             = 5,
			/// <summary>
			/// 読み込んでいるページに空が含まれている
			/// </summary>
			NO_PAGE_ERROR               = 6,
			/// <summary>
			/// 割り付け不可能な書式
			/// </summary>
			NO_THUMBNAIL_EDIT_ERROR     = 7,
			/// <summary>
			/// 格納できないページプロパティ
			/// </summary>
			PAGE_PROP_ERROR             = 8
		}
	}
}
