/*
 * Code-behind for a help-content user control; it adds no behaviour beyond InitializeComponent,
 * which loads the controls defined in the XAML.
 */
using System.Windows;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    /// <summary>
    /// FittenToPaper.xaml の相互作用ロジック
    /// </summary>
    public partial class FittenToPaper : UserControl
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public FittenToPaper()
        {
            InitializeComponent();
        }
    }
}
