/*
 * Code-behind whose only work is loading the view's XAML content when the control is constructed.
 * It keeps no state or handlers.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    /// <summary>
    /// EditPageItemView.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class EditPageItemView : Controls.UserControl
    {
        public EditPageItemView()
        {
            InitializeComponent();
        }
    }
}
