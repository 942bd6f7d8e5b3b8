/*
 * Defines the trapping list view on top of SettingCommonView's shared grid and search behaviour.
 * Only the view-model constructor makes that behaviour active.
 */
namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    using System.Windows.Controls;

    using TalviTec.PPSP.ResourceManager.Job.ViewModels;
    using TalviTec.PPSP.Framework;
    using TalviTec.PPSP.Services;

    public class TrappingFactoryView : SettingCommonView
    {
        public TrappingFactoryView()
        {

        }

        public TrappingFactoryView(TrappingVM viewModel)
            : base()
        {
            //Initialize Component.
            this.InitializeComponent();
            // Assigning vm is what lets the inherited double-click and search handlers reach the
            // TrappingVM. The parameterless constructor leaves it null.
            this.vm = viewModel;
            this.searchTextBox.TextChanged += new TextChangedEventHandler(searchTextBox_TextChanged);
        }
    }
   
}
