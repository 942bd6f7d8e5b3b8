/*
 * Builds the summary edit content from the job model's selected item type. An instance of that
 * type is created, given a small vertical margin, bound to the job property view model, and placed
 * as the single entry in ViewContents. When the model returns no type, ViewContents stays null.
 */
using System;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.JobProperty.ViewModels;
using System.Windows;
using TalviTec.PPSP.Framework.ViewModels;
using System.Collections.ObjectModel;

namespace TalviTec.PPSP.JobProperty.Summary.ViewModels
{
    public class SummaryEditViewModel : PropsDialogViewModel<JobPropsBaseModel>
    {
        private JobPropsViewModel _vm;

        public SummaryEditViewModel(JobPropsViewModel vm) :
            base(vm.Model)
        {
            this._vm = vm;

            Type type = this._vm.Model.GetSelectedItemType();
            if (type != null)
            {
                FrameworkElement element = Activator.CreateInstance(type) as FrameworkElement;
                element.Margin = new Thickness(0, 5, 0, 5);
                // The data context is the whole job view model, not the model passed to the base
                // class.
                element.DataContext = this._vm;
                this.ViewContents = new ObservableCollection<UIElement>();
                this.ViewContents.Add(element);
            }
        }

        public ObservableCollection<UIElement> ViewContents
        {
            get;
            set;
        }
    }
}
