using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.ResourceManager;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.JobProperty;

namespace TalviTec.PPSP.JobProperty.Views
{
    /// <summary>
    /// Implementation of the BookletSubset class.
    /// </summary>
    public partial class BookletSubset : IJobProperty
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="BookletSubset" /> class.
        /// </summary>
        public BookletSubset()
        {
            // Builds the booklet subset panel; its layout and bindings come from XAML.
            InitializeComponent();

        }
    }
}
