/*
 * Code-behind for a XAML user control that adds no logic beyond loading its markup.
 */
namespace TalviTec.PPSP.ResourceManager.Job.Views {

    /// <summary>
    /// TrappingPropImage
    /// </summary>
    public partial class TrappingPropImage : TalviTec.PPSP.Controls.UserControl {

        public TrappingPropImage() {
            // Builds the elements declared in the paired XAML markup.
            InitializeComponent();
        }
    }
}
