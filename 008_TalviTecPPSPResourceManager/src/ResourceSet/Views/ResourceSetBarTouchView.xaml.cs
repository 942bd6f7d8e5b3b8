/*
 * Code-behind for the touch bar view: builds its XAML content and gives the view a new
 * ResourceSetBarVM of its own as data context.
 */
using TalviTec.PPSP.ResourceManager.ResourceSet.ViewModels;
using System.Diagnostics.CodeAnalysis;

namespace TalviTec.PPSP.ResourceManager.ResourceSet.Views
{
    using TalviTec.PPSP.Controls;

    /// <summary>
    /// ResourceSetBarTouchView
    /// </summary>
    [ExcludeFromCodeCoverage]
    public partial class ResourceSetBarTouchView
    {
        public ResourceSetBarTouchView()
        {
            InitializeComponent();
            this.DataContext = new ResourceSetBarVM();
        }
    }
}
