namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    using TalviTec.PPSP.Controls;

    /// <summary>
    /// Print Condition Creation  File Select View
    /// </summary>
    public partial class OutputCreationFileSelectView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the OutputCreationFileSelectView class.
        /// </summary>
        public OutputCreationFileSelectView()
        {
            // This loads the XAML layout, which holds the shared FileSelector control.
            InitializeComponent();
        }
    }
}
