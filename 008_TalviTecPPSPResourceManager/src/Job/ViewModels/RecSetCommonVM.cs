/*
 * Base view model for resource set lists, exposing New, Edit, Delete, Copy, Save and Load
 * commands. Each command is a nested ICommand class that holds its view model: CanExecute asks
 * IsItemSelectedInList, and Execute calls the matching virtual method. Here those methods only
 * log, so subclasses override them to do real work. Command objects are created lazily on first
 * read and reused afterwards. Building the view model also starts loading the model's resource set
 * list.
 */
namespace TalviTec.PPSP.ResourceManager.Job.ViewModels
{
    using System;
    using System.Windows.Input;


    using TalviTec.PPSP.Foundation;
    using TalviTec.PPSP.Framework.Models;
    using TalviTec.PPSP.Framework.ViewModels;
    using TalviTec.PPSP.ResourceManager.Job.Models;
    using TalviTec.PPSP.ResourceManager.Job.ViewModels;

    /// <summary>
    /// Abstract, so only subclasses such as the preflight view model are created; they supply the
    /// model and the command behavior.
    /// </summary>
    public abstract class RecSetCommonVM : PropsDialogViewModel<SettingCommonModel>
    {
        /// <summary>
        /// The same model object is passed to the base class; it is kept here so the constructor
        /// can reach its RecsetListModel.
        /// </summary>
        private SettingCommonModel _recsetModel;

        // Commands
        private ICommand _newCmd;
        private ICommand _editCmd;
        private ICommand _deleteCmd;
        private ICommand _copyCmd;
        private ICommand _saveCmd;
        private ICommand _loadCmd;

        /// <summary>
        /// The load is started from the constructor, before any subclass constructor body runs, and
        /// its callback ignores the result.
        /// </summary>
        public RecSetCommonVM(SettingCommonModel model)
            : base(model)
        {
            _recsetModel = model;
            _recsetModel.RecsetListModel.LoadAsync(result => { });
        }

        /// <summary>
        /// The base always returns true, so every command stays enabled unless a subclass overrides
        /// this.
        /// </summary>
        public virtual bool IsItemSelectedInList()
        {
            return true;
        }

        /// <summary>
        /// The base Execute methods only write a debug log line; a command does nothing else unless
        /// a subclass overrides its method.
        /// </summary>
        public virtual void NewCommandExecute(object parameter)
        {
            Logger.Debug("NewCommandExecute is called.");
        }

        public virtual void EditCommandExecute(object parameter)
        {
            Logger.Debug("EditCommandExecute is called.");
        }

        public virtual void DeleteCommandExecute(object parameter)
        {
            Logger.Debug("DeleteCommandExecute is called.");
        }

        public virtual void CopyCommandExecute(object parameter)
        {
            Logger.Debug("CopyCommandExecute is called.");
        }

        public virtual void SaveCommandExecute(object parameter)
        {
            Logger.Debug("SaveCommandExecute is called.");
        }

        public virtual void LoadCommandExecute(object parameter)
        {
            Logger.Debug("LoadCommandExecute is called.");
        }


        #region Commands

        /// <summary>
        /// Routes the New command to the view model; the other five command classes below follow
        /// the same pattern.
        /// </summary>
        public class NewCommandImpl : ICommand
        {
            private RecSetCommonVM vm;
            public NewCommandImpl(RecSetCommonVM svm)
            {
                vm = svm;
            }

            public bool CanExecute(object parameter)
            {
                return vm.IsItemSelectedInList();
            }

            /// <summary>
            /// Raised only when RaiseCanExecuteChanged is called, so bound buttons re-check
            /// CanExecute only after that call.
            /// </summary>
            public event EventHandler CanExecuteChanged;
            public void RaiseCanExecuteChanged()
            {
                // The handler is copied to a local first, so a subscriber removed between the null
                // check and the call cannot cause a null invocation.
                var h = CanExecuteChanged;
                if (h != null)
                    h(this, EventArgs.Empty);
            }

            /// <summary>
            /// The call is virtual, so a subclass override runs, not the logging base method.
            /// </summary>
            public void Execute(object parameter)
            {
                vm.NewCommandExecute(parameter);
            }
        }

        /// <summary>
        /// Same pattern as NewCommandImpl, routed to EditCommandExecute.
        /// </summary>
        public class EditCommandImpl : ICommand
        {
            private RecSetCommonVM vm;
            public EditCommandImpl(RecSetCommonVM svm)
            {
                vm = svm;
            }

            public bool CanExecute(object parameter)
            {
                return vm.IsItemSelectedInList();
            }

            public event EventHandler CanExecuteChanged;
            public void RaiseCanExecuteChanged()
            {
                var h = CanExecuteChanged;
                if (h != null)
                    h(this, EventArgs.Empty);
            }

            public void Execute(object parameter)
            {
                vm.EditCommandExecute(parameter);
            }
        }

        /// <summary>
        /// Same pattern, routed to DeleteCommandExecute.
        /// </summary>
        public class DeleteCommandImpl : ICommand
        {
            private RecSetCommonVM vm;
            public DeleteCommandImpl(RecSetCommonVM svm)
            {
                vm = svm;
            }

            public bool CanExecute(object parameter)
            {
                return vm.IsItemSelectedInList();
            }

            public event EventHandler CanExecuteChanged;
            public void RaiseCanExecuteChanged()
            {
                var h = CanExecuteChanged;
                if (h != null)
                    h(this, EventArgs.Empty);
            }

            public void Execute(object parameter)
            {
                vm.DeleteCommandExecute(parameter);
            }
        }

        /// <summary>
        /// Same pattern, routed to CopyCommandExecute.
        /// </summary>
        public class CopyCommandImpl : ICommand
        {
            private RecSetCommonVM vm;
            public CopyCommandImpl(RecSetCommonVM svm)
            {
                vm = svm;
            }

            public bool CanExecute(object parameter)
            {
                return vm.IsItemSelectedInList();
            }

            public event EventHandler CanExecuteChanged;
            public void RaiseCanExecuteChanged()
            {
                var h = CanExecuteChanged;
                if (h != null)
                    h(this, EventArgs.Empty);
            }

            public void Execute(object parameter)
            {
                vm.CopyCommandExecute(parameter);
            }
        }

        /// <summary>
        /// Same pattern, routed to SaveCommandExecute.
        /// </summary>
        public class SaveCommandImpl : ICommand
        {
            private RecSetCommonVM vm;
            public SaveCommandImpl(RecSetCommonVM svm)
            {
                vm = svm;
            }

            public bool CanExecute(object parameter)
            {
                return vm.IsItemSelectedInList();
            }

            public event EventHandler CanExecuteChanged;
            public void RaiseCanExecuteChanged()
            {
                var h = CanExecuteChanged;
                if (h != null)
                    h(this, EventArgs.Empty);
            }

            public void Execute(object parameter)
            {
                vm.SaveCommandExecute(parameter);
            }
        }

        /// <summary>
        /// Same pattern, routed to LoadCommandExecute.
        /// </summary>
        public class LoadCommandImpl : ICommand
        {
            private RecSetCommonVM vm;
            public LoadCommandImpl(RecSetCommonVM svm)
            {
                vm = svm;
            }

            public bool CanExecute(object parameter)
            {
                return vm.IsItemSelectedInList();
            }

            public event EventHandler CanExecuteChanged;
            public void RaiseCanExecuteChanged()
            {
                var h = CanExecuteChanged;
                if (h != null)
                    h(this, EventArgs.Empty);
            }

            public void Execute(object parameter)
            {
                vm.LoadCommandExecute(parameter);
            }
        }

        // for command
        public ICommand NewCommand
        {
            get
            {
                // Created on first read and cached, so every binding gets the same instance. The
                // property type is ICommand, so a caller must cast it to call
                // RaiseCanExecuteChanged.
                return _newCmd ?? (_newCmd = new NewCommandImpl(this));
            }
        }

        public ICommand EditCommand
        {
            get
            {
                return _editCmd ?? (_editCmd = new EditCommandImpl(this));
            }
        }

        public ICommand DeleteCommand
        {
            get
            {
                return _deleteCmd ?? (_deleteCmd = new DeleteCommandImpl(this));
            }
        }

        public ICommand CopyCommand
        {
            get
            {
                return _copyCmd ?? (_copyCmd = new CopyCommandImpl(this));
            }
        }

        public ICommand SaveCommand
        {
            get
            {
                return _saveCmd ?? (_saveCmd = new SaveCommandImpl(this));
            }
        }

        public ICommand LoadCommand
        {
            get
            {
                return _loadCmd ?? (_loadCmd = new LoadCommandImpl(this));
            }
        }
        #endregion

    }
}
