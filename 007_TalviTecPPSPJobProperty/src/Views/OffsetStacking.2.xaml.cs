namespace TalviTec.PPSP.JobProperty.Views
{
    using TalviTec.PPSP.Controls;
    using TalviTec.PPSP.Models.JobProperty.Attribute;
    using System.Windows;
    using System.Windows.Controls;
    using TalviTec.PPSP.Foundation.Resources.Messages.JobProperty;
    using TalviTec.PPSP.JobProperty.Tools;
    using TalviTec.PPSP.Foundation.Utility;

    /// <summary>
    /// Interaction logic for OffsetStacking.xaml
    /// </summary> 
    public partial class OffsetStacking : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="OffsetStacking"/> class.
        /// </summary>
        public OffsetStacking()
        {
            // Loads the XAML layout for the offset stacking setting; named elements exist only
            // after this call.
            InitializeComponent();
        }
    }
}
