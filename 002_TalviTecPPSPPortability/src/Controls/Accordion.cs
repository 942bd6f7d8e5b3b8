namespace TalviTec.PPSP.Portability.Controls
{
    /// <summary>
    /// Accordion代替クラス
    /// </summary>
    /// <remarks>
    /// WPF ToolkitのAccordionをこの名前空間で使えるようにしています。
    /// </remarks>
    public class Accordion : System.Windows.Controls.Accordion
    {
    }
}
