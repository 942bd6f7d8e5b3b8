/*
 * Code-behind for a help-content user control whose constructor just calls InitializeComponent to
 * build the layout declared in its XAML markup.
 */
using System.Windows;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    /// <summary>
    /// CreaseTopTailTrim.xaml の相互作用ロジック
    /// </summary>
    public partial class CreaseTopTailTrim : UserControl
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public CreaseTopTailTrim()
        {
            InitializeComponent();
        }
    }
}
