/*
 * Code-behind for the TrimSquareFold control; its constructor only loads the control's markup.
 */
using System.Windows;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.Panels.Views
{
    /// <summary>
    /// TrimSquareFold.xaml の相互作用ロジック
    /// </summary>
    public partial class TrimSquareFold : UserControl
    {
        public TrimSquareFold()
        {
            this.InitializeComponent();
        }
    }
}
