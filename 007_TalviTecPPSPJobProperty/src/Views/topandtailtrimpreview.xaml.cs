using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Framework;

namespace TalviTec.PPSP.JobProperty.Views
{
    /// <summary>
    /// Implementation of the TopAndTailTrimPreview class.
    /// </summary>
    public partial class TopAndTailTrimPreview : IJobProperty
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TopAndTailTrimPreview" /> class.
        /// </summary>
        public TopAndTailTrimPreview()
        {
            // Builds the trim preview panel; its preview behaviour comes from the XAML and its
            // bindings.
            InitializeComponent();
        } 

    }
}
