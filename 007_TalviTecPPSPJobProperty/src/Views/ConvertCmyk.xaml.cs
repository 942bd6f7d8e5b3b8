/*
 * Code-behind for the ConvertCmyk view, which is declared as an IJobProperty user control; its
 * constructor does nothing but call InitializeComponent to load the XAML-defined content.
 */
using System.Windows;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.JobProperty.Controls;
using TalviTec.PPSP.Foundation.Resources.Messages.JobProperty;

namespace TalviTec.PPSP.JobProperty.Views
{
    /// <summary>
    /// ConvertCmyk.xaml の相互作用ロジック
    /// </summary>
    public partial class ConvertCmyk : UserControl, IJobProperty
    {
        public ConvertCmyk()
        {
            this.InitializeComponent();
        }
    }
}
