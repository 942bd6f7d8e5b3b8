/*
 * Code-behind whose only behavior is the constructor loading the view's XAML-defined layout; it
 * adds no fields or handlers.
 */
using System.Windows.Controls;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.Cms.Models;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    /// <summary>
    /// CalibViewResultsView.xaml の相互作用ロジック
    /// </summary>
    public partial class CalibViewResultsView
    {
        /// <summary>
        /// CalibViewResultsView
        /// </summary>
        public CalibViewResultsView()
        {
            // Elements named in the XAML can be used only after this call returns.
            InitializeComponent();
        }
    }
}
