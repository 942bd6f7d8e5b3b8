namespace TalviTec.PPSP.Portability.Controls
{
    /// <summary>
    /// ポータビリティ版のPPSPTextBoxクラスです。
    /// </summary>
    public class PPSPTextBox : System.Windows.Controls.TextBox
    {
    }
}
