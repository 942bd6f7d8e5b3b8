using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels;
using ViewResources = TalviTec.PPSP.ResourceManager.Job.Resources.Views;
using HelpResources = TalviTec.PPSP.ResourceManager.Resources.Help;
using LayoutResources = TalviTec.PPSP.ResourceManager.Job.Imposition;
using CommonResources = TalviTec.PPSP.ResourceManager.Resources.Common.Views;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    public partial class MarkSettingView : TalviTec.PPSP.Controls.UserControl
    {
        /// <summary>
        /// Code-behind for the mark settings panel; all layout and binding live in the XAML.
        /// </summary>
        public MarkSettingView()
        {
            InitializeComponent();
        }
    }
}
