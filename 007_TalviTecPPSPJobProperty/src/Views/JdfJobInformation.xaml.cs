/*
 * Code-behind for the JdfJobInformation job-property view, which declares IJobProperty and only
 * loads its XAML.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.JobProperty.Views
{
	public partial class JdfJobInformation : TalviTec.PPSP.Controls.UserControl, IJobProperty
	{

		public JdfJobInformation()
		{
			this.InitializeComponent();
		}
	}
}
