/*
 * Adds to the portability Label two margin dependency properties and the string settings read by
 * the IControl and ControlBuilder code, such as KeyName, Resource and ItemsKey. The constructor
 * creates the ControlBuilder and names Content as its title property. EndInit calls
 * ConstructControl after XAML has assigned the markup values, so they are in place before the
 * builder runs.
 */
using System.ComponentModel;
using System.Windows;
using TalviTec.PPSP.Controls.Helper;

namespace TalviTec.PPSP.Controls
{
    public class Label : TalviTec.PPSP.Portability.Controls.Label, IControl, ISupportInitialize
    {
        #region 依存関係プロパティ

        /// 
        /// IconMargin依存関係プロパティ を表します。
        /// 
        public static readonly DependencyProperty IconMarginProperty =
            DependencyProperty.Register("IconMargin", typeof(Thickness), typeof(Label), null);
        /// 
        /// LabelMargin依存関係プロパティ を表します。
        /// 
        public static readonly DependencyProperty LabelMarginProperty =
             DependencyProperty.Register("LabelMargin", typeof(Thickness), typeof(Label), null);

        /// 
        /// IconMargin プロパティを取得/設定します。
        /// 
        public Thickness IconMargin
        {
            // Registered without metadata, so both margins read as a zero Thickness until set and
            // have no change callback.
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

        #region ToolTipContent 定義

        /// 
        /// Gets or sets the content of the ToolTip that is displayed when the user
        /// hovers over this control.
        /// 
        public string ToolTipContent { get; set; }

        #endregion

        /// <summary>
        /// Internal, and read by name through the reflection helper in ItemsReader.
        /// </summary>
        internal ControlBuilder ControlBuilder { get; set; }
        public Label()
        {
            ControlBuilder = new ControlBuilder(this);
            // Set in the constructor so the builder already knows the title property when
            // ConstructControl runs in EndInit.
            ControlBuilder.TitlePropertyName = "Content";
        }

        #region ISupportInitialize メンバ

        public override void BeginInit()
        {
        }

        public override void EndInit()
        {
            ControlBuilder.ConstructControl();
        }
        #endregion
    }
}
