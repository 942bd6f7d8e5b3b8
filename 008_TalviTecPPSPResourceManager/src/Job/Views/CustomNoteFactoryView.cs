/*
 * View for the custom note job resource list. The view-model constructor loads the markup, stores
 * the view model in vm and routes searchTextBox text changes to searchTextBox_TextChanged. The
 * parameterless constructor does none of this.
 */
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    /// <summary>
    /// Custom note job resource view.
    /// </summary>
    public class CustomNoteFactoryView : SettingCommonView
    {
        public CustomNoteFactoryView()
        {
        }

        public CustomNoteFactoryView(CustomNoteVM viewModel)
        {
            InitializeComponent();
            this.vm = viewModel;


            this.searchTextBox.TextChanged += new TextChangedEventHandler(searchTextBox_TextChanged);
        }
    }
}
