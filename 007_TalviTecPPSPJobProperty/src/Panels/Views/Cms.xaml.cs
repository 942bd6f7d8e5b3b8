/*
 * Code-behind for the Cms panel view; the constructor only loads the companion XAML markup through
 * InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework.Printer;

namespace TalviTec.PPSP.JobProperty.Panels.Views
{
    /// <summary>
    /// Cms.xaml のロジック
    /// </summary>
    public partial class Cms : TalviTec.PPSP.Controls.UserControl
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public Cms()
        {
            this.InitializeComponent();
        }
    }
}
