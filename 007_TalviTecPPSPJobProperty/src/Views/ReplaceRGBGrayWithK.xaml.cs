/*
 * Code-behind for the ReplaceRGBGrayWithK job property view; its constructor only loads the XAML.
 */
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.JobProperty.ViewModels;
using TalviTec.PPSP.Framework;

namespace TalviTec.PPSP.JobProperty.Views
{
	public partial class ReplaceRGBGrayWithK : IJobProperty
	{
		public ReplaceRGBGrayWithK()
		{
			InitializeComponent();
		} 
    }
}
