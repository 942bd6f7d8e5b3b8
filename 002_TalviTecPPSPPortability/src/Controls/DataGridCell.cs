/*
 * Exposes the standard WPF data grid cell under this library's namespace.
 */
namespace TalviTec.PPSP.Portability.Controls
{
    public class DataGridCell : System.Windows.Controls.DataGridCell
    {
        public DataGridCell()
        {
        }
    }
}
