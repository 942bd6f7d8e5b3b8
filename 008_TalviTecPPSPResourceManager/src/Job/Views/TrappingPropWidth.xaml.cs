/*
 * Code-behind for a user control; its constructor only loads the layout declared in its markup.
 */
using System.Windows;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    /// <summary>
    /// TrappingPropWidth.xaml の相互作用ロジック
    /// </summary>
    public partial class TrappingPropWidth : UserControl
    {
        public TrappingPropWidth()
        {
            // Named elements from the markup stay null until this call completes.
            InitializeComponent();
        }
    }
}
