/*
 * Pagination add view with no members of its own; all layout and behavior come from
 * RecSetAddCommonView.
 */
using System.Windows;
using System.Windows.Controls;

using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    public class PaginationRecSetAddView : RecSetAddCommonView
    {
        public PaginationRecSetAddView()
        {
        }
    }
}
