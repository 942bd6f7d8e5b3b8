/*
 * Code-behind for the LayoutInsertPrint panel view; the constructor only runs InitializeComponent,
 * which builds the panel's element tree from the paired XAML markup.
 */
#region Using directives

using System.Windows.Markup;

using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework.ViewModels;

#endregion

namespace TalviTec.PPSP.JobProperty.Panels.Views
{
    /// <summary>
    /// LayoutInsertPrintパネルのビューです。
    /// </summary>
    public partial class LayoutInsertPrint : UserControl
    {
        /// <summary>
        /// 新しいLayoutInsertPrintクラスを、既定値で初期化します。
        /// </summary>
        public LayoutInsertPrint()
        {
            InitializeComponent();
        }
    }
}
