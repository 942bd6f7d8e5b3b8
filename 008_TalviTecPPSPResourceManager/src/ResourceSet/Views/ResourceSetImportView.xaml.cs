using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

using TalviTec.PPSP.Services;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Controls;
using System.Windows.Controls.Primitives;
using TalviTec.PPSP.Foundation.Resources.Messages;
using Telerik.Windows.Controls;
using TalviTec.PPSP.Framework.ResourceSet.Models;
using TalviTec.PPSP.Framework.ResourceSet;

namespace TalviTec.PPSP.ResourceManager.ResourceSet.Views
{
    /// <summary>
    /// リソースセットインポート画面ビュー
    /// </summary>
    public partial class ResourceSetImportView : TalviTec.PPSP.Controls.UserControl
    {
        #region 構築
        /// <summary>
        /// リソースセットインポート画面ビューのコンストラクタ
        /// </summary>
        public ResourceSetImportView()
        {
            // Sets up the resource-set import view and restricts what can be typed into its
            // RscName box.
            InitializeComponent();

            // The filter is attached after InitializeComponent, because RscName is created by that
            // call. The filter uses ProhibitWinDefaultChars and handles each text change in that
            // box.
            var filter = new ByteInputFilter();
            filter.ProhibitWinDefaultChars();
            filter.AddTextChangedEventHander(this.RscName);
        }
        #endregion
    }
}
