using System.Windows.Forms.DataVisualization.Charting;

namespace TalviTec.PPSP.Controls
{
    /// <summary>
    /// Chart の要素のタイトルを表します。
    /// <remarks>
    /// 	<para>
    /// XAML でのタイトル クラスの使用方法については、次の MSDN ダウンロード (DLL プログラムの情報を含む) をご覧ください。
    ///         <see href="http://msdn.microsoft.com/ja-jp/library/dd489230.aspx">System.Windows.Forms.DataVisualization.Charting</see>
    /// 	</para>
    /// </remarks>
    /// </summary>
    /// <example>
    /// 	<para>・XAMLの記述例
    /// 			<code language="XAML" title="XAMLでの設定">
    /// 				<![CDATA[
    ///<UserControl x:Class="プロジェクト名.XAML ファイル"
    ///		xmlns="http://schemas.microsoft.com/winfx/2006/xaml/presentation"
    ///		xmlns:x="http://schemas.microsoft.com/winfx/2006/xaml"
    ///		xmlns:mc="http://schemas.openxmlformats.org/markup-compatibility/2006"
    ///		xmlns:d="http://schemas.microsoft.com/expression/blend/2008"
    ///		xmlns:sdcc="http://schemas.microsoft.com/winfx/2006/xaml/presentation/toolkit">
    /// ####以下のように、タイトルが埋め込まれます。
    ///		<Chart:Chart x:Name="chart" Title ="sample" >
    /// 					]]>
    /// 			</code>
    /// 	</para>
    /// 	<para>・Cs-Code の記述例として、下記のように代入を行ってください。</para>
    ///		<code title="Cs-Code の記述">
    ///			<![CDATA[
    ///(Title)(this.タイトルの変数([名前空間].Title, タイトルの文字列);		
    /// ]]>
    ///		</code>
    /// </example>
    public class Title : System.Windows.Forms.DataVisualization.Charting.Title
    {
        public Title()
        {
        }
    }
}
