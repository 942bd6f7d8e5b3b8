/*
 * Code-behind for the calibration print screen; the constructor only loads its markup of C, M, Y
 * and K line views plus the secondary, black and tertiary grids.
 */
using System.Windows;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    /// <summary>
    /// キャリブレーション印刷画面（OUI）
    /// </summary>
    public partial class CalibColorsView : UserControl
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CalibColorsView()
        {
            this.InitializeComponent();
        }
    }
}
