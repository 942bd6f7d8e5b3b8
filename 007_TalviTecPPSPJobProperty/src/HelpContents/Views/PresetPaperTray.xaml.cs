/*
 * Code-behind for a help-content user control; InitializeComponent in the constructor builds
 * everything, and the class defines no other members or behaviour.
 */
using System.Windows;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    /// <summary>
    /// PresetPaperTray.xaml の相互作用ロジック
    /// </summary>
    public partial class PresetPaperTray : UserControl
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public PresetPaperTray()
        {
            InitializeComponent();
        }
    }
}
