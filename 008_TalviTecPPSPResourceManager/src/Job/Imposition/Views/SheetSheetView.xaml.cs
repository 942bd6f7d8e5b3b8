namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    using TalviTec.PPSP.Controls;
    using TalviTec.PPSP.PrintService;

    using TalviTec.PPSP.Framework.Controls;
    using TalviTec.PPSP.Framework.Printer;
    using TalviTec.PPSP.Framework.ResourceSet;

    using System.Windows;
    using System.Resources;
    using TalviTec.PPSP.Services;
    using TalviTec.PPSP.Portability;

    using TalviTec.PPSP.Framework;
    using TalviTec.PPSP.ResourceManager.Job.Imposition.Models;

    public partial class SheetSheetView : UserControl
    {
        public SheetSheetView()
        {
            this.InitializeComponent();
        }
    }
}
