namespace TalviTec.PPSP.ResourceManager.Cms.DensityAdjust.Views
{
    /// <summary>
    /// View Density Adjust Properties dialog.
    /// </summary>
    public partial class DensityAdjustPropView
    {
        /// <summary>
        /// Initializes a new instance of the DensityAdjustPropView class.
        /// </summary>
        public DensityAdjustPropView()
        {
            // The view has no code-behind logic; its layout comes entirely from the XAML.
            this.InitializeComponent();
        }
    }
}
