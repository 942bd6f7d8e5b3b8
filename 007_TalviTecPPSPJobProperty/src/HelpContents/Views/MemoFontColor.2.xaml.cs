/*
 * Code-behind for a help-content user control with no logic of its own; the constructor calls
 * InitializeComponent to load the XAML layout.
 */
using System.Windows;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    /// <summary>
    /// MemoFontColor.xaml の相互作用ロジック
    /// </summary>
    public partial class MemoFontColor : UserControl
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public MemoFontColor()
        {
            InitializeComponent();
        }
    }
}
