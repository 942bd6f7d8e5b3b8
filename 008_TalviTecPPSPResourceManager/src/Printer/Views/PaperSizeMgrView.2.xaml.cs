/*
 * Code-behind that loads the markup, then builds a new PaperSizeMgrModel and a PaperSizeMgrVM tied
 * to this view and that model, and sets the view model as the DataContext so the view's bindings
 * resolve against it.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Common;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Printer.Models;
using TalviTec.PPSP.ResourceManager.Printer.ViewModels;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Printer.Views
{
    public partial class PaperSizeMgrView	: UserControl
    {
        PaperSizeMgrModel model;
        PaperSizeMgrVM vm;

        public PaperSizeMgrView()
        {
            InitializeComponent();
            model = new PaperSizeMgrModel();
            vm = new PaperSizeMgrVM(this, model);
            DataContext = vm;
        }
    }
}
