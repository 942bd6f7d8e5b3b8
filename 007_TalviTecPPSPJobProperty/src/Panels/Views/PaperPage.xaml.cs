/*
 * Code-behind that only loads its markup, which declares no content; the class adds nothing beyond
 * its constructor.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework;


namespace TalviTec.PPSP.JobProperty.Panels.Views
{
    /// <summary>
    /// PaperPage.xaml の相互作用ロジック
    /// </summary>
    public partial class PaperPage : TalviTec.PPSP.Controls.UserControl
    {
        public PaperPage()
        {
            this.InitializeComponent();
        }
    }
}
