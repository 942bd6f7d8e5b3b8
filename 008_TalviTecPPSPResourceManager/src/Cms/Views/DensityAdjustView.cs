/*
 * Reuses ColorResourceManagerView unchanged; the empty constructor implicitly runs the base
 * constructor, which calls InitializeComponent and builds all the content.
 */
namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    using TalviTec.PPSP.Controls;
    using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
    using System.Windows;
    using System.Windows.Controls;

    public class DensityAdjustView : ColorResourceManagerView
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public DensityAdjustView()
        {
        }
    }
}
