/*
 * Code-behind for the ColorAll panel view; its constructor only loads the layout defined in XAML.
 */
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.JobProperty.ViewModels;

namespace TalviTec.PPSP.JobProperty.Panels.Views
{
    /// <summary>
    /// ColorAll.xaml の相互作用ロジック
    /// </summary>
    public partial class ColorAll : UserControl
    {

        /// <summary>
        /// ColorAll.
        /// </summary>
        public ColorAll()
        {
            // Builds the named elements declared in the panel's XAML markup.
            this.InitializeComponent();
        }
    }
}
