/*
 * Code-behind for a help-content user control; its single constructor calls InitializeComponent,
 * leaving all displayed help content to the XAML file.
 */
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    /// <summary>
    /// UsePdlCmykRenderingIntent.xaml の相互作用ロジック
    /// </summary>
    public partial class UsePdlCmykRenderingIntent : UserControl
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public UsePdlCmykRenderingIntent()
        {
            InitializeComponent();
        }
    }
}
