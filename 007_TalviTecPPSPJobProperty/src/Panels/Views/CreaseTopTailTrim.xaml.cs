/*
 * Code-behind for the crease top and tail trim panel; its constructor only loads the XAML layout.
 */
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.Panels.Views
{
    /// <summary>
    /// CreaseTopTailTrim.xaml の相互作用ロジック
    /// </summary>
    public partial class CreaseTopTailTrim : UserControl
    {
        /// <summary>
        /// CreaseTopTailTrim.
        /// </summary>
        public CreaseTopTailTrim()
        {
            // Builds the elements declared in this panel's XAML markup.
            this.InitializeComponent();
        }
    }
}
