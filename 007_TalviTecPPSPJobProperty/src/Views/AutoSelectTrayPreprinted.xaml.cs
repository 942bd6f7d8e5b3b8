/*
 * Panel for automatic tray selection with preprinted paper; the code-behind just loads its XAML
 * and implements IJobProperty, with no fields or handlers.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Foundation;

namespace TalviTec.PPSP.JobProperty.Views
{
    /// <summary>
    /// AutoSelectTrayPreprinted.xaml の相互作用ロジック
    /// </summary>
    public partial class AutoSelectTrayPreprinted : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        /// <summary>
        /// AutoSelectTrayPreprinted
        /// </summary>
        public AutoSelectTrayPreprinted()
        {
            InitializeComponent();
        }
    }
}
