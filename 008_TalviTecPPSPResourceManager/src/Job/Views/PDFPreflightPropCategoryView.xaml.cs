/*
 * Code-behind for the PDF preflight category panel; its content and bindings all come from the
 * paired XAML markup.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    /// <summary>
    /// PDFPreflightPropCategoryView.xaml の相互作用ロジック
    /// </summary>
    public partial class PDFPreflightPropCategoryView : TalviTec.PPSP.Controls.UserControl
    {
        public PDFPreflightPropCategoryView()
        {
            // Loads the paired XAML; without this call the control would have no visual content.
            InitializeComponent();
        }
    }
}
