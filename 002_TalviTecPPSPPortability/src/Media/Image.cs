namespace TalviTec.PPSP.Portability.Media
{
    /// <summary>
    /// Image代替クラス
    /// </summary>
    public class Image : System.Windows.Controls.Image
    {
    }
}
