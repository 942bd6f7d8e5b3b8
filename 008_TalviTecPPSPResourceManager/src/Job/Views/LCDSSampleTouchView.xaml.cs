/*
 * Code-behind for a user control whose constructor only loads its markup through
 * InitializeComponent.
 */
using System.Windows;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    /* コントロール */
    public partial class LCDSSampleTouchView : UserControl
    {
        public LCDSSampleTouchView()
        {
            InitializeComponent();
        }
    }
}
