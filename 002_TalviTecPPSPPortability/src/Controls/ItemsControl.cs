namespace TalviTec.PPSP.Portability.Controls
{
    /// <summary>
    /// Adds nothing to the WPF ItemsControl; BeltMenu derives from this type.
    /// </summary>
    public class ItemsControl : System.Windows.Controls.ItemsControl
    {
        public ItemsControl()
        {
        }
    }
}
