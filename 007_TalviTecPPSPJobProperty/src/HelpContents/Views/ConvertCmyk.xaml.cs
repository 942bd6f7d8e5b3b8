/*
 * Code-behind for a help-content user control; the constructor only calls InitializeComponent, so
 * all visible content comes from the paired XAML.
 */
using System.Windows;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    /// <summary>
    /// ConvertCmyk.xaml の相互作用ロジック
    /// </summary>
    public partial class ConvertCmyk : UserControl
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public ConvertCmyk()
        {
            InitializeComponent();
        }
    }
}
