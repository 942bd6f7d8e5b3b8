/*
 * When the tag picker closes, this rebuilds the view model's selected tag list from the check
 * boxes that are checked in the picker. It then tells the model once that the collection changed.
 * The view's DataContext must be a JobPropsViewModel, or the cast throws.
 */
using System;
using System.Windows;
using TalviTec.PPSP.JobProperty.ViewModels;


namespace TalviTec.PPSP.JobProperty.Views
{
    /// <summary>
    /// Interaction logic for Tags.2.xaml
    /// </summary>
    public partial class Tags : IJobProperty
    {
        public Tags()
        {
            InitializeComponent();
        }

        private void TagSelectBox_Closed(object sender, EventArgs e)
        {
            var viewModel = (JobPropsViewModel)this.DataContext;
            var selectedTags = viewModel.SelectedTags;
            // The list is cleared first so that it holds only the boxes checked at close.
            // Unchecked tags drop out, and tags that stay checked are not added twice.
            selectedTags.Clear();
			var tagsBoxx = this.tagSelectBox;
            foreach (var child in tagsBoxx.Children)
            {
                if (child is System.Windows.Controls.CheckBox)
				{
                    // IsChecked is a nullable bool, so an indeterminate box (null) counts as not
                    // selected.
                    if ((child as System.Windows.Controls.CheckBox).IsChecked != null)
					{
                       if ((child as System.Windows.Controls.CheckBox).IsChecked.Value)
                        {
                            selectedTags.Add((child as System.Windows.Controls.CheckBox).Content.ToString());
                        }
                    }
                }
            }

            // The model is notified only after the list holds the final selection.
            viewModel.Model.SelectedTags_CollectionChanged();
        }
    }
}
