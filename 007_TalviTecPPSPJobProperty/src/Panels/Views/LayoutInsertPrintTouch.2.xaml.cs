/*
 * Code-behind for another panel user control; its constructor does nothing beyond loading the
 * control's XAML markup.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.UserCustomSharedData.Models;
using TalviTec.PPSP.Framework.ViewModels.InfoEdit;
using TalviTec.PPSP.JobProperty.Panels.ViewModels;

namespace TalviTec.PPSP.JobProperty.Panels.Views
{
    /// <summary>
    /// Interaction logic for LayoutInsertPrintTouch.xaml
    /// </summary>
    public partial class LayoutInsertPrintTouch : TalviTec.PPSP.Controls.UserControl
    {
        #region Constructors

        public LayoutInsertPrintTouch()
        {
            // Without this call the elements declared in the XAML would never be created for this
            // control.
            InitializeComponent();
        }
        #endregion
    }
}
