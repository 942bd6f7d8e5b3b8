/*
 * Code-behind for the crease panel view; its constructor only loads the layout defined in XAML.
 */
using TalviTec.PPSP.Controls;


namespace TalviTec.PPSP.JobProperty.Panels.Views
{
    /// <summary>
    /// Crease.xaml の相互作用ロジック
    /// </summary>
    public partial class Crease : UserControl
    {
        public Crease()
        {
            InitializeComponent();
        }
    }
}
