/*
 * Nested ICommand classes behind the special-pages list of the job properties dialog. They add a
 * front or back cover, edit the selected entry, delete it, or clear the whole list. Each command
 * holds the owning JobPropsViewModel and reads its Model and SelectedItem only when it runs, so
 * the state they share is that view model's model and its current selection. The add commands
 * refuse a second cover. When ImpositionTypeUI is not "0", they first ask the user and reset it to
 * "0" before opening the cover dialog. Deletions always go through a warning prompt, and the model
 * changes only inside its OK callback.
 */
namespace TalviTec.PPSP.JobProperty.ViewModels
{
    using System;
    using System.Windows;
    using System.Windows.Input;
    using System.Windows.Markup;
    using TalviTec.PPSP.Framework;
    using TalviTec.PPSP.Framework.Printer.Models;
    using TalviTec.PPSP.Framework.ViewModels;
    using TalviTec.PPSP.JobProperty.InsertsAndExceptions.Models;
    using TalviTec.PPSP.JobProperty.InsertsAndExceptions.ViewModels;
    using TalviTec.PPSP.JobProperty.Models;
    using TalviTec.PPSP.JobProperty.Views;
    using TalviTec.PPSP.Foundation;
    using Microsoft.Win32;
    using Telerik.Windows.Controls;

    public partial class JobPropsViewModel : PropsDialogViewModel<JobPropsBaseModel>
    {
        public partial class AddFrontCoverCommandImpl : ICommand
        {
            /// <summary>
            /// There are three outcomes: an error message if a front cover already exists, a
            /// conflict question when the imposition is not "0", or the front cover dialog opened
            /// at once. The factory gets a null item, so the dialog starts without an existing
            /// entry; AddFrontCoverModel.Load then defaults CoverSide to "0".
            /// </summary>
            public void Execute(object parameter)
            {
                if (_vm != null)
                {
                    JobPropsViewModel vm = _vm;
                    // When AddFrontCover is already true, a second front cover is refused with the
                    // max-count error and no dialog opens.
                    if (vm.Model.AddFrontCover)
                    {
                        AsyncMessage.ShowErrorMessage(null, "specialPages_AddFrontCover_MaxCount_Error");
                        return;
                    }
                    // ImpositionTypeUI is held as a string, and int.Parse needs it to contain an
                    // integer. Any value other than 0 is treated as conflicting with adding a
                    // special page.
                    if (int.Parse(vm.Model.ImpositionTypeUI) != 0)
                    {
                        // Both strings use the form "[setting name] : [display value]\n". The
                        // first holds the current imposition value and the second holds "0", the
                        // value it would change to. They fill the two placeholders of the conflict
                        // question.
                        string keystringHere = string.Format("[{0}] : [{1}]\n", vm.Model.GetKeyString("ImpositionTypeUI"), vm.Model.GetKeyValueString<string>("ImpositionTypeUI", vm.Model.ImpositionTypeUI));
                        string keystringHere2 = string.Format("[{0}] : [{1}]\n", vm.Model.GetKeyString("ImpositionTypeUI"), vm.Model.GetKeyValueString<string>("ImpositionTypeUI", "0"));
                        // The question is asynchronous, so Execute returns at once. The dialog
                        // opens only from this callback on Yes, after the imposition has been
                        // switched to "0". Any other answer leaves the model as it was.
                        AsyncMessage.ShowMessageQuestion(delegate(object sender, AsyncMessageNotifyEventArgs e)
                        {
                            AsyncMessageResult result = e.result;
                            switch (result)
                            {
                                case AsyncMessageResult.Yes:
                                    // This is set before the factory is created, so the cover
                                    // dialog is built against the already reset imposition.
                                    vm.Model.ImpositionTypeUI = "0";
                                    factory = new InsertsAndExceptions.AddFrontCoverFactory(null, vm.Model);
                                    factory.ShowDialog();
                                    break;
                                default:
                                    break;
                            }
                        }, "jobProps_conflict_change_specialpage", new object[] { keystringHere, keystringHere2 });
                        return;
                    }
                    // No conflict exists, so the cover dialog opens straight away.
                    factory = new InsertsAndExceptions.AddFrontCoverFactory(null, vm.Model);
                    factory.ShowDialog();
                }
            }
        }

        /// <summary>
        /// This follows the same flow as the front cover command for the back cover, and adds a
        /// CanExecute that disables the command once a back cover exists.
        /// </summary>
        public class AddBackCoverCommandImpl : ICommand
        {
            private InsertsAndExceptions.AddBackCoverFactory factory;
            private JobPropsViewModel _vm = null;

            public AddBackCoverCommandImpl(JobPropsViewModel vm)
            {
                _vm = vm;
            }

            #region ICommand Members
            /// <summary>
            /// WPF re-reads CanExecute only when this event fires, so callers must invoke this
            /// after the back cover state changes.
            /// </summary>
            public void RaiseCanExecuteChanged()
            {
                if (CanExecuteChanged != null)
                    CanExecuteChanged(this, EventArgs.Empty);
            }

            /// <summary>
            /// Returns true when no view model is attached. Otherwise the command is enabled only
            /// while AddBackCover is false.
            /// </summary>
            public bool CanExecute(object parameter)
            {
                bool result = true;
                if (_vm != null)
                {
                    JobPropsViewModel vm = _vm;
                    result = !vm.Model.AddBackCover;
                }
                return result;
            }

            public event EventHandler CanExecuteChanged;

            public void Execute(object parameter)
            {
                if (_vm != null)
                {
                    JobPropsViewModel vm = _vm;
                    // Execute checks the limit again, because it can be invoked without CanExecute
                    // having been consulted.
                    if (vm.Model.AddBackCover)
                    {
                        AsyncMessage.ShowErrorMessage(null, "specialPages_AddBackCover_MaxCount_Error");
                        return;
                    }
                    // This is the same imposition conflict question as for the front cover. On
                    // Yes, the imposition becomes "0" before the back cover dialog opens.
                    if (int.Parse(vm.Model.ImpositionTypeUI) != 0)
                    {
                        string keystringHere = string.Format("[{0}] : [{1}]\n", vm.Model.GetKeyString("ImpositionTypeUI"), vm.Model.GetKeyValueString<string>("ImpositionTypeUI", vm.Model.ImpositionTypeUI));
                        string keystringHere2 = string.Format("[{0}] : [{1}]\n", vm.Model.GetKeyString("ImpositionTypeUI"), vm.Model.GetKeyValueString<string>("ImpositionTypeUI", "0"));
                        AsyncMessage.ShowMessageQuestion(delegate(object sender, AsyncMessageNotifyEventArgs e)
                        {
                            AsyncMessageResult result = e.result;
                            switch (result)
                            {
                                case AsyncMessageResult.Yes:
                                    vm.Model.ImpositionTypeUI = "0";
                                    factory = new InsertsAndExceptions.AddBackCoverFactory(null, vm.Model);
                                    factory.ShowDialog();
                                    break;
                                default:
                                    break;
                            }
                        }, "jobProps_conflict_change_specialpage", new object[] { keystringHere, keystringHere2 });
                        return;
                    }
                    factory = new InsertsAndExceptions.AddBackCoverFactory(null, vm.Model);
                    factory.ShowDialog();
                }
            }

            #endregion
        }

        /// <summary>
        /// Opens the dialog that matches the selected entry's SpecialPageType and passes that entry
        /// in, so the dialog edits it instead of starting a new one.
        /// </summary>
        public class EditCommandImpl : ICommand
        {
            private bool isEdit = false;
            private InsertsAndExceptions.InsertsFactory insertsFactory;
            private InsertsAndExceptions.ExceptionsFactory exceptionsFactory;
            private InsertsAndExceptions.AddBackCoverFactory addBackCoverFactory;
            private InsertsAndExceptions.AddFrontCoverFactory addFrontCoverFactory;
            private JobPropsViewModel _vm = null;

            /// <summary>
            /// Chains to the bool constructor with true, so CanExecute checks the selection.
            /// </summary>
            public EditCommandImpl(JobPropsViewModel vm)
                : this(true)
            {
                _vm = vm;
            }

            /// <summary>
            /// When built with forEdit false, CanExecute skips the selection check and always
            /// returns true.
            /// </summary>
            public EditCommandImpl(bool forEdit)
            {
                isEdit = forEdit;
            }

            #region ICommand Members
            public void RaiseCanExecuteChanged()
            {
                if (CanExecuteChanged != null)
                    CanExecuteChanged(this, EventArgs.Empty);
            }

            public bool CanExecute(object parameter)
            {
                bool result = true;
                if (isEdit)
                {
                    // Edit mode needs both an attached view model and a selected entry.
                    result = _vm != null && _vm.SelectedItem != null;
                }
                return result;
            }

            public event EventHandler CanExecuteChanged;

            public void Execute(object parameter)
            {
                JobPropsViewModel vm = _vm;
                SpecialPagesItemModel item = (SpecialPagesItemModel)vm.SelectedItem;
                // A null SelectedItem casts to null without error, and this check returns before
                // item is used.
                if (vm.SelectedItem == null)
                {
                    return;
                }
                SpecialPageTypeEnum type = item.SpecialPageType;
                switch (type)
                {
                    case SpecialPageTypeEnum.TYPE_INSERTS:
                        insertsFactory = new InsertsAndExceptions.InsertsFactory(item, vm.Model);
                        insertsFactory.ShowDialog();
                        break;
                    case SpecialPageTypeEnum.TYPE_EXCEPTIONS:
                        // Only the exceptions dialog also receives the view model itself.
                        exceptionsFactory = new InsertsAndExceptions.ExceptionsFactory(item, vm.Model, vm);
                        exceptionsFactory.ShowDialog();
                        break;
                    case SpecialPageTypeEnum.TYPE_BACKCOVER:
                        addBackCoverFactory = new InsertsAndExceptions.AddBackCoverFactory(item, vm.Model);
                        addBackCoverFactory.ShowDialog();
                        break;
                    case SpecialPageTypeEnum.TYPE_FRONTCOVER:
                        addFrontCoverFactory = new InsertsAndExceptions.AddFrontCoverFactory(item, vm.Model);
                        addFrontCoverFactory.ShowDialog();
                        break;
                    // Any other type opens nothing.
                    default:
                        break;
                }
            }
            #endregion
        }

        /// <summary>
        /// Clears every special page, but only after the user answers OK to the warning.
        /// </summary>
        public class DeleteAllCommandImpl : ICommand
        {
            private JobPropsViewModel _vm = null;

            public DeleteAllCommandImpl(JobPropsViewModel vm)
            {
                _vm = vm;
            }

            #region ICommand Members
            public void RaiseCanExecuteChanged()
            {
                if (CanExecuteChanged != null)
                    CanExecuteChanged(this, EventArgs.Empty);
            }

            public bool CanExecute(object parameter)
            {
                bool result = true;
                if (_vm != null)
                {
                    // The command is enabled only while the model holds at least one special page.
                    // With no view model, it reports true.
                    result = _vm.Model.SpecialPageItems.Count > 0;
                }
                return result;
            }

            public event EventHandler CanExecuteChanged;

            public void Execute(object parameter)
            {
                JobPropsViewModel vm = _vm;
                AsyncMessage.ShowWarningMessage(delegate(object sender, AsyncMessageNotifyEventArgs e)
                {
                    AsyncMessageResult result = e.result;
                    switch (result)
                    {
                        case AsyncMessageResult.OK:
                            // This runs only inside the callback, so nothing is removed unless OK
                            // is chosen.
                            vm.Model.DeleteAllSpecialPagesList();
                            break;
                        default:
                            break;
                    }
                }, "specialPages_DeleteAllItems_Comfirm");
            }
            #endregion
        }

        /// <summary>
        /// Deletes the selected special page after the user confirms with OK.
        /// </summary>
        public class DeleteCommandImpl : ICommand
        {
            private bool isDelete = false;
            private JobPropsViewModel _vm = null;

            public DeleteCommandImpl(JobPropsViewModel vm)
                : this(true)
            {
                _vm = vm;
            }

            public DeleteCommandImpl(bool forDelete)
            {
                isDelete = forDelete;
            }


            #region ICommand Members
            public void RaiseCanExecuteChanged()
            {
                if (CanExecuteChanged != null)
                    CanExecuteChanged(this, EventArgs.Empty);
            }

            public bool CanExecute(object parameter)
            {
                bool result = true;
                // As in EditCommandImpl, the selection check applies only when the command was
                // constructed with a view model.
                if (isDelete && _vm != null)
                {
                    result = _vm.SelectedItem != null;
                }
                return result;
            }

            public event EventHandler CanExecuteChanged;

            public void Execute(object parameter)
            {
                JobPropsViewModel vm = _vm;
                SpecialPagesItemModel item = (SpecialPagesItemModel)vm.SelectedItem;
                // The position is taken before the prompt is shown, and the callback removes the
                // entry at this stored index.
                int index = vm.Model.SpecialPageItems.IndexOf(item);
                AsyncMessage.ShowWarningMessage(delegate(object sender, AsyncMessageNotifyEventArgs e)
                {
                    AsyncMessageResult result = e.result;
                    switch (result)
                    {
                        case AsyncMessageResult.OK:
                            // For covers, the model's AddBackCoverPage or AddFrontCoverPage is
                            // called with a null item and true before the row is removed. Inserts
                            // and exceptions need only the removal.
                            switch (item.SpecialPageType)
                            {
                                case SpecialPageTypeEnum.TYPE_BACKCOVER:
                                    vm.Model.AddBackCoverPage(null, true);
                                    break;
                                case SpecialPageTypeEnum.TYPE_FRONTCOVER:
                                    vm.Model.AddFrontCoverPage(null, true);
                                    break;
                                case SpecialPageTypeEnum.TYPE_INSERTS:
                                    break;
                                case SpecialPageTypeEnum.TYPE_EXCEPTIONS:
                                    break;
                            }
                            vm.Model.RemoveSpecialPageAt(index);
                            break;
                        default:
                            break;
                    }
                }, "specialPages_DeleteItem_Comfirm");
            }
            #endregion
        }
    }
}
