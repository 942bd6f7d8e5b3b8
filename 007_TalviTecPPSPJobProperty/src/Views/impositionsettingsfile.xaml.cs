using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.JobProperty;
using TalviTec.PPSP.Framework;

namespace TalviTec.PPSP.JobProperty.Views
{
    /// <summary>
    /// Implementation of the ImpositionSettingsFile class.
    /// </summary>
    public partial class ImpositionSettingsFile : IJobProperty
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ImpositionSettingsFile" /> class.
        /// </summary>
        public ImpositionSettingsFile()
        {
            // Builds the imposition settings file panel; its layout and bindings come from XAML.
            InitializeComponent();
        }
    }
}
