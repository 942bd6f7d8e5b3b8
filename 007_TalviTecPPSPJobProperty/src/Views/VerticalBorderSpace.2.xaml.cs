/*
 * Loads the view from its XAML markup in the constructor; the markup holds everything the view
 * shows and binds.
 */
using TalviTec.PPSP.Controls;
using System.Windows.Controls;
using System.Windows;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Portability;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Foundation.Resources;

namespace TalviTec.PPSP.JobProperty.Views
{
    public partial class VerticalBorderSpace : IJobProperty
    {
        #region Construtor
        public VerticalBorderSpace()
        {
            InitializeComponent();

        }
        #endregion
    }
}
