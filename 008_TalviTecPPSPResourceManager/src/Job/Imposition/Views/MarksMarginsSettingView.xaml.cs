using System.Windows.Controls;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    public partial class MarksMarginsSettingView : TalviTec.PPSP.Controls.UserControl
    {
        /// <summary>
        /// View for marks and margins settings; its content is defined in the markup.
        /// </summary>
        public MarksMarginsSettingView()
        {
            InitializeComponent(); 
        }
    }
}
