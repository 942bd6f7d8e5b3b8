/*
 * Code-behind for the margins panel of the imposition editor. The constructor only loads the XAML,
 * whose LayoutRoot grid holds no controls.
 */
namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views {
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Ink;
    using System.Windows.Media.Animation;
    using TalviTec.PPSP.Controls;
    
    
    /// <summary>
    /// __View メタファイルを提供します。
    /// </summary>
    public partial class MarginsSettingsView : TalviTec.PPSP.Controls.UserControl {
        
        /// <summary>
        /// __View メタファイルの新しいインスタンスを初期化します。
        /// </summary>
        public MarginsSettingsView() {
            this.InitializeComponent();
        }
    }
}
