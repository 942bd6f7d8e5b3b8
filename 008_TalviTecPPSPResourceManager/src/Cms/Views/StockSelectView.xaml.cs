using System.Windows;
using System.Windows.Controls;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    public partial class StockSelectView
    {
        /// <summary>
        /// Declares a refresh button and a paper list with no code-behind logic.
        /// </summary>
        public StockSelectView()
        {
            this.InitializeComponent();
        }
    }
}
