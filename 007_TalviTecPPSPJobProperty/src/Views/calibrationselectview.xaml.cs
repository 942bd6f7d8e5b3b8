using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.JobProperty;
using TalviTec.PPSP.Framework;

namespace TalviTec.PPSP.JobProperty.Views
{
    /// <summary>
    /// Implementation of the CalibrationSelectView class.
    /// </summary>
    public partial class CalibrationSelectView
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CalibrationSelectView" /> class.
        /// </summary>
        public CalibrationSelectView()
        {
            // Builds the calibration selection view; its layout and bindings come from XAML.
            InitializeComponent();
        }
    }
}
