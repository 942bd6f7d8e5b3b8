/*
 * Code-behind for the ReplaceRGBBlackWithK job property view. The constructor only loads its
 * XAML-defined content.
 */
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.JobProperty.Helper;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.JobProperty.ViewModels;
using TalviTec.PPSP.Framework;

namespace TalviTec.PPSP.JobProperty.Views
{
	public partial class ReplaceRGBBlackWithK : IJobProperty
	{
        public ReplaceRGBBlackWithK()
		{            
            InitializeComponent();
		} 
    }
}
