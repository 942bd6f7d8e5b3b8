/*
 * Code-behind for a pagination help view; the constructor loads its XAML layout.
 */
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
	public partial class LayoutPagination : UserControl
	{
        public LayoutPagination()
		{
            InitializeComponent();
		}
    }
}
