using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using TalviTec.PPSP.Framework;

namespace TalviTec.PPSP.JobProperty.Views
{
    /// <summary>
    /// Implementation of the HairlineWarning class.
    /// </summary>
    public partial class HairlineWarning : IJobProperty
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="HairlineWarning" /> class.
        /// </summary>
        public HairlineWarning()
        {
            // Builds the hairline warning panel; its layout and bindings come from XAML.
            InitializeComponent();
        }
    }
}
