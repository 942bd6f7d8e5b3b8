/*
 * Code-behind for the KOverprint job property view; its constructor only loads the XAML layout.
 */
using System.Windows;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.JobProperty.ViewModels;
using TalviTec.PPSP.Framework;

namespace TalviTec.PPSP.JobProperty.Views
{
	public partial class KOverprint : IJobProperty
	{
		public KOverprint()
		{
            InitializeComponent();
		}	
	}
}
