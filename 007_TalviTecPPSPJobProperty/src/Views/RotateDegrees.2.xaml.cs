/*
 * Code-behind for the rotation view; it only loads the XAML markup, where the view's controls and
 * settings are declared.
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
    public partial class RotateDegrees : IJobProperty
    {
        #region Construtor
        public RotateDegrees()
        {
            InitializeComponent();

        }
        #endregion
    }
}
