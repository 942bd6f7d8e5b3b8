/*
 * Drives the form list screen of the resource manager. Nearly every property forwards to a shared
 * FormModel, so state lives in the model and the view model keeps no copies. The constructor loads
 * the record set list asynchronously, selects the set whose name matches the model's current
 * JobRecSetName, then loads the form list and, if selectName is given, selects the form of that
 * name. The visible list is a FilteredCollection over jobRecList, narrowed by SetSearchKeyword.
 * The button-bar commands open FormProps or FormDlg dialogs for the current selection.
 */
using System;
using System.Xml.Serialization;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.Views;
using TalviTec.PPSP.Portability;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Foundation.Attrs;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Services;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Framework.Job;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Foundation.Collections;

namespace TalviTec.PPSP.ResourceManager.Job.ViewModels
{
    public class FormVM : SettingCommonVM
    {
        /// <summary>
        /// Assigned to KeyName in the constructor to identify this view.
        /// </summary>
        private string _KeyName = "FormView";
        public FormVM(FormModel model, string selectName = null) :
            base(model)
        {
            KeyName = _KeyName;
            _formModel = model;
            IsCopyVisibleMode = Visibility.Collapsed;
            var list = _formModel.RecsetListModel;
            // The callback runs when LoadAsync finishes and does nothing when result is false, so
            // JobRecSetIndex keeps its prior value if loading fails.
            list.LoadAsync(result =>
            {
                if (result)
                {
                    int i;
                    int defaultindex = _formModel.RecsetListModel.Count;
                    for (i = 0; i < defaultindex; i++)
                    {
                        // CompareTo returning zero means the names compare equal under the current
                        // culture; the first match wins and the break stops the search.
                        if (_formModel.RecsetListModel[i].JobRecSetName.CompareTo(_formModel.JobRecSetName) == 0)
                        {
                            JobRecSetIndex = i;
                            // The form list is loaded only after the matching record set is found,
                            // so the selectName lookup runs over the forms of that set.
                            _formModel.formListModel.LoadAsync(result2 =>
                            {
                                if (selectName != null)
                                {
                                    // The loop does not stop on a match, so if several forms share
                                    // selectName the last one ends up selected. JobRscListSelect
                                    // is notified explicitly because its setter raises no change
                                    // event.
                                    foreach (var item in jobRecList)
                                    {
                                        if (item.JobRecListName == selectName)
                                        {
                                            JobRscListSelect = item;
                                            base.OnPropertyChanged("JobRscListSelect");
                                        }
                                    }
                                }
                            });
                            break;
                        }
                    }
                }
            });
            FilteredList = new Foundation.Collections.FilteredCollection<FormItemModel>(jobRecList);
            // The filter keeps every item for an empty keyword; otherwise it keeps items whose
            // name or comment contains the keyword, ignoring case under the current culture, so
            // "abc" matches "xABCy".
            this.FilteredList.FilterAction = (item, kwd) => string.IsNullOrEmpty(kwd)
                            || (item.JobRecListName.IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1)
                            || (item.JobRecListComment.IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1);
        }
        /// <summary>
        /// Form Properties Dialog
        /// </summary>
        private FormProps propDlg;
        private FormDlg recsetDlg;
        private FormModel _formModel;

        public Foundation.Collections.FilteredCollection<FormItemModel> FilteredList { get; private set; }

        public override void SetSearchKeyword(string keyword)
        {
            // Hands the keyword to FilteredList, whose FilterAction set in the constructor decides
            // which items match.
            FilteredList.SearchKeyword = keyword;
        }

        #region buttonBar
        /// <summary>
        /// If button click "New..." call this event.
        /// </summary>
        /// <param name="parameter"></param>
        public override void NewCommandExecute(object parameter)
        {
            // New passes no item since there is nothing selected to edit. Each command builds a
            // FormProps when propDlg is null and calls the matching Show method.
            FormProps dlg = propDlg ?? new FormProps(null, _formModel);
            dlg.ShowNew();

        }
        /// <summary>
        /// If button click "Edit" call this event.
        /// </summary>
        /// <param name="parameter"></param>
        public override void EditCommandExecute(object parameter)
        {
            // Edit, Delete, Copy, Save, Load and Redisplay all pass the selection current at click
            // time, so a null selection reaches FormProps unchanged.
            FormProps dlg = propDlg ?? new FormProps(_formModel.JobRscListSelect, _formModel);
            dlg.ShowEdit();
        }
        /// <summary>
        /// If button click "Delete" call this event.
        /// </summary>
        /// <param name="parameter"></param>
        public override void DeleteCommandExecute(object parameter)
        {
            FormProps dlg = propDlg ?? new FormProps(_formModel.JobRscListSelect, _formModel);
            dlg.ShowDelete();
        }
        /// <summary>
        /// If button click "Copy" call this event.
        /// </summary>
        /// <param name="parameter"></param>
        public override void CopyCommandExecute(object parameter)
        {
            FormProps dlg = propDlg ?? new FormProps(_formModel.JobRscListSelect, _formModel);
            dlg.ShowCopy();
        }
        /// <summary>
        /// If button click "Save as" call this event.
        /// </summary>
        /// <param name="parameter"></param>
        public override void SaveCommandExecute(object parameter)
        {
            FormProps dlg = propDlg ?? new FormProps(_formModel.JobRscListSelect, _formModel);
            dlg.ShowSave();
        }
        /// <summary>
        /// If button click "Load" call this event.
        /// </summary>
        /// <param name="parameter"></param>
        public override void LoadCommandExecute(object parameter)
        {
            FormProps dlg = propDlg ?? new FormProps(_formModel.JobRscListSelect, _formModel);
            dlg.ShowLoad();
        }

        /// <summary>
        /// If button click "Redisplay" call this event.
        /// </summary>
        /// <param name="parameter"></param>
        public override void RedispCommandExecute(object parameter)
        {
            FormProps dlg = propDlg ?? new FormProps(_formModel.JobRscListSelect, _formModel);
            dlg.ReDisplay();
        }

        #endregion
        #region record set edit button
        /// <summary>
        /// If button click "Record Edit" call this event.
        /// </summary>
        /// <param name="parameter"></param>
        public override void RecSetEditCommandExecute(object parameter)
        {
            // Record set editing starts from no item and works on the model's record sets through
            // FormDlg.
            FormDlg dlg = recsetDlg ?? new FormDlg(null, _formModel);
            dlg.ShowRecSet();
        }
        #endregion

        #region record set property
        /// <summary>
        /// The value of RecSet name.
        /// </summary>
        public string JobRecSetName
        {
            get { return _formModel.JobRecSetName; }
            set { _formModel.JobRecSetName = value; }
        }
        /// <summary>
        /// The value of RecSet Commet.
        /// </summary>
        public string JobRecSetMemo
        {
            get { return _formModel.JobRecSetMemo; }
            set { _formModel.JobRecSetMemo = value; }
        }

        public ObservableCollection<JobResourceSetItemModel> jobRecSet
        {
            get { return _formModel.jobRecSet; }
            set { _formModel.jobRecSet = (ObservableCollection<JobResourceSetItemModel>)value; }
        }
        public JobResourceSetItemModel JobRecSetValue
        {
            get { return _formModel.JobRecSetSelect; }
            set
            {
                JobResourceSetItemModel item = (JobResourceSetItemModel)value;

                // Applies the selection only for a non-null item when the model's JobRecType is 9;
                // otherwise the assignment is ignored and the getter keeps returning the previous
                // selection. After applying, the form list is refreshed for the new set.
                if (item != null &&
                    _formModel.JobRecType == 9)
                {
                    _formModel.JobRecSetSelect = item;
                    _formModel.JobResourceListRefresh(null);
                }
            }
        }
        public int JobRecSetIndex
        {
            get { return _formModel.JobRecSetIndex; }
            set
            {
                // Unlike the other forwarding properties, this one raises a change notification,
                // which lets the view follow the index the constructor sets after loading.
                _formModel.JobRecSetIndex = value;
                OnPropertyChanged("JobRecSetIndex");
            }
        }
        #endregion


        public ObservableCollection<FormItemModel> jobRecList
        {
            // The same collection instance backs FilteredList, so changes the model makes to it
            // reach the filtered view.
            get { return _formModel.jobRecList; }
        }

        /// <summary>
        /// The value of record Name.
        /// </summary>
        public string JobRecListName
        {
            get { return _formModel.JobRecListName; }
            set { _formModel.JobRecListName = value; }
        }
        /// <summary>
        /// The value of record Comment
        /// </summary>
        public string JobRecListComment
        {
            get { return _formModel.JobRecListComment; }
            set { _formModel.JobRecListComment = value; }
        }

        public FormItemModel JobRscListSelect
        {
            // Setting this raises no change event of its own; code that sets it outside a binding
            // must notify, as the constructor does.
            get { return _formModel.JobRscListSelect; }
            set { _formModel.JobRscListSelect = value;}
        }

        public int JobRecListIndex
        {
            get { return _formModel.JobRecListIndex; }
            set { _formModel.JobRecListIndex = value; }
        }

        public bool IsBtnRscNew
        {
            get { return _formModel.IsBtnRscNew; }
            set { _formModel.IsBtnRscNew = value; }
        }

        public bool IsBtnRscEdit
        {
            get { return _formModel.IsBtnRscEdit; }
            set { _formModel.IsBtnRscEdit = value; }
        }

        public bool IsBtnRscDelete
        {
            get { return _formModel.IsBtnRscDelete; }
            set { _formModel.IsBtnRscDelete = value; }
        }

        public bool IsBtnRscCopy
        {
            get { return _formModel.IsBtnRscCopy; }
            set { _formModel.IsBtnRscCopy = value; }
        }

        public bool IsBtnRscSave
        {
            get { return _formModel.IsBtnRscSave; }
            set { _formModel.IsBtnRscSave = value; }
        }

        public bool IsBtnRscLoad
        {
            get { return _formModel.IsBtnRscLoad; }
            set { _formModel.IsBtnRscLoad = value; }
        }

        public string JobRecListCount {
            // The model supplies the count already as a string for display.
            get { return _formModel.JobRecListCount; }
        }
    }
}
