/*
 * Code-behind for the trapping trap settings view. Its only logic is loading the XAML-defined
 * layout in the constructor.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.ResourceManager.Job.Models;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    public partial class TrappingPropTrapSetView : TalviTec.PPSP.Controls.UserControl
    {
        public TrappingPropTrapSetView()
        {
            InitializeComponent();
        }
        
    }
}
