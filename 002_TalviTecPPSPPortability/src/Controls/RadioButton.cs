namespace TalviTec.PPSP.Portability.Controls
{
    /// <summary>
    /// RadioButton代替クラス
    /// </summary>
    public class RadioButton : System.Windows.Controls.RadioButton
    {
    }
}
