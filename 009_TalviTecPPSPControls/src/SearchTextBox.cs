namespace TalviTec.PPSP.Controls
{
    /// <summary>
    /// 検索キーワード入力用のテキストボックス。
    /// Keyword box of the list screens: each edit raises TextChanged, on which the screen filters its list.
    /// </summary>
    public class SearchTextBox : TextBox
    {
    }
}
