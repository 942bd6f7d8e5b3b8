/*
 * Loads the XAML layout of a view that holds one empty tab control; the constructor does nothing
 * else.
 */
using System.Windows.Controls;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    public partial class JobResourceBackViewTabView
    {
        #region 構築

        /// <summary>
        /// Constructor
        /// </summary>
        public JobResourceBackViewTabView()
        {
            this.InitializeComponent();
        }

        #endregion
    }
}
