/*
 * Code-behind for the ImageWarning control; its constructor only loads the control's markup.
 */
using System.Windows;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.Panels.Views
{
    /// <summary>
    /// ImageWarning.xaml の相互作用ロジック
    /// </summary>
    public partial class ImageWarning : UserControl
    {
        public ImageWarning()
        {
            this.InitializeComponent();
        }
    }
}
