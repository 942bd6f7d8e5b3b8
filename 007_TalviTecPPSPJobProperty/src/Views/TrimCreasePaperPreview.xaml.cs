/*
 * Code-behind for the TrimCreasePaperPreview job property view. The constructor only calls
 * InitializeComponent, so the controls, bindings and any preview content come from the matching
 * XAML.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.JobProperty.ViewModels;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Portability;
using TalviTec.PPSP.ResourceManager;

namespace TalviTec.PPSP.JobProperty.Views
{
	public partial class TrimCreasePaperPreview : IJobProperty
	{
		public TrimCreasePaperPreview()
		{
			InitializeComponent();            
		}
	}
}
