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
    /// Interaction logic for Staple.xaml
    /// </summary>
    public partial class Staple : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Staple"/> class.
        /// </summary>
        public Staple()
        {
            // Loads the XAML layout for the stapling setting; named elements exist only after this
            // call.
            InitializeComponent();
        }
    }
}
