/*
 * Code-behind for a job-property control; the constructor only loads its markup.
 */
namespace TalviTec.PPSP.JobProperty.Views
{
    public partial class ColorProfileSettingFrontOnly : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        public ColorProfileSettingFrontOnly()
        {
            InitializeComponent();
        }
    }
}
