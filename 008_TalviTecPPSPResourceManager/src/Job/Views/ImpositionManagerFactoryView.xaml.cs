/*
 * Builds a SettingCommonView around an ImpositionManagerVM. The view-model constructor loads the
 * content, stores the view model in the inherited vm field and wires search text changes to the
 * inherited handler; the parameterless constructor does none of this.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Queue.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    public class ImpositionManagerFactoryView : SettingCommonView
    {
        public ImpositionManagerFactoryView(ImpositionManagerVM viewModel)
        {
            this.InitializeComponent();
            this.vm = viewModel;

            this.searchTextBox.TextChanged += searchTextBox_TextChanged;
        }

        public ImpositionManagerFactoryView()
        {
        }
    }
}
