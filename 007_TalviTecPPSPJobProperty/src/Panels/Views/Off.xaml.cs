/*
 * Code-behind for the Off control; its constructor only loads the control's markup.
 */
using System.Windows;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.Panels.Views
{
    /// <summary>
    /// Off.xaml の相互作用ロジック
    /// </summary>
    public partial class Off : UserControl
    {
        public Off()
        {
            this.InitializeComponent();
        }
    }
}
