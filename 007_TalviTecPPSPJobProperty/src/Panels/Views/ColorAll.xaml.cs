/*
 * Code-behind whose constructor loads its empty markup and does nothing else; none of the Telerik
 * or other namespaces imported here is used in the class.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using TalviTec.PPSP.Controls;


namespace TalviTec.PPSP.JobProperty.Panels.Views
{
    /// <summary>
    /// ColorAll.xaml の相互作用ロジック
    /// </summary>
    public partial class ColorAll : TalviTec.PPSP.Controls.UserControl
    {
        public ColorAll()
        {
            InitializeComponent();
        }    
    }
}
