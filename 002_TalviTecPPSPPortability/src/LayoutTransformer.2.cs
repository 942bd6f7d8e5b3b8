/*
 * Declares a LayoutTransformer that derives from ContentControl and adds no members or behaviour.
 */
namespace TalviTec.PPSP.Portability
{
    public class LayoutTransformer : System.Windows.Controls.ContentControl
    {
    }
}
