/*
 * Sets up the resource-set setting view and filters input in its RscName box, in the same way as
 * the import view.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

using TalviTec.PPSP.Services;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Controls;
using Telerik.Windows.Controls;
using TalviTec.PPSP.Framework.ResourceSet.Models;
using TalviTec.PPSP.Framework.ResourceSet;
using TalviTec.PPSP.Foundation;

namespace TalviTec.PPSP.ResourceManager.ResourceSet.Views
{
    /// <summary>
    /// リソースセット規定値設定/編集画面ビュー
    /// </summary>
    public partial class ResourceSetSettingView : TalviTec.PPSP.Controls.UserControl
    {
        /// <summary>
        /// リソースセット規定値設定/編集画面ビューのコンストラクタ
        /// </summary>
        public ResourceSetSettingView()
        {
            InitializeComponent();

            // RscName exists only after InitializeComponent, so the filter is hooked to its text
            // changes here.
            var filter = new ByteInputFilter();
            filter.ProhibitWinDefaultChars();
            filter.AddTextChangedEventHander(this.RscName);
        }
    }
}
