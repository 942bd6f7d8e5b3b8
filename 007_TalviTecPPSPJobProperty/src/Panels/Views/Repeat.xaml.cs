/*
 * Code-behind for a panel with empty markup: the constructor just calls InitializeComponent, and
 * the class adds nothing to the shared controls UserControl it derives from.
 */
using TalviTec.PPSP.Framework.ViewModels;
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Controls;


namespace TalviTec.PPSP.JobProperty.Panels.Views
{
    /// <summary>
    /// Repeat.xaml の相互作用ロジック
    /// </summary>
    public partial class Repeat : TalviTec.PPSP.Controls.UserControl
    {
        public Repeat()
        {
            InitializeComponent();
        }

    }
}
