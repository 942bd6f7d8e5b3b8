namespace TalviTec.PPSP.Portability.Controls
{
    /// <summary>
    /// BeltTabMenuItemを横に並べるメニューです。
    /// </summary>
    public class BeltTabMenu : System.Windows.Controls.Menu
    {
    }

    /// <summary>
    /// BeltTabMenuの項目です。Headerを表示し、子項目をドロップダウンで表示します。
    /// </summary>
    public class BeltTabMenuItem : System.Windows.Controls.MenuItem
    {
    }
}
