/*
 * Minimal code-behind: the constructor loads the XAML layout of this job property panel, which
 * implements IJobProperty.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.JobProperty.ViewModels;


namespace TalviTec.PPSP.JobProperty.Views
{
    /// <summary>
    /// RasterType.xaml の相互作用ロジック
    /// </summary>
    public partial class RasterType : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        /// <summary>
        /// RasterType
        /// </summary>
        public RasterType()
        {
            // Must stay first in the constructor; it creates the controls declared in XAML.
            InitializeComponent();
        }
    }
}
