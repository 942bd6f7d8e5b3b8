/*
 * Help content control that only initializes its XAML layout.
 */
using TalviTec.PPSP.Controls;
namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    public partial class SaveRipData : UserControl
    {
        public SaveRipData()
        {
            InitializeComponent();
        }
    }
}
