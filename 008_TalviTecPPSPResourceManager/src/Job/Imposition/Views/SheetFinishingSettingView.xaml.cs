/*
 * Code-behind for the sheet finishing settings panel; it only loads its markup.
 */
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework.Printer;
using System.Windows;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    public partial class SheetFinishingSettingView : UserControl
    {

        public SheetFinishingSettingView()
        {
            InitializeComponent();
        }
    }
}
