/*
 * Code-behind for the custom stock paper type number panel; it holds no logic of its own beyond
 * loading its markup as an IJobProperty control.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Telerik.Windows.Controls;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.Views
{
    /// <summary>
    /// class CustomStockPaperTypeNumber
    /// </summary>
    public partial class CustomStockPaperTypeNumber : TalviTec.PPSP.Controls.UserControl,IJobProperty
    {
        /// <summary>
        /// constructor
        /// </summary>
        public CustomStockPaperTypeNumber()
        {
            InitializeComponent();
        }
    }
}
