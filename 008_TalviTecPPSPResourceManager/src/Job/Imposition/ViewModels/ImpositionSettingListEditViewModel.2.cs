/*
 * Dialog view model over an ImpositionSettingItemModel that re-raises, under the same name, every
 * property change reported by the object DependentPropertyAttribute.Initialize returns for this
 * view model and model. OnClosing notifies ClosedEventHandler listeners. OnClosed runs the base
 * close and then calls SetFactoryProps on Factory.
 */
using System;
using System.ComponentModel;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Models;
using TalviTec.PPSP.Foundation;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels
{
    /// <summary>
    /// Edit Dialog For impostion Setting 
    /// </summary>
    public class ImpositionSettingListEditViewModel : PropsDialogViewModel<ImpositionSettingItemModel>
    {
        public ImpositionSettingListEditViewModel(ImpositionSettingItemModel model)
            : base(model)
        {

            DependentPropertyAttribute.Initialize(this, model)
                .PropertyChanged += ImpositionSettingListEditViewModel_PropertyChanged;
        }

        void ImpositionSettingListEditViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.OnPropertyChanged(e.PropertyName);
        }

        public event EventHandler ClosedEventHandler;

        public void OnClosing()
        {
            if (ClosedEventHandler != null)
            {
                ClosedEventHandler(this, EventArgs.Empty);
            }
        }

        public ImpositionSettingListEditFactory Factory { get; set; }

        public override void OnClosed()
        {
            base.OnClosed();
            // Factory is not assigned in this class, so the caller must set it before closing, or
            // this line throws NullReferenceException.
            Factory.SetFactoryProps("", null);
        }
    }
}
