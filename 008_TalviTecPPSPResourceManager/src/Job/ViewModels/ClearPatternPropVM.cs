/*
 * Backs the clear-pattern properties dialog. Every bound property reads and writes straight
 * through to the ClearPatternPropModel given to the constructor, so the view model keeps no state
 * of its own beyond that model, one optional dialog reference and its cached commands. The four
 * buttons bind to lazily built ICommand objects whose Execute calls the matching handler. Each
 * handler opens a ClearPatternEditProps dialog in new, edit, delete or job-list mode. Every dialog
 * gets the same model instance, so the list, counts and selection it changes are the ones these
 * properties then show.
 */
using System;
using System.Windows;
using System.Windows.Input;
using Telerik.Windows.Controls;

using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.ResourceManager.Printer.Models;
using TalviTec.PPSP.ResourceManager.Printer.Views;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Job.ViewModels;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.Views;
using TalviTec.PPSP.ResourceManager.Printer.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Preview;

namespace TalviTec.PPSP.ResourceManager.Job.ViewModels
{
    public class ClearPatternPropVM : PropsDialogViewModel<ClearPatternPropModel>
    {
        /// <summary>
        /// This is the same instance passed to the base constructor, kept under its concrete type
        /// so the pass-through properties and dialogs can reach it directly.
        /// </summary>
        private ClearPatternPropModel _clearPropModel;
         /// <summary>
         /// When this is non-null, every handler reuses this instance and does not pass the current
         /// selection to it again.
         /// </summary>
         private  ClearPatternEditProps propDlg;

        public ClearPatternPropVM(ClearPatternPropModel model)
            : base(model)
        {
            this._clearPropModel = model;
        }
        #region     property
        public ClearPatternListModel ClearPatternList { get { return this._clearPropModel.ClearPatternList; } set { this._clearPropModel.ClearPatternList = value; } }   //プロパティ用に含む
        public string JobRecListCount { get { return this._clearPropModel.JobRecListCount; } set { this._clearPropModel.JobRecListCount = value; } }    //プロパティ用に含む
        public ClearPatternJobListModel ClearPatternJobList { get { return this._clearPropModel.ClearPatternJobList; } set { this._clearPropModel.ClearPatternJobList = value; } }   //プロパティ用に含む
        public string JobListCount { get { return this._clearPropModel.JobListCount; } set { this._clearPropModel.JobListCount = value; } }       //プロパティ用に含む

        /// <summary>
        /// Edit, Delete and UseJobList read this when a button is pressed and hand it to a newly
        /// created dialog, so it must be current before the click.
        /// </summary>
        public ClearPatternItemModel ClearPatternSelect { get { return this._clearPropModel.ClearPatternSelect; } set { this._clearPropModel.ClearPatternSelect = value; } }
        public int ClearPatternIndex { get { return this._clearPropModel.ClearPatternIndex; } set { this._clearPropModel.ClearPatternIndex = value; } }
        public ResThumbImageViewModel ClearPattern_ThumbNail { get { return this._clearPropModel.ClearPattern_ThumbNail; } set { this._clearPropModel.ClearPattern_ThumbNail = value; } }
        public ClearPatternJobListItemModel ClearPatternJobSelect { get { return this._clearPropModel.ClearPatternJobSelect; } set { this._clearPropModel.ClearPatternJobSelect = value; } }  //プロパティ用に含む

        public bool IsNewBtnCheck { get { return this._clearPropModel.IsNewBtnCheck; } set { this._clearPropModel.IsNewBtnCheck = value; } }
        public bool IsDelBtnCheck { get { return this._clearPropModel.IsDelBtnCheck; } set { this._clearPropModel.IsDelBtnCheck = value; } }
        public bool IsJobUsedBtnCheck { get { return this._clearPropModel.IsJobUsedBtnCheck; } set { this._clearPropModel.IsJobUsedBtnCheck = value; } }
        public bool IsEditBtnCheck { get { return this._clearPropModel.IsEditBtnCheck; } set { this._clearPropModel.IsEditBtnCheck = value; } }
        /// <summary>
        /// The setter discards any assigned value, so the thumbnail changes only through the model
        /// and a two-way binding writing here has no effect.
        /// </summary>
        public JobThumbImageViewModel Job_ThumbNail { get { return this._clearPropModel.Job_ThumbNail; } set {; } }
        #endregion

        #region     method

        /// <summary>
        /// 新規ボタン押下時の処理実装
        /// </summary>
        public void NewCommandExecute(object parameter)
        {
            // New passes null for the item, so the dialog is built around the shared model alone.
            ClearPatternEditProps dialog = this.propDlg ?? new ClearPatternEditProps(null, _clearPropModel);
            dialog.ShowNew();
        }

        /// <summary>
        /// 編集ボタン押下時の処理実装
        /// </summary>
        public void EditCommandExecute(object parameter)
        {
            // This uses the selection as it stands on click. Because CanExecute here is always
            // true, ClearPatternSelect may be null when the list has no selection.
            ClearPatternEditProps dialog = this.propDlg ?? new ClearPatternEditProps(this._clearPropModel.ClearPatternSelect, _clearPropModel);
            dialog.ShowEdit();
        }

        /// <summary>
        /// 削除ボタン押下時の処理実装
        /// </summary>
        public void DeleteCommandExecute(object parameter)
        {           
            // Deletion is not performed here. It is handed to the dialog's ShowDelete together
            // with the current selection and the shared model.
            ClearPatternEditProps dialog = this.propDlg ?? new ClearPatternEditProps(this._clearPropModel.ClearPatternSelect, _clearPropModel);
            dialog.ShowDelete();
        }

        /// <summary>
        /// ジョブリストの内容を見るボタン押下時の処理実装
        /// </summary>
        public void UseJobListCommandExecute(object parameter)
        {
            ClearPatternEditProps dialog = this.propDlg ?? new ClearPatternEditProps(this._clearPropModel.ClearPatternSelect, _clearPropModel);
            dialog.ShowUseJobList();
        }

        #endregion

        #region     NewCommand
        /// <summary>
        /// This is created on the first read of NewCommand and reused afterwards, so the binding
        /// always sees one command instance.
        /// </summary>
        private ICommand _newCmd;
        public class NewCommandImpl : ICommand
        {
            private ClearPatternPropVM vm;
            /// <summary>
            /// WPF re-queries CanExecute only when this event fires, because it is not tied to
            /// CommandManager.RequerySuggested. Copying the handler to a local first avoids calling
            /// null if the last subscriber detaches between the check and the call.
            /// </summary>
            public void RaiseCanExecuteChanged()
            {
                EventHandler eh = CanExecuteChanged;
                if (eh != null) eh(this, EventArgs.Empty);
            }
            public NewCommandImpl(ClearPatternPropVM svm) { vm = svm; }
            /// <summary>
            /// All four commands delegate CanExecute to IsItemSelectedInList, so their buttons
            /// enable and disable together.
            /// </summary>
            public bool CanExecute(object parameter) { return (vm.IsItemSelectedInList()); }
            public event EventHandler CanExecuteChanged;
            public void Execute(object parameter) { vm.NewCommandExecute(parameter); }
        }
        /// <summary>
        /// This returns true unconditionally, so every button stays enabled. A subclass can
        /// override it to gate all four commands at once, and RaiseCanExecuteChanged must then be
        /// called for the buttons to refresh.
        /// </summary>
        public virtual bool IsItemSelectedInList() { return true; }
        /// <summary>
        /// The ?? assignment builds the command on first access and returns the cached instance on
        /// every later read.
        /// </summary>
        public ICommand NewCommand { get { return this._newCmd = this._newCmd ?? new NewCommandImpl(this); } }
        #endregion

        #region     EditCommand
        private ICommand _editCmd;
        public class EditCommandImpl : ICommand
        {
            private ClearPatternPropVM vm;
            public void RaiseCanExecuteChanged()
            {
                EventHandler eh = CanExecuteChanged;
                if (eh != null) eh(this, EventArgs.Empty);
            }
            public EditCommandImpl(ClearPatternPropVM svm) { vm = svm; }
            public bool CanExecute(object parameter) { return ( vm.IsItemSelectedInList() ); }
            public event EventHandler CanExecuteChanged;
            public void Execute(object parameter) { vm.EditCommandExecute(parameter); }
        }
        public ICommand EditCommand { get { return this._editCmd = this._editCmd ?? new EditCommandImpl(this); } }
        #endregion

        #region     DeleteCommand
        private ICommand _deleteCmd;
        public class DeleteCommandImpl : ICommand
        {
            private ClearPatternPropVM vm;
            public void RaiseCanExecuteChanged()
            {
                EventHandler eh = CanExecuteChanged;
                if (eh != null) eh(this, EventArgs.Empty);
            }
            public DeleteCommandImpl(ClearPatternPropVM svm) { vm = svm; }
            public bool CanExecute(object parameter) { return ( vm.IsItemSelectedInList() ); }
            public event EventHandler CanExecuteChanged;
            public void Execute(object parameter) { vm.DeleteCommandExecute(parameter); }
        }
        public ICommand DeleteCommand { get { return this._deleteCmd = this._deleteCmd ?? new DeleteCommandImpl(this); } }
        #endregion

        #region     UseJobListCommand
        private ICommand _usejobCmd;
        public class UseJobListCommandImpl : ICommand
        {
            private ClearPatternPropVM vm;
            public void RaiseCanExecuteChanged()
            {
                EventHandler eh = CanExecuteChanged;
                if (eh != null) eh(this, EventArgs.Empty);
            }
            public UseJobListCommandImpl(ClearPatternPropVM svm) { vm = svm; }
            public bool CanExecute(object parameter) { return ( vm.IsItemSelectedInList() ); }
            public event EventHandler CanExecuteChanged;
            public void Execute(object parameter) { vm.UseJobListCommandExecute(parameter); }
        }
        /// <summary>
        /// This is cached with the same lazy ?? assignment as the other three commands and is bound
        /// to the job-list button.
        /// </summary>
        public ICommand UseJobListCommand {get {return this._usejobCmd = this._usejobCmd ?? new UseJobListCommandImpl(this);}}

        #endregion
    }
}
