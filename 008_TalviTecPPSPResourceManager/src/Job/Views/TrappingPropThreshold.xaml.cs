using System.Windows;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    public partial class TrappingPropThreshold : TalviTec.PPSP.Controls.UserControl
    {
        /// <summary>
        /// Five numeric threshold inputs, with no code-behind logic.
        /// </summary>
        public TrappingPropThreshold()
        {
            InitializeComponent();
        }
    }
}
