/*
 * Builds target names for copying selected note resources and starts the copy through the
 * inherited copy helpers. The constructor takes the note model's current resource set as the
 * target and precomputes one unique copy name, which Apply uses when at most one item is selected.
 * With several items, Apply loads a fresh note list asynchronously and derives each target name
 * inside that callback before copying. The codes 7080 and 7081 link DataCheck to the messages in
 * viewMessage.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using System.Windows;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Controller;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.ViewModels;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.ResourceManager.Job.Views;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.UI.ViewModels.Foundation.Settings;
using TalviTec.PPSP.Foundation.Settings;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.Job.Models;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    public class NoteCopyModel : SettingCommonModel
    {
        private NoteItemModel _noteItem;
        private NoteModel _noteModel;
        private NoteListModel _noteList;

        private JobResourceSetItemModel _CopyJobRecSetSelect;
        /// <summary>
        /// Target name for a single-item copy, kept unique against the note model's list by
        /// CopyRscNameCheck.
        /// </summary>
        private string _CopyJobRecListName_Dist = "";

        public NoteCopyModel(NoteItemModel item, NoteModel model)
        {
            _noteItem = item;
            _noteModel = model;

            // The field is still null here, so the target set and its index are always taken from
            // the note model.
            if (_CopyJobRecSetSelect == null)
            {
                _CopyJobRecSetSelect = _noteModel.JobRecSetSelect;
                JobRecSetIndex = _noteModel.JobRecSetIndex;
            }

            // A null item is replaced by an empty one so that the name formatting below has a name
            // to read.
            if (_noteItem == null)
            {
                _noteItem = new NoteItemModel(new PropDict());
                _noteItem.JobRecListName = "";
                _noteItem.JobRecListComment = "";
                _noteItem.JobRecListDateTime = "";
            }

            //_CopyJobRecListName_DistはFormatで設定
            _CopyJobRecListName_Dist = string.Format(TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings.jobRes_copyName, _noteItem.JobRecListName);
            // Runs after the initial name is formatted, because it rewrites the name only when
            // that exact value is already in the list.
            CopyRscNameCheck();
        }

        /// <summary>
        /// Nothing to load; reports success immediately.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            completed(true);
        }

        /// <summary>
        /// Copies every selected note into the target set held in _CopyJobRecSetSelect. Source and
        /// target names travel as two parallel lists that are matched by position.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            // Resource type code, the same value DataCheck passes when listing resources.
            int type = 16;
            //NOTE
            List<string> nameSet = new List<string>();              //コピーもとのリソース名のリスト
            List<string> nameSet_Dist = new List<string>();         //コピー先のリソース名のリスト
            foreach (NoteItemModel note in _noteModel.JobRscListSelectedItems)
            {
                nameSet.Add(note.JobRecListName);
            }
            string newName = "";

            //1つのコピー
            if (nameSet.Count < 2)
            {
                nameSet_Dist.Add(_CopyJobRecListName_Dist);
                CopyJobResourceCall(type, CopyJobRecSetName_Src, nameSet, _CopyJobRecSetSelect.JobRecSetName, nameSet_Dist, false, (bool result) =>
                {
                    if (result)
                    {
                        completed(true);
                    }
                    else
                    {
                        completed(false);
                    }
                });
            }
            else
            {
                // With several items, names are checked against a newly loaded note list. The
                // naming, the copy and completed therefore all run inside the load callback.
                _noteList = new NoteListModel(new NoteModel());
                _noteList.LoadAsync((bool result) =>
                {
                    if (!result)
                    {
                        completed(false);
                        return;
                    }
                    foreach (string list in nameSet)
                    {
                        //わざわざ「コピー_コピー」とか変な名前にすることを回避
                        newName = MakeCopyName(list, _noteList.Select(note => note.JobRecListName));
                        nameSet_Dist.Add(newName);
                    }
                    // Unlike the single-item path, completed(true) follows straight after
                    // CopyJobResource without a result callback.
                    CopyJobResource(type, CopyJobRecSetName_Src, nameSet, _CopyJobRecSetSelect.JobRecSetName, nameSet_Dist, false);     //コピー実行
                    completed(true);
                });
            }
        }

        /// <summary>
        /// コピー先の名前のチェック
        /// __copyで終わるリソースは「__copy_n」となる処理(1から)
        /// </summary>
        private void CopyRscNameCheck()
        {
            // Rewrites the target name until it matches no name in jobRecList. Setting j to -1
            // restarts the scan after every change, so the loop ends only after a full pass with
            // no match. Numbered names use CopyJobRecListName_Src as their base. Example: if
            // copyName(X) and copyName2(X,1) both exist, the name ends as copyName2(X,2).
            int i = 1;
            int count = _noteModel.jobRecList.Count();                  //リストの件数
            string txt = string.Empty;

            for (int j = 0; j < count; j++)
            {
                txt = _noteModel.jobRecList[j].JobRecListName;
                //試行していきいき「__copy_nが重複しない名前にする」
                if (_CopyJobRecListName_Dist.Equals(txt))           //「__copy」が重複してたら
                {
                    _CopyJobRecListName_Dist = string.Format(TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings.jobRes_copyName2, CopyJobRecListName_Src, i);    //"__copy_{0}"にフォーマット
                    i++;
                    j = -1;
                }
            }
        }

        /// <summary>
        /// リソース名などのFormatチェック
        /// </summary>
        /// <returns></returns>
        private int DataCheck()
        {
            // Zero means no problem. 7081 marks an empty target name, and the callback sets 7080
            // when the name is already in the set.
            int nRet = 0;
            int type = 16;
            string setName = _noteModel.JobRecSetSelect.JobRecSetName;

            //1.リソース名の入力チェック
            if (_CopyJobRecListName_Dist == "")
            {
                nRet = 7081;
                return nRet;
            }
            //2.リソースリストの指定属性のすべての情報を取得
            //3.重複チェック（警告）
            ServiceLocator.Job.GetJobResourceList(type, setName, (PropArray result, bool bRes) =>
            {
                if (bRes)
                {
                    int len = result.Length;
                    if (len != 0)
                    {
                        // Each returned entry is wrapped as a NoteItemModel so its name can be
                        // compared. The loop stops at the first match.
                        IEnumerable<NoteItemModel> itemList = result.item.Select(x => new NoteItemModel((PropDict)x));
                        foreach (NoteItemModel item in itemList)
                        {
                            if (item.JobRecListName.Equals(_CopyJobRecListName_Dist))
                            {
                                //重複がある場合
                                nRet = 7080;
                                break;
                            }
                        }
                    }
                }
                return;
            });
            return nRet;
        }


        /// <summary>
        /// ダイアログの呼び出し
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        private bool viewMessage(int code)
        {
            // Returns true only when the user confirms the overwrite prompt for 7080. Code 7081
            // shows an error and other codes show nothing; both return false.
            bool bRet = false;
            string message = "";
            string text = "";
            MessageBoxResult rsltMBox;

            switch (code)
            {
                case 7080:
                    //リソース名の存在警告
                    message = "This resource name already exists.\nDo you Overwrite?";
                    rsltMBox = MessageBox.Show(message, text, MessageBoxButton.OKCancel);

                    if (rsltMBox == MessageBoxResult.OK)
                    {
                        bRet = true;
                    }
                    break;

                case 7081:
                    //リソース名の入力忘れ
                    message = "jobRes_note_name_error";
                    TalviTec.PPSP.Framework.AsyncMessage.ShowErrorMessage(null, message, new object[] { 1 });
                    break;
            }

            return bRet;
        }

        private void WarnMessageHandler(object sender, AsyncMessageNotifyEventArgs e)
        {
            AsyncMessageResult result = e.result;
        }

        public string CopyJobRecSetName_Src
        {
            get
            {
                return _noteModel.JobRecSetSelect.JobRecSetName;
            }
            set { }
        }

        /// <summary>
        /// Base for numbered copy names, read live from the note model's selected list. Assignments
        /// are discarded.
        /// </summary>
        public string CopyJobRecListName_Src
        {
            get
            {
                return _noteModel.JobRscListSelect.JobRecListName;
            }
            set { }
        }

        public ObservableCollection<JobResourceSetItemModel> CopyJobRecSetAll
        {
            get
            {
                return _noteModel.jobRecSet;
            }
            set { }
        }

        /// <summary>
        /// The getter and the setter both use the private field that Apply uses as the target set.
        /// </summary>
        public JobResourceSetItemModel CopyJobRecSetSelect
        {
            get
            {
                return _CopyJobRecSetSelect;
            }
            set
            {
                _CopyJobRecSetSelect = value;
            }
        }

        /// <summary>
        /// Editable single-copy target name. A value set here is used as is by Apply, with no
        /// further uniqueness check.
        /// </summary>
        public string CopyJobRecListName_Dist
        {
            get
            {
                return _CopyJobRecListName_Dist;
            }
            set
            {
                _CopyJobRecListName_Dist = value;
            }
        }
    }
}
