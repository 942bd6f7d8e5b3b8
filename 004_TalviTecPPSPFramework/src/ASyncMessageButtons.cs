/*
 * Lists button combinations for async message boxes with explicit integer codes.
 */
namespace TalviTec.PPSP.Framework
{
	//非同期メッセージボックスで使用するボタンの組み合わせを定義する
	public enum ASyncMessageButtons : int
	{
		OK = 1,
		OKCancel = 3,
		AbortRetryIgnore = 112,
		YesNoCancel = 14,
		YesNo = 12,
		RetryCancel = 18
	}
}
