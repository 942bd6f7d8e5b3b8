/*
 * Job property panel for a paper tray; its constructor only loads the XAML, so nothing in code
 * sets up the tray controls after loading.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.JobProperty.ViewModels;
using Telerik.Windows.Controls;
using TalviTec.PPSP.JobProperty.Controls;
using System.Windows.Interactivity;

namespace TalviTec.PPSP.JobProperty.Views
{
    /// <summary>
    /// MainPaperTray.xaml の相互作用ロジック
    /// </summary>
    public partial class MainPaperTray : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        /// <summary>
        /// MainPaperTray
        /// </summary>
        public MainPaperTray()
        {
            InitializeComponent();
        }
    }
}
