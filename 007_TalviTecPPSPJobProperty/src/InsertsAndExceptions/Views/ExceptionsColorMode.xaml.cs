/*
 * Code-behind for the ExceptionsColorMode job property view; the constructor only loads the
 * companion XAML markup through InitializeComponent.
 */
using System.Windows;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.JobProperty.ViewModels;
using TalviTec.PPSP.Framework.Views;

namespace TalviTec.PPSP.JobProperty.InsertsAndExceptions.Views
{
    /// <summary>
    /// ExceptionsColorMode.xaml の相互作用ロジック
    /// </summary>
    public partial class ExceptionsColorMode : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        public ExceptionsColorMode()
        {
            this.InitializeComponent();
        }
    }
}
