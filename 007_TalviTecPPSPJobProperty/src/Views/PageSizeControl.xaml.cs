using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.Views
{
    /// <summary>
    /// 用紙サイズ
    /// </summary>
    public partial class PageSizeControl : UserControl, IJobProperty
    {
        /// <summary>
        /// Initializes a new instance of the PageSizeControl class.
        /// </summary>
        public PageSizeControl()
        {
            // Paper size panel; all behaviour comes from its XAML.
            this.InitializeComponent();
        }
    }
}
