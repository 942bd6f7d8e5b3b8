/*
 * List view for color patch resources bound to a ColorPatchVM. The parameterless constructor
 * builds no content; the other loads the XAML, stores the view model in vm and hooks the search
 * box to searchTextBox_TextChanged.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using TalviTec.PPSP.ResourceManager.Job.DataSource;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.Manager;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    public class ColorPatchFactoryView : SettingCommonView
    {

        public ColorPatchFactoryView()
        {
        }

        /// <summary>
        /// RXgN^B
        /// </summary>
        public ColorPatchFactoryView(ColorPatchVM viewModel)
        {
            // Must run before searchTextBox is used, since the handler is attached to that
            // element.
            InitializeComponent();
            vm = viewModel;
            searchTextBox.TextChanged += new TextChangedEventHandler(searchTextBox_TextChanged);
        }

    }
}
