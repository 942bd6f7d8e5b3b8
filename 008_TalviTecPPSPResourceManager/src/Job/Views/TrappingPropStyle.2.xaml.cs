/*
 * Code-behind for a XAML user control that adds no logic beyond loading its markup.
 */
namespace TalviTec.PPSP.ResourceManager.Job.Views {

    /// <summary>
    /// TrappingPropStyle
    /// </summary>
    public partial class TrappingPropStyle : TalviTec.PPSP.Controls.UserControl {

        public TrappingPropStyle() {
            // Builds the elements declared in the paired XAML markup.
            InitializeComponent();
        }
    }
}
