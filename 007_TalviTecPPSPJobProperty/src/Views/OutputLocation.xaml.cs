/*
 * Code-behind for the OutputLocation job property view. The constructor only calls
 * InitializeComponent, so all layout and bindings come from XAML.
 */
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Controls;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.JobProperty.ViewModels;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Foundation.Resources.Messages;

namespace TalviTec.PPSP.JobProperty.Views
{
	public partial class OutputLocation : IJobProperty
	{
		public OutputLocation()
		{
			InitializeComponent();            
		}
	}
}
