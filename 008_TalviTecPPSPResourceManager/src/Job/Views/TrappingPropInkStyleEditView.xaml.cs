using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    public partial class TrappingPropInkStyleEditView : TalviTec.PPSP.Controls.UserControl
    {
        /// <summary>
        /// Holds the ink name, ND and ink type inputs.
        /// </summary>
        public TrappingPropInkStyleEditView()
        {
            InitializeComponent();
        }
    }
}
