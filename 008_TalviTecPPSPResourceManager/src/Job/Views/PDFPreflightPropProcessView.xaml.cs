/*
 * Loads the XAML layout of the preflight process view, an empty grid, and does nothing else.
 */
using System.Windows.Controls;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    public partial class PDFPreflightPropProcessView
    {
        
        #region 構築

        /// <summary>
        /// Constructor
        /// </summary>
        public PDFPreflightPropProcessView()
        {
            this.InitializeComponent();
        }

        #endregion
    }
}
