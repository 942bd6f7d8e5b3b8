/*
 * Code-behind for a view whose markup is one empty named grid; the constructor only loads that
 * markup.
 */
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    /// <summary>
    /// The View of ColorReplaceCopy
    /// </summary>
    public partial class ColorReplaceCopyView
    {
        /// <summary>
        /// Construction Method!
        /// </summary>
        public ColorReplaceCopyView()
        {
            this.InitializeComponent();
        }
    }
}
