/*
 * Code-behind for the density adjust export dialog, adding no logic beyond building its XAML
 * content.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Framework.Models;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    /// <summary>
    ///  DensityAdjust Export Dialog.
    /// </summary>
    public partial class DensityAdjustExportView : Controls.UserControl
    {        
        #region constructor
        public DensityAdjustExportView()
        {
            // Builds the elements declared in the XAML; the constructor does nothing else.
            this.InitializeComponent();
        }
        #endregion constructor
    }
}
