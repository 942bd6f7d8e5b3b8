/*
 * Gives a ListBox banded rows by setting each ListBoxItem container's background to one of two
 * brushes, based on the item's index. Three dependency properties hold the on/off switch and the
 * two brushes. The container-preparation override reads them each time a container is prepared and
 * uses the item container generator to find the index. The properties register no change callback,
 * so changing them does not recolour containers that are already prepared.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;


namespace TalviTec.PPSP.Controls
{
    /// <summary>
    /// Banded row 機能付き ListBox コントロールを提供します。
    /// </summary>
    /// <example>
    /// <para>
    ///		このコントロールを 自作ウィンドウで使用するには、ControlClass 名前空間を XAML ファイルに追加する必要があります。
    /// </para>
    /// <code lang="XAML"><![CDATA[
    /// ・XAMLのサンプル
    /// ・・・・
    ///		<UserControl x:Class="プロジェクト名.XAML ファイル"
    ///		  xmlns="http://schemas.microsoft.com/winfx/2006/xaml/presentation"
    ///		  xmlns:x="http://schemas.microsoft.com/winfx/2006/xaml"
    ///		  xmlns:mc="http://schemas.openxmlformats.org/markup-compatibility/2006"
    ///		  xmlns:d="http://schemas.microsoft.com/expression/blend/2008"
    ///		  xmlns:ControlClass *プロジェクト名*="clr-namespace:*プロジェクト名*.ControlClass">
    /// ・・・・
    ///    <ControlClass:AlternativeRowListBox AutoAlternative="true" AlternativeBackground="<ブラシ>" NormalBackground="<ブラシ>"></ControlClass:AlternativeRowListBox>
    /// ]]></code>
    /// </example>
    public class AlternativeRowListBox : ListBox
    {
        /// <summary>
        /// AutoAlternative  依存関係プロパティ。
        /// </summary>
        public static readonly DependencyProperty AutoAlternativeProperty =
          DependencyProperty.Register(
            "AutoAlternative",
            typeof(bool),
            typeof(AlternativeRowListBox),
            null);

        /// <summary>
        /// NormalBackgroundプロパティ。
        /// </summary>
        public static readonly DependencyProperty NormalBackgroundProperty =
          DependencyProperty.Register(
            "NormalBackground",
            typeof(Brush),
            typeof(AlternativeRowListBox),
            null);

        /// <summary>
        /// AlternativeBackgroundプロパティ。
        /// </summary>
        public static readonly DependencyProperty AlternativeBackgroundProperty =
          DependencyProperty.Register(
            "AlternativeBackground",
            typeof(Brush),
            typeof(AlternativeRowListBox),
            null);


        /// <summary>
        /// Generator reference taken once in the constructor. The override uses it to map a
        /// prepared container back to its item index.
        /// </summary>
        ItemContainerGenerator _itemContainerGenerator;

        public AlternativeRowListBox()
        {
            _itemContainerGenerator = ItemContainerGenerator;
        }

        protected override void PrepareContainerForItemOverride(DependencyObject element, object item)
        {
            base.PrepareContainerForItemOverride(element, item);

            // Banding needs the switch on and both brushes set; otherwise the container keeps
            // whatever background the base preparation and styles gave it.
            if ((AutoAlternative == false) || (NormalBackground == null || AlternativeBackground == null))
            {
                return;
            }

            if (element is System.Windows.Controls.ListBoxItem)
            {
                // Even indexes get NormalBackground and odd ones AlternativeBackground; for
                // example, indexes 0, 1, 2 get Normal, Alternative, Normal.
                int index = _itemContainerGenerator.IndexFromContainer(element);

                (element as System.Windows.Controls.ListBoxItem).Background = (index % 2 == 0) ? NormalBackground : AlternativeBackground;
            }
        }

        /// <summary>
        /// AlternativeRowListBox コントロールの ItemsSource 要素に含まれる項目に自動でステイリングを行うかを示す値を取得または設定します。
        /// </summary>
        /// <remarks>
        /// コードで行うには、 AutoAlternative 依存関係プロパティの値を設定します。
        ///		<code><![CDATA[
        ///			this.SetValue(AutoAlternativeProperty, 値)
        ///		]]></code>
        /// </remarks>
        public bool AutoAlternative
        {
            // Registered without metadata, so this reads false until set and banding stays off by
            // default.
            get { return (bool)GetValue(AutoAlternativeProperty); }
            set { SetValue(AutoAlternativeProperty, value); }
        }

        /// <summary>
        /// 奇数行の場合の背景色を取得または設定します。
        /// </summary>
        public Brush NormalBackground
        {
            // Null by default; while either brush is null, no container is recoloured.
            get { return (Brush)GetValue(NormalBackgroundProperty); }
            set { SetValue(NormalBackgroundProperty, value); }
        }

        /// <summary>
        /// 偶数行の場合の背景色を取得または設定します。
        /// </summary>
        public Brush AlternativeBackground
        {
            get { return (Brush)GetValue(AlternativeBackgroundProperty); }
            set { SetValue(AlternativeBackgroundProperty, value); }
        }
    }
}
