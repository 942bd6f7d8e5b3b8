/*
 * Extends the portability StackPanel with the IconMargin and LabelMargin dependency properties and
 * the plain string settings used by IControl consumers, such as KeyName, Resource and ItemsKey. It
 * creates no ControlBuilder and overrides no initialization methods itself; ButtonSelector derives
 * from it.
 */
using System.Windows;
using TalviTec.PPSP.Controls.Helper;

namespace TalviTec.PPSP.Controls
{
    public class StackPanel : TalviTec.PPSP.Portability.Controls.StackPanel, IControl
    {
        #region 依存関係プロパティ

        /// 
        /// IconMargin依存関係プロパティ を表します。
        /// 
        public static readonly DependencyProperty IconMarginProperty =
            DependencyProperty.Register("IconMargin", typeof(Thickness), typeof(StackPanel), null);
        /// 
        /// LabelMargin依存関係プロパティ を表します。
        /// 
        public static readonly DependencyProperty LabelMarginProperty =
             DependencyProperty.Register("LabelMargin", typeof(Thickness), typeof(StackPanel), null);

        /// 
        /// IconMargin プロパティを取得/設定します。
        /// 
        public Thickness IconMargin
        {
            // Registered without metadata, so the margin reads as a zero Thickness until set and
            // changing it triggers no callback of its own.
            get { return (Thickness)GetValue(IconMarginProperty); }
            set { SetValue(IconMarginProperty, value); }
        }
        /// 
        /// LabelMargin プロパティを取得/設定します。
        /// 
        public Thickness LabelMargin
        {
            get { return (Thickness)GetValue(LabelMarginProperty); }
            set { SetValue(LabelMarginProperty, value); }
        }
        #endregion

        /// キー名
        public string KeyName { get; set; }
        /// スタイルリソース
        public string StyleResource { get; set; }
        /// リソース
        public string Resource { get; set; }
        /// アイコン
        public string Icon { get; set; }
        /// ショートカットキー
        public string ShortCutKey { get; set; }
        /// ショートカットキー
        public string Accelarator { get; set; }
        /// アイテムキー
        public string ItemsKey { get; set; }
    }
}
