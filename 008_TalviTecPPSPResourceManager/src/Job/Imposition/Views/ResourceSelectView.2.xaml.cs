/*
 * Code-behind for the resource selection dialog, which only loads its XAML content; its behaviour
 * comes from the markup and view model.
 */
using TalviTec.PPSP.Controls;
using System.Windows;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    /// <summary>
    /// leafData選択ダイアログ
    /// </summary>
    public partial class ResourceSelectView : TalviTec.PPSP.Controls.UserControl
    {

        #region public

        #region コンストラクタ
        /// <summary>
        /// 初期化.
        /// </summary>
        public ResourceSelectView()
        {           
            this.InitializeComponent();
        }
        #endregion

        #endregion

    }
}
