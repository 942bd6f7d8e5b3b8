/*
 * A user control whose constructor only loads its markup-defined content; it holds no other logic
 * or state.
 */
using TalviTec.PPSP.Controls;
namespace TalviTec.PPSP.ResourceManager.Printer.Views
{
    public partial class StockLibPropCfPreviewPosInfoView : UserControl
    {   
        /// <summary>
        /// Constructor
        /// </summary>
        public StockLibPropCfPreviewPosInfoView()
        {
            InitializeComponent();
        }
    }
}
