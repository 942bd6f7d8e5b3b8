/*
 * Lends the model's property controls to this edit view while the edit dialog is open. When the
 * DataContext becomes an ImpositionSettingListEditViewModel, every child of the model's
 * PropertyUnit panel moves into LayoutRoot, and the view model's closed event moves them back. The
 * static EditDialogOpening flag is true only while a move is in progress.
 */
using System.Windows;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Models;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    public partial class ImpositionSettingListEditView : UserControl
    {
        public ImpositionSettingListEditView()
        {
            InitializeComponent();
            DataContextChanged += ImpositionSettingListEditView_DataContextChanged;
        }

        void ImpositionSettingListEditView_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (DataContext is ImpositionSettingListEditViewModel)
            {
                var vm = DataContext as ImpositionSettingListEditViewModel;
                // Moves control to edit UI from model for child dialog.
                ImpositionSettingItemModel.EditDialogOpening = true;
                // Each element is removed from PropertyUnit before it is added to LayoutRoot,
                // because a WPF element can have only one parent. Always taking index 0 keeps the
                // original order.
                while (vm.Model.PropertyUnit.Children.Count > 0)
                {
                    var element = vm.Model.PropertyUnit.Children[0];
                    vm.Model.PropertyUnit.Children.Remove(element);
                    LayoutRoot.Children.Add(element);
                }
                // The moved controls bind to the model's child data context while they sit in this
                // view.
                LayoutRoot.DataContext = vm.Model.ChildDataContext;
                ImpositionSettingItemModel.EditDialogOpening = false;

                vm.ClosedEventHandler +=
                    (_s, _e) => {
                        ImpositionSettingItemModel.EditDialogOpening = true;
                        // Returns control to model from edit UI.
                        while (LayoutRoot.Children.Count > 0)
                        {
                            // Same removal-before-add rule in reverse; appending each first child
                            // restores the original order in PropertyUnit.
                            var element = LayoutRoot.Children[0];
                            LayoutRoot.Children.Remove(element);
                            vm.Model.PropertyUnit.Children.Add(element);
                        }
                        ImpositionSettingItemModel.EditDialogOpening = false;
                    };
            }
        }
    }
}
