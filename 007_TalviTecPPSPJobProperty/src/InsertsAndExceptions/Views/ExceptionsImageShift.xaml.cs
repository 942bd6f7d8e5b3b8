/*
 * Code-behind for this user control; the constructor only loads its XAML layout.
 */
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.InsertsAndExceptions.Views
{
	public partial class ExceptionsImageShift : UserControl, IJobProperty
	{
		public ExceptionsImageShift()
		{
			InitializeComponent();
		}
	}
}
