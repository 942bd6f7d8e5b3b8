/*
 * Builds the view from its XAML markup; the constructor does nothing else, and the imported
 * namespaces are not used here.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.JobProperty.Controls;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Foundation.Resources;


namespace TalviTec.PPSP.JobProperty.Views
{
    public partial class StockName : IJobProperty
    {
        #region Constructor

        public StockName()
        {
            InitializeComponent();


        }
        #endregion
    }
}
