/*
 * View model for the custom note resource list, passing almost every property straight through to
 * a CustomNoteModel. The constructor makes sure the list is available, loading it from the server
 * or from a local file when the model has none, and selects the entry named by selectName once the
 * list is there. It then wraps the list in a FilteredList that SetSearchKeyword narrows by name or
 * comment. Each command opens a CustomNoteProps dialog on the model in a different mode.
 */
using System;
using System.Linq;
using System.Windows;
using TalviTec.PPSP.ResourceManager.Job.Models;
using Telerik.Windows.Controls;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Foundation.Collections;
using TalviTec.PPSP.Portability;
using TalviTec.PPSP.ResourceManager.Job.Views;

namespace TalviTec.PPSP.ResourceManager.Job.ViewModels
{
    /// <summary>
    /// CustomNoteVM.cs <c>'Jæ¾ÛvVÉê±Ç
    /// </c>
    /// </summary>
    public class CustomNoteVM : SettingCommonVM
    {
        /// <summary>¢´Ìl(DTS2011042909599¾ä)
        /// CustomNoteVM ÌVinstance
        /// </summary>
        private CustomNoteProps propDlg;

        /// <summary>
        /// The same model handed to the base class; every pass-through property below reads and
        /// writes it.
        /// </summary>
        private readonly CustomNoteModel _customnoteModel;

        /// <summary>
        /// Assigned to KeyName in the constructor.
        /// </summary>
        private string _KeyName = "CustomNoteView";

        /// <summary>
        /// selectName is optional; when given, the first entry whose JobRecListName equals it,
        /// compared exactly, becomes the selection and its position becomes the index.
        /// </summary>
        public CustomNoteVM(CustomNoteModel model, string selectName = null)
            : base(model)
        {
            KeyName = _KeyName;
            _customnoteModel = model;

            // Set to 0 before any load starts.
            _customnoteModel.JobRecListCall = 0;
            // A null list means nothing has been loaded yet; an existing list is searched at once
            // in the else branch.
            if (jobRecList == null)
            {
                //server mode
                if (!_customnoteModel.IsLocalDataMode)
                {
                    // The callback does not look at result2 before scanning jobRecList for
                    // selectName.
                    _customnoteModel.customnoteModel.LoadAsync((result2) =>
                    {
                        if (selectName != null)
                        {
                            // j counts entries passed so far, so a match on the third entry stores
                            // index 2.
                            int j = 0;
                            foreach (CustomNoteItemModel item in jobRecList)
                            {
                                if (item.JobRecListName == selectName)
                                {
                                    JobRscListSelect = item;
                                    JobRecListIndex = j;
                                    // The pass-through setters raise no change notification
                                    // themselves, so both properties are announced here after
                                    // being set.
                                    OnPropertyChanged("JobRscListSelect");
                                    OnPropertyChanged("JobRecListIndex");
                                    break;
                                }
                                j += 1;
                            }
                        }
                    });

                }
                else //local mode - read from file without waiting from device
                {
                    //READ FILE DATA
                    if (FileAccessor.Exists(Framework.ResourceType.CustomNote))
                    {
                        // Selection happens only when the read succeeded, a name was given and the
                        // list is not null.
                        _customnoteModel.GetLocalResourceList((result) =>
                        {
                            if (result && selectName != null)
                            {
                                if (jobRecList != null)
                                {
                                    int j = 0;
                                    foreach (CustomNoteItemModel item in jobRecList)
                                    {
                                        if (item.JobRecListName == selectName)
                                        {
                                            JobRscListSelect = item;
                                            JobRecListIndex = j;
                                            OnPropertyChanged("JobRscListSelect");
                                            OnPropertyChanged("JobRecListIndex");
                                            break;
                                        }
                                        j += 1;
                                    }
                                }

                            }

                        });
                    }
                    else
                    {
                        // When the local file is missing, only a warning is shown and no list is
                        // loaded.
                        AsyncMessage.ShowWarningMessage(null,
                            1, "printerDriverApplication_file_notFound_msg");
                    }

                }
            }
            else
            {
                if (selectName != null)
                {
                    // Same search as in the load callbacks, done synchronously because the list
                    // already exists.
                    int j = 0;
                    foreach (CustomNoteItemModel item in jobRecList)
                    {
                        if (item.JobRecListName == selectName)
                        {
                            JobRscListSelect = item;
                            JobRecListIndex = j;
                            OnPropertyChanged("JobRscListSelect");
                            OnPropertyChanged("JobRecListIndex");
                            break;
                        }
                        j += 1;
                    }
                }
            }
            // Wraps the jobRecList held at this moment; in the two loading branches this line runs
            // without waiting for the load callbacks.
            FilteredList = new FilteredCollection<CustomNoteItemModel>(
                                    jobRecList);
            // A null or empty keyword keeps every item; otherwise an item stays when the keyword
            // occurs in its name or comment, ignoring case under the current culture, so "memo"
            // keeps an item named "Memo1".
            FilteredList.FilterAction = (item, kwd) => string.IsNullOrEmpty(kwd)
                                      || item.JobRecListName.IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1
                                      || item.JobRecListComment.IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1;
        }

        ///<summary>
        ///gp¹«[Ìêvæ¾ µÜ¤(ApplyEnabled)
        ///</summary>
        public FilteredCollection<CustomNoteItemModel> FilteredList { get; private set; }
        ///<summary>
        ///¹«[ðæ¾ µÜ¤B(set_SearchKeyword)
        ///</summary>
        ///<param name="keyword">¹«[</param>
        public override void SetSearchKeyword(string keyword)
        {
            // FilterAction above decides which items match the new keyword.
            FilteredList.SearchKeyword = keyword;
        }

        ///<summary>
        /// VK{^Ìµ¼µÜ¤Bölê·êæÌnh[ðçãö_CAOðoµÜ¤B(NewCommandExecute)
        ///</summary>
        ///<param name="parameter">Ì¡` ÍgpµÄ¢Ü¹ñB</param>
        public override void NewCommandExecute(object parameter)
        {
            // Uses propDlg when it is set; New passes null as the item, unlike the other commands.
            CustomNoteProps dlg = propDlg ?? new CustomNoteProps(null, _customnoteModel);
            dlg.ShowNew();
        }

        ///<summary>
        /// Ò¼{^Ìµ¼µÜ¤Bölê·êæÌnh[ðçãö_CAOðoµÜ¤B(EditCommandExecute)
        ///</summary>
        ///<param name="parameter">Ì¡` ÍgpµÄ¢Ü¹ñB</param>
        public override void EditCommandExecute(object parameter)
        {
            // Passes the model's current selection, which may be null when nothing is selected.
            CustomNoteProps dlg = propDlg ?? new CustomNoteProps(_customnoteModel.JobRscListSelect, _customnoteModel);
            dlg.ShowEdit();
        }

        ///<summary>
        ///íÁ{^Ìµ¼µÜ¤Bölê·êæÌnh[ðçãö_CAOðoµÜ¤B(DeleteCommandExecute)
        ///</summary>
        ///<param name="parameter">Ì¡` ÍgpµÄ¢Ü¹ñB</param>
        public override void DeleteCommandExecute(object parameter)
        {
            // Same dialog setup as Edit, opened for deletion of the selected item.
            CustomNoteProps dlg = propDlg ?? new CustomNoteProps(_customnoteModel.JobRscListSelect, _customnoteModel);
            dlg.ShowDelete();
        }

        ///<summary>
        /// Jè^{^Ìµ¼µÜ¤Bölê·êæÌnh[ðçãö_CAOðoµÜ¤B(CopyCommandExecute)
        ///</summary>
        ///<param name="parameter">Ì¡` ÍgpµÄ¢Ü¹ñB</param>
        public override void CopyCommandExecute(object parameter)
        {
            // Same dialog setup, opened in copy mode.
            CustomNoteProps dlg = propDlg ?? new CustomNoteProps(_customnoteModel.JobRscListSelect, _customnoteModel);
            dlg.ShowCopy();
        }

        ///<summary>
        /// £¡Û{^Ìµ¼µÜ¤Bölê·êæÌnh[ðçãö_CAOðoµÜ¤B(SaveCommandExecute)
        ///</summary>
        ///<param name="parameter">Ì¡` ÍgpµÄ¢Ü¹ñB</param>
        public override void SaveCommandExecute(object parameter)
        {
            // Same dialog setup, opened in save mode.
            CustomNoteProps dlg = propDlg ?? new CustomNoteProps(_customnoteModel.JobRscListSelect, _customnoteModel);
            dlg.ShowSave();
        }

        ///<summary>
        /// æÁÝ{^Ìµ¼µÜ¤Bölê·êæÌnh[ðçãö_CAOðoµÜ¤B(LoadCommandExecute)
        ///</summary>
        ///<param name="parameter">Ì¡` ÍgpµÄ¢Ü¹ñB</param>
        public override void LoadCommandExecute(object parameter)
        {
            // Same dialog setup, opened in load mode.
            CustomNoteProps dlg = propDlg ?? new CustomNoteProps(_customnoteModel.JobRscListSelect, _customnoteModel);
            dlg.ShowLoad();
        }

        ///<summary>
        /// ÄðèçB¼µÜ¤B(RedispCommandExecute)
        ///</summary>
        ///<param name="parameter">Ì¡` ÍgpµÄ¢Ü¹ñB</param>
        public override void RedispCommandExecute(object parameter)
        {
            // Same dialog setup; calls ReDisplay instead of a Show method.
            CustomNoteProps dlg = propDlg ?? new CustomNoteProps(_customnoteModel.JobRscListSelect, _customnoteModel);
            dlg.ReDisplay();
        }


        //----functions from model-----

        /// <summary>
        /// recListæÌA¢´ÉüêéB
        /// </summary>
        public CustomNoteListModel jobRecList
        {
            // The list lives on the model, so assigning here replaces the model's list.
            get { return _customnoteModel.jobRecList; }
            set { _customnoteModel.jobRecList = value; }
        }

        /// <summary>
        /// ƒŒƒRƒhƒŠƒXƒg î•ñ–¼Ì
        /// </summary>
        public string JobRecListName
        {
            get { return _customnoteModel.JobRecListName; }
            set { _customnoteModel.JobRecListName = value; }
        }

        /// <summary>
        /// ƒŒƒRƒhƒŠƒXƒg î•ñƒRƒƒ“ƒg
        /// </summary>
        public string JobRecListComment
        {
            get { return _customnoteModel.JobRecListComment; }
            set { _customnoteModel.JobRecListComment = value; }
        }

        /// <summary>
        /// ƒŒƒRƒhƒŠƒXƒgŒ»İ‘I‘ğğï¼¿°ë‚ºîñéB
        /// </summary>
        public CustomNoteItemModel JobRscListSelect
        {
            // The command methods read this selection through the model when building their
            // dialogs.
            get { return _customnoteModel.JobRscListSelect; }
            set { _customnoteModel.JobRscListSelect = value; }
        }

        /// <summary>
        /// ƒŒƒRƒhƒŠƒXƒgŒ»İ‘I‘ğƒCƒ“ƒfƒbƒNƒX–¼Ì
        /// </summary>
        public int JobRecListIndex
        {
            get { return _customnoteModel.JobRecListIndex; }
            set { _customnoteModel.JobRecListIndex = value; }
        }

        /// <summary>
        /// ƒŒƒRƒhƒŠƒXƒgVKƒXƒe[ƒ^ƒX{^Ö
        /// </summary>
        public bool IsBtnRscNew
        {
            // This and the five other IsBtnRsc flags below read and write the model with no logic
            // of their own.
            get
            {
                return _customnoteModel.IsBtnRscNew;
            }
            set
            {
                _customnoteModel.IsBtnRscNew = value;
            }
        }

        /// <summary>
        /// ƒŒƒRƒhƒŠƒXƒgÒXƒe[ƒ^ƒX{^Ö
        /// </summary>
        public bool IsBtnRscEdit
        {
            get
            {
                return _customnoteModel.IsBtnRscEdit;
            }
            set
            {
                _customnoteModel.IsBtnRscEdit = value;
            }
        }

        /// <summary>
        /// ƒŒƒRƒhƒŠƒXƒgíÁ{^Ö
        /// </summary>
        public bool IsBtnRscDelete
        {
            get
            {
                return _customnoteModel.IsBtnRscDelete;
            }
            set
            {
                _customnoteModel.IsBtnRscDelete = value;
            }
        }

        /// <summary>
        /// ƒŒƒRƒhƒŠƒXƒgJèÄ{^Ö
        /// </summary>
        public bool IsBtnRscCopy
        {
            get
            {
                return _customnoteModel.IsBtnRscCopy;
            }
            set
            {
                _customnoteModel.IsBtnRscCopy = value;
            }
        }

        /// <summary>
        /// ƒŒƒRƒhƒŠƒXƒg£¡Û{^Ö
        /// </summary>
        public bool IsBtnRscSave
        {
            get
            {
                return _customnoteModel.IsBtnRscSave;
            }
            set
            {
                _customnoteModel.IsBtnRscSave = value;
            }
        }

        /// <summary>
        /// ƒŒƒRƒhƒŠƒXƒgæÁÝ{^Ö
        /// </summary>
        public bool IsBtnRscLoad
        {
            get
            {
                return _customnoteModel.IsBtnRscLoad;
            }
            set
            {
                _customnoteModel.IsBtnRscLoad = value;
            }
        }

        /// <summary>
        /// ƒŒƒRƒhƒŠƒXƒg§
        /// </summary>
        public string JobRecListCount
        {
            // Read-only; the count text comes from the model as a string.
            get { return _customnoteModel.JobRecListCount; }
        }

    }
}
