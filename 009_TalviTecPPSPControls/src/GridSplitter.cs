using System.Windows.Controls;
using System.Windows;
using TalviTec.PPSP.Controls.Helper;

namespace TalviTec.PPSP.Controls
{
    /// <summary>
    /// GridSplitter コントールクラス
    /// </summary>
    public class GridSplitter : System.Windows.Controls.GridSplitter
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="GridSplitter" /> class.
        /// </summary>
        public GridSplitter()
            : base()
        {

        }
    }
}
