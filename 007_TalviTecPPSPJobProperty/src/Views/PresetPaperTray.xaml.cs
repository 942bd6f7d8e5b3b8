/*
 * A preset paper-tray panel that implements IJobProperty; its code only builds the XAML, which
 * holds one preset item unit.
 */
using System.Windows.Controls;
using TalviTec.PPSP.Controls;
using System.Windows;
using System.Windows.Media.Animation;

namespace TalviTec.PPSP.JobProperty.Views
{
    /// <summary>
    /// プリセット原稿給紙
    /// </summary>
    public partial class PresetPaperTray : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        public PresetPaperTray()
        {
            InitializeComponent();
        }
    }
}
