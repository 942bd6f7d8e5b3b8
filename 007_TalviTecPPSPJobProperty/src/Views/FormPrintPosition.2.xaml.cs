/*
 * Code-behind for the FormPrintPosition view; the constructor only runs InitializeComponent to
 * create its markup-defined elements.
 */
using System.Windows.Controls;

namespace TalviTec.PPSP.JobProperty.Views
{
	/// <summary>
	/// FormPrintPosition.xaml の相互作用ロジック
	/// </summary>
	public partial class FormPrintPosition : TalviTec.PPSP.Controls.UserControl, IJobProperty
	{
		public FormPrintPosition()
		{
			InitializeComponent();
		}
	}
}
