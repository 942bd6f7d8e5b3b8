/*
 * Code-behind for a user control whose markup is empty; the constructor only loads that markup
 * through InitializeComponent.
 */
using System.Windows.Controls;

namespace TalviTec.PPSP.ResourceManager.Printer.Tray.Views
{
    /// <summary>
    /// TrayParts 着脱不可のトレイのパーツを表す画像
    /// </summary>
    public partial class TrayPartsNoneView : UserControl
    {
        public TrayPartsNoneView()
        {
            InitializeComponent();
        }
    }
}
