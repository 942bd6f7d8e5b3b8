/*
 * Code-behind for the imposition properties view; its constructor only builds the content defined
 * in XAML.
 */
using System.Windows.Controls;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    /// <summary>
    /// インポジションのプロパティダイアログのView
    /// </summary>
    public partial class ImpositionPropsView : UserControl
    {
        public ImpositionPropsView()
        {
            InitializeComponent();
        }
    }
}
