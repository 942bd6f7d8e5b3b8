using TalviTec.PPSP.Controls;
using TalviTec.PPSP.JobProperty.HelpContents.ViewModels;
namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    public partial class SaveRipData : UserControl
    {
        /// <summary>
        /// A help page control.
        /// </summary>
        public SaveRipData()
        {
            InitializeComponent();
        }
    }
}
