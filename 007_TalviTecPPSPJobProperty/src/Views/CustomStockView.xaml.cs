/*
 * Loads the view's XAML markup and does nothing more.
 */
using TalviTec.PPSP.JobProperty.Controls;


namespace TalviTec.PPSP.JobProperty.Views
{
    public partial class CustomStockView : IJobProperty
    {
        #region Construtor
        public CustomStockView()
        {
            InitializeComponent();

        }
        #endregion
    }
}
