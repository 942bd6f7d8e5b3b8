/*
 * Code-behind for the OutlineEmphasis help page; its constructor only runs InitializeComponent to
 * load the content from the paired XAML.
 */
#region Using directives

using System.Windows.Markup;

using TalviTec.PPSP.Controls;

#endregion

namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    /// <summary>
    /// OutlineEmphasisのビューです。
    /// </summary>
    public partial class OutlineEmphasis : UserControl
    {
        /// <summary>
        /// 新しいOutlineEmphasisクラスを、既定値で初期化します。
        /// </summary>
        public OutlineEmphasis()
        {
            InitializeComponent();
        }
    }
}
