using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace TalviTec.PPSP.JobProperty.Views
{
    /// <summary>
    /// Implementation of the DestinationType class.
    /// </summary>
    public partial class DestinationType : IJobProperty
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DestinationType" /> class.
        /// </summary>
        public DestinationType()
        {
            // Builds the destination type panel; its layout and bindings come from XAML.
            InitializeComponent();
        }
    }
}
