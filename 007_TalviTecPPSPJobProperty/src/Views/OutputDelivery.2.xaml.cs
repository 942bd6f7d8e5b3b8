namespace TalviTec.PPSP.JobProperty.Views
{
    using System.Windows;
    using System.Windows.Controls;
    using TalviTec.PPSP.Controls;
    using TalviTec.PPSP.Foundation.Resources.Messages.JobProperty;
    using TalviTec.PPSP.Foundation.Utility;
    using TalviTec.PPSP.JobProperty.Tools;
    using TalviTec.PPSP.Models.JobProperty.Attribute;

    /// <summary>
    /// Interaction logic for OutputDelivery.xaml
    /// </summary>
    public partial class OutputDelivery : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="OutputDelivery"/> class.
        /// </summary>
        public OutputDelivery()
        {
            // Loads the XAML layout for the output delivery setting; named elements exist only
            // after this call.
            InitializeComponent();
        }
    }
}
