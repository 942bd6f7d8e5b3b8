/*
 * Code-behind for a tab view: the constructor only loads its markup through InitializeComponent,
 * and the class holds no state or handlers.
 */
using System.Windows.Controls;
using TalviTec.PPSP.ResourceManager.Job.Models.Imposition;
using Telerik.Windows;
using TalviTec.PPSP.Controls;
using System.Windows;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    public partial class OtherSettingTabView : TalviTec.PPSP.Controls.UserControl
    {
        public OtherSettingTabView()
        {
            InitializeComponent();
        }
    }
}
