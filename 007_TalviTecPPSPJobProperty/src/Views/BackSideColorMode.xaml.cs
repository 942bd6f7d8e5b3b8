/*
 * Code-behind whose only work is to load the view's XAML markup, which holds everything the view
 * shows.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.JobProperty.Controls;

namespace TalviTec.PPSP.JobProperty.Views
{
    public partial class BackSideColorMode : IJobProperty
    {
        #region Construtor

        public BackSideColorMode()
        {
            InitializeComponent();
        }
        #endregion
    }
}
