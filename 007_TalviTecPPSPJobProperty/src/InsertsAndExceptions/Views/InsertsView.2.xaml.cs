/*
 * Code-behind for the inserts view; the constructor only loads its XAML layout.
 */
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.InsertsAndExceptions.Views
{
	public partial class InsertsView : UserControl, IJobProperty
	{
		public InsertsView()
		{
			InitializeComponent();
		}
	}
}
