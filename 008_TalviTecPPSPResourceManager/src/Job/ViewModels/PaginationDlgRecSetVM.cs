/*
 * View model for the pagination resource-set dialog. Each command opens a PaginationRecSetProps
 * dialog built around the shared PaginationModel and then calls the Show method that matches the
 * action. Every command except New also passes the resource set that is selected at that moment.
 * All bindable properties read and write straight through to the same model, so the dialog, this
 * view model and any other holder of the model work on one state. None of these properties raises
 * a change notification of its own, so bound views refresh only as far as the model notifies them.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.Views;
using TalviTec.PPSP.Portability.Helper;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Foundation.Collections;
namespace TalviTec.PPSP.ResourceManager.Job.ViewModels
{
    public class PaginationDlgRecSetVM : RecSetCommonVM
    {
        /// <summary>
        /// If this field is set, every command reuses it; otherwise each command creates a new
        /// dialog.
        /// </summary>
        private PaginationRecSetProps propDlg;//詳細設定画面
        /// <summary>
        /// The same instance that is handed to the base class, shared by the dialogs and by every
        /// property below.
        /// </summary>
        private PaginationModel _pageModel;

        public PaginationDlgRecSetVM(PaginationModel model)
            : base(model) 
        {
            _pageModel = model;
        }

        /// <summary>
        /// リソースの新規追加
        /// </summary>
        /// <param name="parameter">Props画面表示フラグ</param>
        public override void NewCommandExecute(object parameter)
        {
            // New passes null as the selected set, so the dialog starts without an existing
            // record.
            var dlg = this.propDlg == null ? new PaginationRecSetProps(null, _pageModel) : this.propDlg;
            dlg.ShowNew();

            return;
        }

        /// <summary>
        /// リソースの変更
        /// </summary>
        /// <param name="parameter">Props画面表示フラグ</param>
        public override void EditCommandExecute(object parameter)
        {
            // Passes JobRecSetSelect as it is when the command runs, so the selection must be made
            // first. With nothing selected, the dialog receives null.
            var dlg = this.propDlg == null ? new PaginationRecSetProps(_pageModel.JobRecSetSelect, _pageModel) : this.propDlg;
            dlg.ShowEdit();

            return;
        }

        /// <summary>
        /// リソースの削除
        /// </summary>
        /// <param name="parameter">リソースの情報</param>
        public override void DeleteCommandExecute(object parameter)
        {
            // Built the same way as for Edit; only the Show call decides the action.
            var dlg = this.propDlg == null ? new PaginationRecSetProps(_pageModel.JobRecSetSelect, _pageModel) : this.propDlg;

            dlg.ShowDelete();

            return;
        }

        /// <summary>
        /// リソースの複製
        /// </summary>
        /// <param name="parameter">Props画面表示フラグ</param>
        public override void CopyCommandExecute(object parameter)
        {
            // Copy works from the selected set, the same as Edit.
            var dlg = this.propDlg == null ? new PaginationRecSetProps(_pageModel.JobRecSetSelect, _pageModel) : this.propDlg;

            dlg.ShowCopy();

            return;
        }

        /// <summary>
        /// リソースの保存
        /// </summary>
        /// <param name="parameter">Props画面表示フラグ</param>
        public override void SaveCommandExecute(object parameter)
        {
            // Save also passes the current selection, so which set the dialog receives depends on
            // JobRecSetSelect at the moment of the call.
            var dlg = this.propDlg == null ? new PaginationRecSetProps(_pageModel.JobRecSetSelect, _pageModel) : this.propDlg;

            dlg.ShowSave();

            return;
        }

        /// <summary>
        /// Opens the dialog in load mode with the set that is selected now.
        /// </summary>
        public override void LoadCommandExecute(object parameter)
        {
            var dlg = this.propDlg == null ? new PaginationRecSetProps(_pageModel.JobRecSetSelect, _pageModel) : this.propDlg;

            dlg.ShowLoad();

            return;
        }

        #region Model Property

        /// <summary>
        /// Each get and set forwards to _pageModel without validation.
        /// </summary>
        public string JobRecSetName
        {
            get
            {
                return this._pageModel.JobRecSetName;
            }

            set
            {
                this._pageModel.JobRecSetName = value;
            }
        }
        public string JobRecSetMemo
        {
            get
            {
                return this._pageModel.JobRecSetMemo;
            }

            set
            {
                this._pageModel.JobRecSetMemo = value;
            }
        }
        /// <summary>
        /// Read-only here: the getter returns whatever collection the model holds, and changes to
        /// it come from the model side.
        /// </summary>
        public ObservableCollection<JobResourceSetItemModel> jobRecSet
        {
            get
            {
                return this._pageModel.jobRecSet;
            }

        }
        /// <summary>
        /// This is the value that Edit, Delete, Copy, Save and Load hand to the dialog. Setting it
        /// does not refresh the resource list in this class.
        /// </summary>
        public JobResourceSetItemModel JobRecSetSelect
        {
            get
            {
                return this._pageModel.JobRecSetSelect;
            }
            set
            {
                this._pageModel.JobRecSetSelect = value;
            }
        }
        public int JobRecSetIndex
        {
            get
            {
                return this._pageModel.JobRecSetIndex;
            }
            set
            {
                this._pageModel.JobRecSetIndex = value;
            }
        }
        /// <summary>
        /// The count comes from the model as a ready-made string and has no setter.
        /// </summary>
        public string JobRecSetCount
        {
            get
            {
                return this._pageModel.JobRecSetCount;
            }

        }
        // リソースリスト
        public PaginationListModel jobRecList
        {
            get
            {
                return this._pageModel.jobRecList;
            }
        }
        public string JobRecListName
        {
            get
            {
                return this._pageModel.JobRecListName;
            }
            set
            {
                this._pageModel.JobRecListName = value;
            }
        }
        public string JobRecListComment
        {
            get
            {
                return this._pageModel.JobRecListComment;
            }
            set
            {
                this._pageModel.JobRecListComment = value;
            }
        }
        /// <summary>
        /// The item selection is typed as PaginationItemModel and is kept separately from the
        /// resource-set selection above.
        /// </summary>
        public PaginationItemModel JobRscListSelect
        {
            get
            {
                return this._pageModel.JobRscListSelect;
            }
            set
            {
                this._pageModel.JobRscListSelect = value;
            }
        }
        public int JobRecListIndex
        {
            get
            {
                return this._pageModel.JobRecListIndex;
            }
            set
            {
                this._pageModel.JobRecListIndex = value;
            }
        }
        /// <summary>
        /// The enable flags for the Edit, Delete, Copy and Save buttons are stored in the model, so
        /// setting one here changes it for every holder of that model.
        /// </summary>
        public Boolean IsBtnRscEdit
        {
            get
            {
                return this._pageModel.IsBtnRscEdit;
            }
            set
            {
                this._pageModel.IsBtnRscEdit = value;
            }
        }
        public Boolean IsBtnRscDelete
        {
            get
            {
                return this._pageModel.IsBtnRscDelete;
            }
            set
            {
                this._pageModel.IsBtnRscDelete = value;
            }
        }
        public Boolean IsBtnRscCopy
        {
            get
            {
                return this._pageModel.IsBtnRscCopy;
            }
            set
            {
                this._pageModel.IsBtnRscCopy = value;
            }
        }
        public Boolean IsBtnRscSave
        {
            get
            {
                return this._pageModel.IsBtnRscSave;
            }
            set
            {
                this._pageModel.IsBtnRscSave = value;
            }
        }
        /// <summary>
        /// A read-only count string taken from the model.
        /// </summary>
        public string JobRecListCount
        {
            get
            {
                return this._pageModel.JobRecListCount;
            }

        }

        #endregion

    }
}
