using System.Windows.Controls;
using System.Windows;


namespace TalviTec.PPSP.Controls
{
    /// <summary>
    /// 最大幅を超えた子要素を折り返して配置する StackPanel を表します。
    /// </summary>
    /// <example>
    /// 	<para>・XAMLの記述例
    ///     </para>
    /// <code lang="XAML" title="XAMLの記述例"><![CDATA[
    /// <UserControl x:Class="プロジェクト名.XAML ファイル"
    ///		xmlns="http://schemas.microsoft.com/winfx/2006/xaml/presentation"
    ///		xmlns:x="http://schemas.microsoft.com/winfx/2006/xaml"
    ///		xmlns:mc="http://schemas.openxmlformats.org/markup-compatibility/2006"
    ///		xmlns:d="http://schemas.microsoft.com/expression/blend/2008"
    ///		xmlns:ControlClass *プロジェクト名*="clr-namespace:*プロジェクト名*.ControlClass">
    ///     < ControlClass:WrapPanel Orientation="Vertical"></ControlClass:WrapPanel>
    ///		]]></code>
    /// </example>
    public class WrapPanel : System.Windows.Controls.WrapPanel, IControl
    {
        /// <summary>
        /// IconMargin, LabelMargin and the plain string properties below carry values that design
        /// XML sets by attribute name through ItemsBuilder.
        /// </summary>
        public static readonly DependencyProperty IconMarginProperty =
            DependencyProperty.Register("IconMargin", typeof(Thickness), typeof(WrapPanel), null);

        public static readonly DependencyProperty LabelMarginProperty =
            DependencyProperty.Register("LabelMargin", typeof(Thickness), typeof(WrapPanel), null);

        public WrapPanel()
            : base()
        {
        }

        /// <summary>
        /// 設定ファイルの名前を取得または設定します。
        /// </summary>
        public string KeyName { get; set; }

        /// <summary>
        /// コントロールのスタイルを指定するプロパティ
        /// </summary>
        public string StyleResource { get; set; }

        /// <summary>
        /// xamlに格納されたグローバルリソースを読み込むプロパティ
        /// </summary>
        public string Resource { get; set; }

        /// <summary>
        /// アイコンのコントロールからのマージンを指定するプロパティ
        /// </summary>
        public Thickness IconMargin
        {
            get { return (Thickness)GetValue(IconMarginProperty); }
            set { SetValue(IconMarginProperty, value); }
        }

        /// <summary>
        /// ラベルのコントロールからのマージンを指定するプロパティ
        /// </summary>
        public Thickness LabelMargin
        {
            get { return (Thickness)GetValue(LabelMarginProperty); }
            set { SetValue(LabelMarginProperty, value); }
        }

        /// <summary>
        /// アイコンのファイル名を取得
        /// </summary>
        public string Icon { get; set; }

        /// <summary>
        ///　ショートカットのマークを含んだ文字列
        /// </summary>
        public string ShortCutKey { get; set; }

        /// <summary>
        /// アプリケーション内のメニューと共通のアクセレレータキー
        /// </summary>
        public string Accelarator { get; set; }

        /// <summary>
        /// ItemsKey
        /// </summary>
        public string ItemsKey { get; set; }
    }
}
