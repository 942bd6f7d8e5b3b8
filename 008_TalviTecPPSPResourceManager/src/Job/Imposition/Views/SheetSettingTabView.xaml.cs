/*
 * Code-behind for the sheet setting tab: the layout comes from the control's XAML, and the class
 * adds only a constructor that loads it.
 */
using TalviTec.PPSP.Controls;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.Job.Models;
using System.Windows.Interactivity;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Views;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    /// <summary>
    /// Interaction logic for SheetSettingTabView.xaml
    /// </summary>
    public partial class SheetSettingTabView : TalviTec.PPSP.Controls.UserControl
    {
        #region 宣言部

        public SheetSettingTabView()
        {
            // Builds the child elements defined in XAML; until this runs, named elements from the
            // markup are not set.
            InitializeComponent();
        }

        #endregion
    }
}
