using TalviTec.PPSP.Framework;
using System.Windows;
using System.Windows.Controls;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    /// <summary>
    /// OutputProfImportView.
    /// </summary>
    public partial class OutputProfImportView : Controls.UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="OutputProfImportView"/> class.
        /// </summary>
        public OutputProfImportView()
        {
            // The layout is an empty grid, so the view shows nothing of its own.
            InitializeComponent();
        }
    }
}
