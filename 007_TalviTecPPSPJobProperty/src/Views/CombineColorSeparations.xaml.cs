/*
 * Code-behind for the CombineColorSeparations job property control; construction only loads its
 * XAML-defined layout and bindings.
 */
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.Views
{
    /// <summary>
    /// CombineColorSeparations.xaml の相互作用ロジック
    /// </summary>
    public partial class CombineColorSeparations : UserControl, IJobProperty
    {
        public CombineColorSeparations()
        {
            InitializeComponent();
        }
    }
}
