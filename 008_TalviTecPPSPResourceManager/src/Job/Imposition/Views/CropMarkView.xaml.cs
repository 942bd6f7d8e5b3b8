/*
 * Code-behind for the crop mark panel. It only builds the XAML content, which is an empty
 * LayoutRoot grid.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;


namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    /// <summary>
    /// CropMarkView.xaml 用インターフェイス コード
    /// </summary>
    public partial class CropMarkView : TalviTec.PPSP.Controls.UserControl
    {
        public CropMarkView()
        {
            InitializeComponent();
        }     
    }
}
