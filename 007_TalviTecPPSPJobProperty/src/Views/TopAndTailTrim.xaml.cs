/*
 * Code-behind for the TopAndTailTrim job property view. The constructor only calls
 * InitializeComponent to build the XAML layout.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.JobProperty.ViewModels;
using TalviTec.PPSP.Framework;

namespace TalviTec.PPSP.JobProperty.Views
{
	public partial class TopAndTailTrim : IJobProperty
	{
		public TopAndTailTrim()
		{
            InitializeComponent();            
		}
	}
}
