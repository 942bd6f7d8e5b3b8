/*
 * Code-behind for the mark settings user control; it only loads the XAML-defined content through
 * InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels;
using LayoutResources = TalviTec.PPSP.ResourceManager.Job.Imposition;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    public partial class MarkSettingView : TalviTec.PPSP.Controls.UserControl
    {
        public MarkSettingView()
        {
            InitializeComponent();
        }
    }
}
