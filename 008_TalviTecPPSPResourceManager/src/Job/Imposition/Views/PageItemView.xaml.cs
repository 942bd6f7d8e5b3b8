/*
 * Code-behind for the page item user control, which does nothing beyond loading its XAML-defined
 * layout.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Views;
using LayoutResources = TalviTec.PPSP.ResourceManager.Job.Imposition;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    public partial class PageItemView : TalviTec.PPSP.Controls.UserControl
    {
        public PageItemView()
        {
            InitializeComponent();
        }
    }
}
