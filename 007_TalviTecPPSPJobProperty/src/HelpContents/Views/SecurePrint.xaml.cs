/*
 * Code-behind for the SecurePrint help page; its constructor only runs InitializeComponent to load
 * the page's content from the paired XAML.
 */
#region Using directives

using System.Windows.Markup;

using TalviTec.PPSP.Controls;

#endregion

namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    /// <summary>
    /// SecurePrintのビューです。
    /// </summary>
    public partial class SecurePrint : UserControl
    {
        /// <summary>
        /// 新しいSecurePrintクラスを、既定値で初期化します。
        /// </summary>
        public SecurePrint()
        {
            InitializeComponent();
        }
    }
}
