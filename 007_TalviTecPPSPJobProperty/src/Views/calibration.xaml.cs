using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.JobProperty;

namespace TalviTec.PPSP.JobProperty.Views
{
    /// <summary>
    /// Implementation of the Calibration class.
    /// </summary>
    public partial class Calibration : IJobProperty
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Calibration" /> class.
        /// </summary>
        public Calibration()
        {
            // Builds the calibration panel; its layout and bindings come from XAML.
            InitializeComponent();
        }
    }
}
