/*
 * Code-behind for the PdfXIntent job property view; the constructor only loads the companion XAML
 * markup through InitializeComponent.
 */
using System.Windows;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.JobProperty.ViewModels;
using TalviTec.PPSP.Framework.Views;

namespace TalviTec.PPSP.JobProperty.Views
{
    /// <summary>
    /// PdfXIntent.xaml の相互作用ロジック
    /// </summary>
    public partial class PdfXIntent : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        public PdfXIntent()
        {
            this.InitializeComponent();
        }
    }
}
