/*
 * Serves the imposition resource-set page. Its commands open ImpositionRecSetProps dialogs for the
 * set selected at the time of the call. It holds four enable flags that are recomputed whenever
 * the selected index changes. Every other property reads and writes ImpositionManagerModel
 * directly, so the model stays the single store of list and selection state.
 */
using System.Collections.ObjectModel;
using TalviTec.PPSP.ResourceManager.Job.Models;

namespace TalviTec.PPSP.ResourceManager.Job.ViewModels
{
    /// <summary>
    /// Imposition Resource Set VM
    /// </summary>
    public class ImpositionDlgRecSetVM : RecSetCommonVM
    {
        /// <summary>
        /// Each command uses propDlg when it is set; otherwise it builds a new
        /// ImpositionRecSetProps for the current selection.
        /// </summary>
        private ImpositionRecSetProps propDlg;
        private ImpositionManagerModel _impModel;
        private bool _IsEnable_RecSetEdit = true;
        private bool _IsEnable_RecSetDel = true;
        private bool _IsEnable_RecSetCopy = true;
        private bool _IsEnable_RecSetBackup = true;

        public ImpositionDlgRecSetVM(ImpositionManagerModel model):base(model)
        {
            this._impModel = model;

        }

        /// <summary>
        /// A new set has no selection yet, so the dialog gets a null item.
        /// </summary>
        public override void NewCommandExecute(object parameter)
        {
            var dialog = propDlg ?? new ImpositionRecSetProps(null, this._impModel);
            dialog.ShowNew();
        }

        public override void EditCommandExecute(object parameter)
        {
            // JobRecSetSelect is read when the command runs, so the dialog works on whatever row
            // is selected at that moment.
            var dialog = propDlg ?? new ImpositionRecSetProps(this._impModel.JobRecSetSelect,this._impModel);
            dialog.ShowEdit();
        }

        public override void DeleteCommandExecute(object parameter)
        {
            var dialog = propDlg ?? new ImpositionRecSetProps(this._impModel.JobRecSetSelect, this._impModel);
            dialog.ShowDelete();
        }

        public override void CopyCommandExecute(object parameter)
        {
            var dialog = propDlg ?? new ImpositionRecSetProps(this._impModel.JobRecSetSelect, this._impModel);
            dialog.ShowCopy();
        }

        /// <summary>
        /// Save and Load use the dialog's ShowSave and ShowLoad entry points.
        /// </summary>
        public override void SaveCommandExecute(object parameter)
        {
            var dialog = propDlg ?? new ImpositionRecSetProps(this._impModel.JobRecSetSelect, this._impModel);
            dialog.ShowSave();
        }

        public override void LoadCommandExecute(object parameter)
        {
            var dialog = propDlg ?? new ImpositionRecSetProps(this._impModel.JobRecSetSelect, this._impModel);
            dialog.ShowLoad();
        }


        #region RecSet Setting
        /// <summary>
        /// The getter only ever lowers the flag: at index -1 it writes false into the field, which
        /// stays false until the JobRecSetIndex setter or this setter raises it again.
        /// </summary>
        public bool IsEnable_RecSetEdit
        {
            get
            {
                if (_impModel.JobRecSetIndex == -1)
                {
                    _IsEnable_RecSetEdit = false;
                }
                return _IsEnable_RecSetEdit;
            }
            set
            {
                _IsEnable_RecSetEdit = value;
            }
        }
        public bool IsEnable_RecSetDel
        {
            get
            {
                // Deleting is also blocked for the set named exactly "SYSTEM_DEFAULT" (ordinal,
                // case-sensitive comparison). Example: index 2 with that name gives false, while
                // index 2 with another name gives the stored flag. Because of the short-circuit,
                // the selection is read only when the index is not -1.
                if ((_impModel.JobRecSetIndex == -1) || (JobRecSetSelect.JobRecSetName.Equals("SYSTEM_DEFAULT")))
                {
                    _IsEnable_RecSetDel = false;
                }
                return _IsEnable_RecSetDel;
            }
            set
            {
                _IsEnable_RecSetDel = value;
            }
        }
        public bool IsEnable_RecSetCopy
        {
            get
            {
                if (_impModel.JobRecSetIndex == -1)
                {
                    _IsEnable_RecSetCopy = false;
                }
                return _IsEnable_RecSetCopy;
            }
            set
            {
                _IsEnable_RecSetCopy = value;
            }
        }
        public bool IsEnable_RecSetBackup
        {
            get
            {
                if (_impModel.JobRecSetIndex == -1)
                {
                    _IsEnable_RecSetBackup = false;
                }
                return _IsEnable_RecSetBackup;
            }
            set
            {
                _IsEnable_RecSetBackup = value;
            }
        }
        public string JobRecSetName
        {
            get
            {
                return _impModel.JobRecSetName;
            }
            set
            {
                _impModel.JobRecSetName = value;
            }
        }
        public string JobRecSetMemo
        {
            get
            {
                return _impModel.JobRecSetMemo;
            }
            set
            {
                _impModel.JobRecSetMemo = value;
            }
        }
        public ObservableCollection<JobResourceSetItemModel> jobRecSet
        {
            get
            {
                return _impModel.jobRecSet;
            }
        }
        /// <summary>
        /// Changing the selection here does not touch the enable flags; only the JobRecSetIndex
        /// setter recomputes them.
        /// </summary>
        public JobResourceSetItemModel JobRecSetSelect
        {
            get
            {
                return _impModel.JobRecSetSelect;
            }
            set
            {
                _impModel.JobRecSetSelect = value;
            }
        }
        /// <summary>
        /// Writes the index to the model first, then sets all four flags together. Example: -1
        /// makes all of them false, and 0 makes all of them true, but the Del getter still returns
        /// false for "SYSTEM_DEFAULT".
        /// </summary>
        public int JobRecSetIndex
        {
            get
            {
                return _impModel.JobRecSetIndex;
            }
            set
            {
                _impModel.JobRecSetIndex = value;

                if (_impModel.JobRecSetIndex == -1)
                {
                    _IsEnable_RecSetEdit = false;
                    _IsEnable_RecSetDel = false;
                    _IsEnable_RecSetCopy = false;
                    _IsEnable_RecSetBackup = false;
                }
                else
                {
                    _IsEnable_RecSetEdit = true;
                    _IsEnable_RecSetDel = true;
					_IsEnable_RecSetCopy = true;
					_IsEnable_RecSetBackup = true;
                }
				// The notifications come after the fields are updated, so bound buttons re-read
				// getters that already see the new values.
				OnPropertyChanged("IsEnable_RecSetEdit");
				OnPropertyChanged("IsEnable_RecSetDel");
				OnPropertyChanged("IsEnable_RecSetCopy");
				OnPropertyChanged("IsEnable_RecSetBackup");
            }
        }
        /// <summary>
        /// The count comes from the model as ready-made text.
        /// </summary>
        public string JobRecSetCount
        {
            get
            {
                return _impModel.JobRecSetCount;
            }
        }
        #endregion
        #region List Setting
        /// <summary>
        /// The list properties below are plain pass-throughs and raise no change notification here.
        /// </summary>
        public ImpositionListModel jobRecList
        {
            get
            {
                return _impModel.jobRecList;
            }
            set
            {
                _impModel.jobRecList = value;
            }
        }
        public string JobRecListName
        {
            get
            {
                return _impModel.JobRecListName;
            }
            set
            {
                _impModel.JobRecListName = value;
            }
        }
        public string JobRecListComment
        {
            get
            {
                return _impModel.JobRecListComment;
            }
            set
            {
                _impModel.JobRecListComment = value;
            }
        }
        public ImpositionListItemModel JobRscListSelect
        {
            get
            {
                return _impModel.JobRscListSelect;
            }
            set
            {
                _impModel.JobRscListSelect = value;
            }
        }
        public int JobRecListIndex
        {
            get
            {
                return _impModel.JobRecListIndex;
            }
            set
            {
                _impModel.JobRecListIndex = value;
            }
        }
        /// <summary>
        /// Unlike the four record-set flags, which are kept in this view model, the list button
        /// states are stored on the model.
        /// </summary>
        public bool IsBtnRscEdit
        {
            get
            {
                return _impModel.IsBtnRscEdit;
            }
            set
            {
                _impModel.IsBtnRscEdit = value;
            }
        }
        public bool IsBtnRscDelete
        {
            get
            {
                return _impModel.IsBtnRscDelete;
            }
            set
            {
                _impModel.IsBtnRscDelete = value;
            }
        }
        public bool IsBtnRscCopy
        {
            get
            {
                return _impModel.IsBtnRscCopy;
            }
            set
            {
                _impModel.IsBtnRscCopy = value;
            }
        }
        public bool IsBtnRscSave
        {
            get
            {
                return _impModel.IsBtnRscSave;
            }
            set
            {
                _impModel.IsBtnRscSave = value;
            }
        }
        public string JobRecListCount
        {
            get
            {
                return _impModel.JobRecListCount;
            }
        }
        #endregion
    }
}
