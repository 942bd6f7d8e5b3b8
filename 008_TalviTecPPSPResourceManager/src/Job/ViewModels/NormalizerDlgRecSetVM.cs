/*
 * Serves as the view model for the normaliser resource-set dialog: every property reads and writes
 * straight through to the NormalizerModel given to it, so all state and change notices live in
 * that model. Each command button opens a NormalizerRecSetProps dialog in a matching mode: new,
 * edit, delete, copy, save or load. Every mode but New is built on the resource set currently
 * selected in the model. The model is taken once in the constructor and shared with the base class
 * and each dialog.
 */
using System.Collections.ObjectModel;
using System.Windows;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.ResourceManager.Job.ViewModels
{
    /// <summary>
    /// Normalizerレシピ VM
    /// </summary>
    public class NormalizerDlgRecSetVM : RecSetCommonVM
    {
        /// <summary>
        /// A dialog kept here takes precedence in every command; otherwise each command builds a
        /// fresh one.
        /// </summary>
        private NormalizerRecSetProps propDlg = null;
        /// <summary>
        /// The same model given to the base class; each property below and each dialog works on it.
        /// </summary>
        private NormalizerModel _normalModel = null;
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="model"></param>
        public NormalizerDlgRecSetVM(NormalizerModel model)
            : base(model)
        {
            _normalModel = model;
        }
        #region オーバーライド
        /// <summary>
        /// 新規ボタンクリック
        /// </summary>
        /// <param name="parameter"></param>
        public override void NewCommandExecute(object parameter)
        {
            // New is not tied to an existing set, so the dialog gets a null item.
            NormalizerRecSetProps prop = propDlg ?? new NormalizerRecSetProps(null, _normalModel);
            prop.ShowNew();
        }
        /// <summary>
        /// 編集ボタククリック
        /// </summary>
        /// <param name="parameter"></param>
        public override void EditCommandExecute(object parameter)
        {
            // Edit, Delete, Copy, Save and Load all act on the set selected in the model when the
            // button is pressed.
            NormalizerRecSetProps prop = propDlg ?? new NormalizerRecSetProps(_normalModel.JobRecSetSelect, _normalModel);
            prop.ShowEdit();
        }
        /// <summary>
        /// 削除ボタンクリック
        /// </summary>
        /// <param name="parameter"></param>
        public override void DeleteCommandExecute(object parameter)
        {
            NormalizerRecSetProps prop = propDlg ?? new NormalizerRecSetProps(_normalModel.JobRecSetSelect, _normalModel);
            prop.ShowDelete();
        }
        /// <summary>
        /// コピーボタンクリック
        /// </summary>
        /// <param name="parameter"></param>
        public override void CopyCommandExecute(object parameter)
        {
            NormalizerRecSetProps prop = propDlg ?? new NormalizerRecSetProps(_normalModel.JobRecSetSelect, _normalModel);
            prop.ShowCopy();
        }
        /// <summary>
        /// 保存ボタンクリック
        /// </summary>
        /// <param name="parameter"></param>
        public override void SaveCommandExecute(object parameter)
        {
            NormalizerRecSetProps prop = propDlg ?? new NormalizerRecSetProps(_normalModel.JobRecSetSelect, _normalModel);
            prop.ShowSave();
        }
        public override void LoadCommandExecute(object parameter)
        {
            NormalizerRecSetProps prop = propDlg ?? new NormalizerRecSetProps(_normalModel.JobRecSetSelect, _normalModel);
            prop.ShowLoad();
        }
        #endregion

        /// <summary>
        /// These properties add no notification of their own; bindings are refreshed by the change
        /// events the model raises.
        /// </summary>
        public string JobRecSetName
        {
            get
            {
                return _normalModel.JobRecSetName;
            }
            set
            {
                _normalModel.JobRecSetName = value;
            }
        }
        public string JobRecSetMemo
        {
            get
            {
                return _normalModel.JobRecSetMemo;
            }
            set
            {
                _normalModel.JobRecSetMemo = value;
            }
        }

        /// <summary>
        /// The collection object is the model's own, so changes the model makes to it show in the
        /// bound list.
        /// </summary>
        public ObservableCollection<JobResourceSetItemModel> jobRecSet
        {
            get
            {
                return _normalModel.jobRecSet;
            }
        }
        public JobResourceSetItemModel JobRecSetSelect
        {
            get
            {
                return _normalModel.JobRecSetSelect;
            }
            set
            {
                _normalModel.JobRecSetSelect = value;
            }
        }
        /// <summary>
        /// Setting the index passes straight to the model, which owns any follow-up when the
        /// selection changes.
        /// </summary>
        public int JobRecSetIndex
        {
            get
            {
                return _normalModel.JobRecSetIndex;
            }
            set
            {
                _normalModel.JobRecSetIndex = value;
            }
        }
        /// <summary>
        /// Read-only count, supplied by the model as text for display.
        /// </summary>
        public string JobRecSetCount
        {
            get
            {
                return _normalModel.JobRecSetCount;
            }
        }

        public ObservableCollection<NormalizerItemModel> jobRecList
        {
            get
            {
                return _normalModel.jobRecList;
            }
        }
        public string JobRecListName
        {
            get
            {
                return _normalModel.JobRecListName;
            }
            set
            {
                _normalModel.JobRecListName = value;
            }
        }
        public string JobRecListComment
        {
            get
            {
                return _normalModel.JobRecListComment;
            }
            set
            {
                _normalModel.JobRecListComment = value;
            }
        }
        /// <summary>
        /// Writing the selection goes to the model, whose setter may also change the button flags
        /// exposed below.
        /// </summary>
        public NormalizerItemModel JobRscListSelect
        {
            get
            {
                return _normalModel.JobRscListSelect;
            }
            set
            {
                _normalModel.JobRscListSelect = value;
            }
        }
        public int JobRecListIndex
        {
            get
            {
                return _normalModel.JobRecListIndex;
            }
            set
            {
                _normalModel.JobRecListIndex = value;
            }
        }

        /// <summary>
        /// The button flags mirror the model's own, so the model and this view model never disagree
        /// on which buttons are enabled.
        /// </summary>
        public bool IsBtnRscEdit
        {
            get
            {
                return _normalModel.IsBtnRscEdit;
            }
            set
            {
                _normalModel.IsBtnRscEdit = value;
            }
        }
        public bool IsBtnRscDelete
        {
            get
            {
                return _normalModel.IsBtnRscDelete;
            }
            set
            {
                _normalModel.IsBtnRscDelete = value;
            }
        }
        public bool IsBtnRscCopy
        {
            get
            {
                return _normalModel.IsBtnRscCopy;
            }
            set
            {
                _normalModel.IsBtnRscCopy = value;
            }
        }
        public bool IsBtnRscSave
        {
            get
            {
                return _normalModel.IsBtnRscSave;
            }
            set
            {
                _normalModel.IsBtnRscSave = value;
            }
        }
        public string JobRecListCount
        {
            get
            {
                return _normalModel.JobRecListCount;
            }
        }
    }
}
