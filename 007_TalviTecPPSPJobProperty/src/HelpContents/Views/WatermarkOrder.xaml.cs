/*
 * Code-behind for the WatermarkOrder help page; its constructor only runs InitializeComponent to
 * load the page's content from the paired XAML.
 */
#region Using directives

using System.Windows.Markup;

using TalviTec.PPSP.Controls;

#endregion

namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    /// <summary>
    /// WatermarkOrderのビューです。
    /// </summary>
    public partial class WatermarkOrder : UserControl
    {
        /// <summary>
        /// 新しいWatermarkOrderクラスを、既定値で初期化します。
        /// </summary>
        public WatermarkOrder()
        {
            InitializeComponent();
        }
    }
}
