/*
 * Code-behind for a help-content view whose constructor only builds the control from its XAML
 * markup.
 */
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    /// <summary>
    /// AutoWhiteBlanceAdjustment.xaml の相互作用ロジック
    /// </summary>
    public partial class AutoWhiteBlanceAdjustment : UserControl
    {
        /// <summary>
        /// AutoWhiteBlanceAdjustment.
        /// </summary>
        public AutoWhiteBlanceAdjustment()
        {
            // Generated by the XAML build; it creates and wires the named elements declared in the
            // markup.
            InitializeComponent();
        }
    }
}
