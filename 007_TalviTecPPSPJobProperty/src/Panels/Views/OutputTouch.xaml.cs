/*
 * Code-behind whose constructor only loads its markup, which declares no content; the class
 * derives from the shared controls UserControl and, unlike the Views classes, has no IJobProperty
 * interface.
 */
using TalviTec.PPSP.Framework.ViewModels;
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.Panels.Views
{
    /// <summary>
    /// OutputTouch.xaml の相互作用ロジック
    /// </summary>
    public partial class OutputTouch : TalviTec.PPSP.Controls.UserControl
    {
        public OutputTouch()
        {
            InitializeComponent();
        }
    }
}
