using TalviTec.PPSP.Services;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    /// <summary>
    /// ナビゲータ表示ウインドウクラス
    /// </summary>
    public partial class NavigatorWindowView : TalviTec.PPSP.Controls.UserControl
    {

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public NavigatorWindowView()
        {
            // The view has no logic of its own. The ten register-point views and the cursor
            // rectangle all come from the XAML.
            InitializeComponent();
        }
        #endregion


    }
}
