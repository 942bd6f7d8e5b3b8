/*
 * Code-behind for the trapping threshold panel. InitializeComponent builds the XAML's five
 * NumericUpDown fields, each in its own auto-height row.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Media.Effects;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    /// <summary>
    /// トラッピング登録時スレッショルド
    /// </summary>
    public partial class TrappingPropThreshold : TalviTec.PPSP.Controls.UserControl
    {
        public TrappingPropThreshold()
        {
            InitializeComponent();
        }
    }
}
