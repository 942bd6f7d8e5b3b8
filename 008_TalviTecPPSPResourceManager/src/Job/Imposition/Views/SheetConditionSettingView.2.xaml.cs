/*
 * Code-behind for an empty setting view. The constructor only loads the markup through
 * InitializeComponent, and that markup declares the root control with no content. The view
 * therefore shows nothing and holds no state or handlers of its own.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.Job.Imposition;
using TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels;
using TalviTec.PPSP.Portability;
using TalviTec.PPSP.Portability.Helper;
using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.Services;
using System.Windows.Interactivity;
using TalviTec.PPSP.ResourceManager.Common.TaskDecomposition;




namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    public partial class SheetConditionSettingView : TalviTec.PPSP.Controls.UserControl
    {
        public SheetConditionSettingView()
        {
            this.InitializeComponent();
        }
    }
}
