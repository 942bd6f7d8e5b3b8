namespace TalviTec.PPSP.JobProperty.Views
{
    using TalviTec.PPSP.Controls;
    using TalviTec.PPSP.Models.JobProperty.Attribute;
    using System.Windows;
    using System.Windows.Controls;
    using TalviTec.PPSP.JobProperty.Tools;
    using TalviTec.PPSP.Foundation.Utility;
    using TalviTec.PPSP.Foundation.Resources.Messages.JobProperty;
    using TalviTec.PPSP.Models.JobProperty.Attribute.Constants;

    /// <summary>
    /// Interaction logic for NupNum.xaml
    /// </summary>
    public partial class NupNum : TalviTec.PPSP.Controls.UserControl, IJobProperty 
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="NupNum"/> class.
        /// </summary>
        public NupNum()
        {
            // Loads the XAML layout for the pages-per-sheet setting; named elements exist only
            // after this call.
            InitializeComponent();
        }
    }
}
