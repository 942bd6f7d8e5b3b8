/*
 * Preflight resource set screen that adds nothing to RecSetCommonView; its empty constructor only
 * runs the base constructor, so it gets the same grid, model and data context.
 */
namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    using System.Windows;
    using System.Windows.Controls;
    using TalviTec.PPSP.Controls;
    using TalviTec.PPSP.Foundation;
    using TalviTec.PPSP.Framework;
    using TalviTec.PPSP.Framework.Models;
    using TalviTec.PPSP.Framework.ViewModels;
    using TalviTec.PPSP.ResourceManager.Job.Models;
    using TalviTec.PPSP.ResourceManager.Job.ViewModels;

    public class PDFPreflightDlgRecSetView : RecSetCommonView
    {
        public PDFPreflightDlgRecSetView()
        {
        }
    }
}
