/*
 * Wraps an ImpositionSettingItemModel for an edit dialog and forwards the model's dependent
 * property changes as its own PropertyChanged notifications. It exposes a close event that
 * OnClosing raises. OnClosed clears the props of the assigned factory, so Factory must be set
 * before the dialog closes.
 */
using System;
using System.ComponentModel;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Models;
using TalviTec.PPSP.Portability;
using TalviTec.PPSP.Controls;
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Foundation;
using System.Threading;


namespace TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels
{
    public class ImpositionSettingListEditViewModel : PropsDialogViewModel<ImpositionSettingItemModel>
    {
        #region Dialog Event

        private EventHandler closed = null;
        /// <summary>
        /// Add and remove swap the delegate with Interlocked.CompareExchange and retry if another
        /// thread changed closed between the read and the swap, so a subscriber added at the same
        /// time is not lost.
        /// </summary>
        public event EventHandler ClosedEventHandler
        {
            add
            {
                var eventDelegate = closed;
                EventHandler originalDelegate;
                EventHandler updatedDelegate;
                do
                {
                    originalDelegate = eventDelegate;
                    updatedDelegate = (EventHandler)EventHandler.Combine(originalDelegate, value);
                    eventDelegate = Interlocked.CompareExchange(ref closed, updatedDelegate, originalDelegate);
                } while (eventDelegate != originalDelegate);
            }

            remove
            {
                var eventDelegate = closed;
                EventHandler originalDelegate;
                EventHandler updatedDelegate;
                do
                {
                    originalDelegate = eventDelegate;
                    updatedDelegate = (EventHandler)EventHandler.Remove(originalDelegate, value);
                    eventDelegate = Interlocked.CompareExchange(ref closed, updatedDelegate, originalDelegate);
                } while (eventDelegate != originalDelegate);
            }
        }

        public void OnClosing()
        {
            if (closed != null)
                closed(this, EventArgs.Empty);
        }
        #endregion

        public ImpositionSettingListEditFactory Factory { get; set; }

        public ImpositionSettingListEditViewModel(ImpositionSettingItemModel model)
            : base(model)
        {
            // Each change the helper reports is raised again under the same property name, so
            // bindings on this view-model update when the model changes.
            DependentPropertyAttribute.Initialize(this,model).PropertyChanged
                += ImpositionSettingListEditViewModel_PropertyChanged;

        }

        private void ImpositionSettingListEditViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            OnPropertyChanged(e.PropertyName);
        }

        public override void OnClosed()
        {
            base.OnClosed();

            // Runs after the base close logic; Factory is used without a null check, so this
            // throws if no factory was assigned.
            Factory.SetFactoryProps("", null);

        }

    }
}
