/*
 * Backs the form resource list screen, exposing the list, its selection, button states and a
 * keyword filter, all read from and written to one FormModel. When the model has no list yet, the
 * constructor loads one asynchronously, either through the model's list loader or, in local data
 * mode, from a local resource file. It then selects the entry whose name matches selectName. The
 * New, Edit, Delete, Copy, Save, Load and redisplay commands each open a FormProps dialog built on
 * the model and its current selection.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Collections.ObjectModel;

using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Job;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Foundation.Collections;
using TalviTec.PPSP.Foundation.File;
using TalviTec.PPSP.Framework.Device;

using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.Views;

namespace TalviTec.PPSP.ResourceManager.Job.ViewModels
{
    public class FormVM : SettingCommonVM
    {
        /// <summary>
        /// Every property below reads or writes through this model, so the view model holds no list
        /// or selection state of its own.
        /// </summary>
        private FormModel _formModel;
        private string _KeyName = "FormView";

        public FormVM(FormModel model, string selectName = null)
            : base(model)
        {
            this.KeyName = _KeyName;
            _formModel = model;
            IsCopyVisibleMode = Visibility.Collapsed;

            // A null list means nothing has been loaded yet; a non-null list is searched at once,
            // without waiting for any load.
            if (jobRecList == null)
            {
                if (!_formModel.IsLocalDataMode)
                {
                    // The selection search runs inside the callback because the list is filled
                    // only when loading completes; this callback ignores result and searches
                    // whenever selectName is set.
                    _formModel.formListModel.LoadAsync(result =>
                    {
                        if (selectName != null)
                        {
                            // tmpPos counts positions as the loop walks the list, so the first
                            // name match yields its index; for names A, B, C and selectName B, the
                            // index is 1.
                            int tmpPos = 0;
                            foreach (FormItemModel item in jobRecList)
                            {
                                if (item.JobRecListName == selectName)
                                {
                                    this.JobRscListSelect = item;
                                    this.JobRecListIndex = tmpPos;
                                    // The property setters only forward to the model and raise no
                                    // change notice, so both notices are raised here for bindings
                                    // to refresh.
                                    this.OnPropertyChanged("JobRscListSelect");
                                    this.OnPropertyChanged("JobRecListIndex");
                                    break;
                                }
                                tmpPos++;
                            }
                        }
                    });
                }
                else
                {
                    // In local data mode the list comes from a local form file; if that file is
                    // absent, a warning is shown and the list is left unloaded.
                    if (FileAccessor.Exists(ResourceType.Form))
                    {
                        //ローカルデータ表示モードのとき
                        _formModel.GetLocalResourceList(result =>
                        {
                            // Only a true result triggers the search, and the list is checked for
                            // null before it is walked.
                            if (result == true)
                            {
                                if (selectName != null && jobRecList != null)
                                {
                                    int tmpPos = 0;
                                    foreach (FormItemModel item in jobRecList)
                                    {
                                        if (item.JobRecListName == selectName)
                                        {
                                            this.JobRscListSelect = item;
                                            this.JobRecListIndex = tmpPos;
                                            this.OnPropertyChanged("JobRscListSelect");
                                            this.OnPropertyChanged("JobRecListIndex");
                                            break;
                                        }
                                        tmpPos++;
                                    }
                                }
                            }

                        });
                    }
                    else
                    {
                        AsyncMessage.ShowWarningMessage(null, 1, "printerDriverApplication_file_notFound_msg");
                    }
                }
            }
            else
            {
                // Here the list already exists, so the match is found and selected before the
                // constructor returns.
                if (selectName != null)
                {
                    int tmpPos = 0;
                    foreach (FormItemModel item in jobRecList)
                    {
                        if (item.JobRecListName == selectName)
                        {
                            this.JobRscListSelect = item;
                            this.JobRecListIndex = tmpPos;
                            this.OnPropertyChanged("JobRscListSelect");
                            this.OnPropertyChanged("JobRecListIndex");
                            break;
                        }
                        tmpPos++;
                    }
                }
            }
            // The filtered view wraps whatever collection jobRecList returns when the constructor
            // reaches this line.
            this.FilteredList = new FilteredCollection<FormItemModel>(this.jobRecList);
            // An empty or null keyword keeps every item; otherwise an item stays if its name or
            // comment contains the keyword, ignoring case under the current culture, so the
            // keyword inv keeps a form named Invoice.
            this.FilteredList.FilterAction = (item, kwd) => string.IsNullOrEmpty(kwd)
                || item.JobRecListName.IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1
                || item.JobRecListComment.IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1;
            // When preview is toggled and exactly one item is selected, that item is assigned
            // again as the model's selection; with zero or several items selected, nothing
            // changes.
            JobInfo.Current.EnablePreviewChanged += (s, e) =>
            {
                if (JobRscListSelectedCount == 1)
                {
                    JobRscListSelect = JobRscListSelectedItems[0] as FormItemModel;
                }
            };
        }

        /// <summary>
        /// Gets the filtered list of the model.
        /// </summary>
        public FilteredCollection<FormItemModel> FilteredList { get; private set; }

        /// <summary>
        /// Sets the search keyword to the model.
        /// </summary>
        /// <param name="keyword">String separated by space.</param>
        public override void SetSearchKeyword(string keyword)
        {
            // The keyword is handed to FilteredList, whose FilterAction set in the constructor
            // decides which items match it.
            this.FilteredList.SearchKeyword = keyword;
        }


        #region FormProps Dialog
        private FormProps propDlg;

        public override void NewCommandExecute(object parameter)
        {
            // A new form has no existing entry, so FormProps gets null for the item; the other
            // commands pass the model's selection as it stands when the command runs.
            FormProps dlg = propDlg ?? new FormProps(null, _formModel);
            dlg.ShowNew();
        }

        public override void EditCommandExecute(object parameter)
        {
            FormProps dlg = propDlg ?? new FormProps(_formModel.JobRscListSelect, _formModel);
            dlg.ShowEdit();
        }

        public override void DeleteCommandExecute(object parameter)
        {
            FormProps dlg = propDlg ?? new FormProps(_formModel.JobRscListSelect, _formModel);
            dlg.ShowDelete();
        }

        public override void CopyCommandExecute(object parameter)
        {
            FormProps dlg = propDlg ?? new FormProps(_formModel.JobRscListSelect, _formModel);
            dlg.ShowCopy();
        }

        public override void SaveCommandExecute(object parameter)
        {
            FormProps dlg = propDlg ?? new FormProps(_formModel.JobRscListSelect, _formModel);
            dlg.ShowSave();
        }

        public override void LoadCommandExecute(object parameter)
        {
            FormProps dlg = propDlg ?? new FormProps(_formModel.JobRscListSelect, _formModel);
            dlg.ShowLoad();
        }

        public override void RedispCommandExecute(object parameter)
        {
            FormProps dlg = propDlg ?? new FormProps(_formModel.JobRscListSelect, _formModel);
            // Redisplay also goes through a FormProps built on the current selection, but calls
            // ReDisplay instead of a Show method.
            dlg.ReDisplay();
        }
        #endregion

        /// <summary>
        /// Returns the model's jobRecList, read on each access, which is why it can be null before
        /// loading.
        /// </summary>
        public ObservableCollection<FormItemModel> jobRecList
        {
            get
            {
                return _formModel.jobRecList;
            }
        }
        public string JobRecListName
        {
            get
            {
                return _formModel.JobRecListName;
            }
            set
            {
                _formModel.JobRecListName = value;
            }
        }

        public string JobRecListComment
        {
            get
            {
                return _formModel.JobRecListComment;
            }
            set
            {
                _formModel.JobRecListComment = value;
            }
        }
        public FormItemModel JobRscListSelect
        {
            get
            {
                return _formModel.JobRscListSelect;
            }
            set
            {
                _formModel.JobRscListSelect = value;
            }
        }
        public int JobRecListIndex
        {
            get
            {
                return _formModel.JobRecListIndex;
            }
            set
            {
                _formModel.JobRecListIndex = value;
            }
        }
        /// <summary>
        /// The button flags are stored on the model; setting them here raises no change notice of
        /// its own.
        /// </summary>
        public bool IsBtnRscNew
        {
            get
            {
                return _formModel.IsBtnRscNew;
            }
            set
            {
                _formModel.IsBtnRscNew = value;
            }
        }
        public bool IsBtnRscEdit
        {
            get
            {
                return _formModel.IsBtnRscEdit;
            }
            set
            {
                _formModel.IsBtnRscEdit = value;
            }
        }
        public bool IsBtnRscDelete
        {
            get
            {
                return _formModel.IsBtnRscDelete;
            }
            set
            {
                _formModel.IsBtnRscDelete = value;
            }
        }
        public bool IsBtnRscCopy
        {
            get
            {
                return _formModel.IsBtnRscCopy;
            }
            set
            {
                _formModel.IsBtnRscCopy = value;
            }
        }
        public bool IsBtnRscSave
        {
            get
            {
                return _formModel.IsBtnRscSave;
            }
            set
            {
                _formModel.IsBtnRscSave = value;
            }
        }
        public bool IsBtnRscLoad
        {
            get
            {
                return _formModel.IsBtnRscLoad;
            }
            set
            {
                _formModel.IsBtnRscLoad = value;
            }
        }
        /// <summary>
        /// Read-only; the count comes from the model already as a string.
        /// </summary>
        public string JobRecListCount
        {
            get
            {
                return _formModel.JobRecListCount;
            }
        }

    }

}
