/*
 * View model for the normalization settings screen. Commands open a NormalizerProps dialog, built
 * around the shared NormalizerModel and its selected item, in the mode that matches the command,
 * while RecSetEditCommandExecute opens a NormalizerDlg for resource sets. A FilteredCollection
 * wraps the model's item list, so a search keyword narrows the list by name or comment. Properties
 * forward to the model. Changing the selected set also makes the model refresh its item list, and
 * changing the set index raises a property change.
 */
using System;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.Views;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Foundation.Collections;

namespace TalviTec.PPSP.ResourceManager.Job.ViewModels
{
    public class NormalizerVM : SettingCommonVM
    {
        /// <summary>
        /// Both dialog fields are reused when they are set; otherwise each command creates a new
        /// dialog.
        /// </summary>
        private NormalizerProps propDlg;//詳細設定画面
        private NormalizerDlg recsetDlg;//詳細設定画面
        private NormalizerModel _normalModel;

        public NormalizerVM(NormalizerModel model)
            : base(model)
        {
            this._normalModel = model;

            // The filter is built once, from the collection that jobRecList returns at
            // construction time.
            this.FilteredList = new FilteredCollection<NormalizerItemModel>(this.jobRecList);

            // An item passes when the keyword is null or empty, or when the keyword appears
            // anywhere in its name or comment, ignoring case under the current culture. For
            // example, the keyword "std" matches the name "Std-A4". When a keyword is set, IndexOf
            // is called on the name and then, only if the name did not match, on the comment, so
            // the values reached must not be null.
            this.FilteredList.FilterAction = (item, kwd) =>
            {
                return string.IsNullOrEmpty(kwd)
                    || item.JobRecListName.IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1
                    || item.JobRecListComment.IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1;
            };
        }

        public FilteredCollection<NormalizerItemModel> FilteredList { get; private set; }

        /// <summary>
        /// Forwards the keyword to FilteredList, which applies the rule set in the constructor.
        /// </summary>
        public override void SetSearchKeyword(string keyword)
        {
            this.FilteredList.SearchKeyword = keyword;
        }

        /// <summary>
        /// リソースの新規追加
        /// </summary>
        /// <param name="parameter">Props画面表示フラグ</param>
        public override void NewCommandExecute(object parameter)
        {
            // New passes null as the item, so the dialog starts with no existing record.
            var dlg = this.propDlg == null ? new NormalizerProps(null, this._normalModel) : this.propDlg;
            dlg.ShowNew();

            return;
        }

        /// <summary>
        /// リソースの変更
        /// </summary>
        /// <param name="parameter">Props画面表示フラグ</param>
        public override void EditCommandExecute(object parameter)
        {
            // The dialog receives JobRscListSelect as it is when the command runs, or null if
            // nothing is selected. Delete, Copy, Save and Load differ from Edit only in the Show
            // call.
            var dlg = this.propDlg == null ? new NormalizerProps(this._normalModel.JobRscListSelect, this._normalModel)
                : this.propDlg;
            dlg.ShowEdit();

            return;

        }

        /// <summary>
        /// リソースの削除
        /// </summary>
        /// <param name="parameter">リソースの情報</param>
        public override void DeleteCommandExecute(object parameter)
        {
            var dlg = this.propDlg == null ? new NormalizerProps(this._normalModel.JobRscListSelect, this._normalModel) : this.propDlg;

            dlg.ShowDelete();

            return;
        }

        /// <summary>
        /// リソースの複製
        /// </summary>
        /// <param name="parameter">Props画面表示フラグ</param>
        public override void CopyCommandExecute(object parameter)
        {
            var dlg = this.propDlg == null ? new NormalizerProps(this._normalModel.JobRscListSelect, this._normalModel) : this.propDlg;

            dlg.ShowCopy();

            return;
        }

        /// <summary>
        /// リソースの保存
        /// </summary>
        /// <param name="parameter">Props画面表示フラグ</param>
        public override void SaveCommandExecute(object parameter)
        {
            var dlg = this.propDlg == null ? new NormalizerProps(this._normalModel.JobRscListSelect, this._normalModel) : this.propDlg;

            dlg.ShowSave();

            return;
        }

        public override void LoadCommandExecute(object parameter)
        {
            var dlg = this.propDlg == null ? new NormalizerProps(this._normalModel.JobRscListSelect, this._normalModel) : this.propDlg;

            dlg.ShowLoad();

            return;
        }


        /// <summary>
        /// 最新情報の再表示
        /// </summary>
        public override void RedispCommandExecute(object parameter)
        {
            // Redisplay uses the same dialog type and calls ReDisplay with the current selection.
            var dlg = this.propDlg == null ? new NormalizerProps(this._normalModel.JobRscListSelect, this._normalModel) : this.propDlg;

            dlg.ReDisplay();

            return;
        }

        public override void RecSetEditCommandExecute(object parameter)
        {
            // Uses NormalizerDlg instead of NormalizerProps and passes null, so this dialog gets
            // only the model.
            var dlg = this.recsetDlg == null ? new NormalizerDlg(null, this._normalModel) : this.recsetDlg;
            dlg.ShowRecSet();

            return;
        }

        #region Model Property
        public string JobRecSetName
        {
            get
            {
                return this._normalModel.JobRecSetName;
            }
            set
            {
                this._normalModel.JobRecSetName = value;
            }
        }
        public string JobRecSetMemo
        {
            get
            {
                return this._normalModel.JobRecSetMemo;
            }
            set
            {
                this._normalModel.JobRecSetMemo = value;
            }
        }
        public System.Collections.ObjectModel.ObservableCollection<JobResourceSetItemModel> jobRecSet
        {
            get
            {
                return this._normalModel.jobRecSet;
            }
        }
        /// <summary>
        /// Despite the different name, this property stores into the model's JobRecSetSelect.
        /// </summary>
        public JobResourceSetItemModel JobRecSetValue
        {
            get
            {
                return this._normalModel.JobRecSetSelect;
            }
            set
            {
                this._normalModel.JobRecSetSelect = value;
                // Runs after the selection is stored, so the refresh happens with the new set
                // already in place.
                this._normalModel.JobResourceListRefresh();
            }
        }
        public int JobRecSetIndex
        {
            get
            {
                return this._normalModel.JobRecSetIndex;
            }
            set
            {
                this._normalModel.JobRecSetIndex = value;
                // The only setter in this class that raises a change itself; it tells bindings to
                // re-read JobRecSetIndex after the model has been updated.
                this.OnPropertyChanged("JobRecSetIndex");
            }
        }
        // リソースリスト
        public System.Collections.ObjectModel.ObservableCollection<NormalizerItemModel> jobRecList
        {
            get
            {
                return this._normalModel.jobRecList;
            }
        }
        public string JobRecListName
        {
            get
            {
                return this._normalModel.JobRecListName;
            }
            set
            {
                this._normalModel.JobRecListName = value;
            }
        }
        public string JobRecListComment
        {
            get
            {
                return this._normalModel.JobRecListComment;
            }
            set
            {
                this._normalModel.JobRecListComment = value;
            }
        }
        /// <summary>
        /// The selected item handed to the Edit, Delete, Copy, Save, Load and Redisplay dialogs.
        /// </summary>
        public NormalizerItemModel JobRscListSelect
        {
            get
            {
                return this._normalModel.JobRscListSelect;
            }
            set
            {
                this._normalModel.JobRscListSelect = value;
            }
        }
        public int JobRecListIndex
        {
            get
            {
                return this._normalModel.JobRecListIndex;
            }
            set
            {
                this._normalModel.JobRecListIndex = value;
            }
        }
        /// <summary>
        /// The enable flags for all six buttons are stored in the model, so setting one here is
        /// seen by every view bound to the same model.
        /// </summary>
        public Boolean IsBtnRscNew
        {
            get
            {
                return this._normalModel.IsBtnRscNew;
            }
            set
            {
                this._normalModel.IsBtnRscNew = value;
            }
        }
        public Boolean IsBtnRscEdit
        {
            get
            {
                return this._normalModel.IsBtnRscEdit;
            }
            set
            {
                this._normalModel.IsBtnRscEdit = value;
            }
        }
        public Boolean IsBtnRscDelete
        {
            get
            {
                return this._normalModel.IsBtnRscDelete;
            }
            set
            {
                this._normalModel.IsBtnRscDelete = value;
            }
        }
        public Boolean IsBtnRscCopy
        {
            get
            {
                return this._normalModel.IsBtnRscCopy;
            }
            set
            {
                this._normalModel.IsBtnRscCopy = value;
            }
        }
        public Boolean IsBtnRscSave
        {
            get
            {
                return this._normalModel.IsBtnRscSave;
            }
            set
            {
                this._normalModel.IsBtnRscSave = value;
            }
        }
        public Boolean IsBtnRscLoad
        {
            get
            {
                return this._normalModel.IsBtnRscLoad;
            }
            set
            {
                this._normalModel.IsBtnRscLoad = value;
            }
        }
        /// <summary>
        /// The count string comes from the model, not from FilteredList.
        /// </summary>
        public string JobRecListCount
        {
            get
            {
                return this._normalModel.JobRecListCount;
            }
        }
        #endregion
    }
}
