using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.ResourceSet;
using TalviTec.PPSP.Framework.ResourceSet.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.ResourceManager.Job.Models;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    public class ImpositionCopyModel : SettingCommonModel
    {
        private ImpositionListItemModel _impItem = null;
        private IList _impItems = null;
        private ImpositionManagerModel _impModel = null;
        private ImpositionListModel _impList = null;
        private String _CopyJobRecListName_Dist = ("");
        int selectCount = 0;

        /// <summary>
        /// The Contructor for ImpositionCopyModel class.
        /// </summary>
        /// <param name="item">ImpositionListItemModel</param>
        /// <param name="model">ImpositionManagerModel</param>
        public ImpositionCopyModel(ImpositionListItemModel item, ImpositionManagerModel model)
        {
            _impItem = item;
            _impModel = model;

            //
            // Set the index of ResourceSet.
            //
            ResourceSetListModel rscSetList = ResourceSetInfo.Current.RscSetList;

            // Looks up the row whose name equals the selected resource set; if none matches,
            // IndexOf(null) gives -1 and CopyJobRecSetSelect then returns the first set.
            var checkData = rscSetList.FirstOrDefault(x => x.ResourceSetName == rscSetList.SelectedResourceSet);
            JobRecSetIndex = rscSetList.IndexOf(checkData);

            // A null item is replaced by an empty placeholder so the copy-name format and the name
            // check below still have a name to work with.
            if (_impItem == null)
            {
                this._impItem = new ImpositionListItemModel(new PropDict());
                this._impItem.JobRecListName = "";
                this._impItem.JobRecListComment = "";
                this._impItem.JobRecListDateTime = "";
            }

            // The proposed destination name is built from the source name and then made unique
            // against the current list before the dialog shows it.
            _CopyJobRecListName_Dist = string.Format(ApplicationStrings.jobRes_copyName, _impItem.JobRecListName);
            CopyRscNameCheck();
            // A single-item copy always counts as one selection, whatever the manager's selected
            // items hold.
            selectCount = 1;
        }

        /// <summary>
        /// The Contructor for ImpositionCopyModel class.
        /// </summary>
        /// <param name="items">IList</param>
        /// <param name="model">ImpositionManagerModel</param>
        public ImpositionCopyModel(IList items, ImpositionManagerModel model)
        {
            _impItems = items;
            _impModel = model;
            // The source and destination name rows are shown only on a continuous-sheet device,
            // judged from the first device entry alone.
            IsVisibleCopyJobRecListName_Src = (DeviceInfo.Items[0].IsContinuousSheet) ? Visibility.Visible : Visibility.Collapsed;
            IsVisibleMultiCopyJobRecListName_Src = Visibility.Visible;
            IsVisibleCopyJobRecListName_Dist = (DeviceInfo.Items[0].IsContinuousSheet) ? Visibility.Visible : Visibility.Collapsed;

            selectCount = _impModel.JobRscListSelectedItems.Count;

            // At most five selected names are listed, one per line; past that, one summary line
            // gives the remainder, for example 8 selected gives five names plus a count of 3.
            for (int i = 0; i < selectCount; i++)
            {
                if (i < 5)
                {
                    ImpositionListItemModel item = (ImpositionListItemModel)_impModel.JobRscListSelectedItems[i];
                    MultiCopyJobRecListName_Src = MultiCopyJobRecListName_Src + item.JobRecListName + "\n";
                }
                else
                {
                    MultiCopyJobRecListName_Src += string.Format(MessageStrings.jobRes_ResourceList_Other_File, selectCount - 5);
                    break;
                }
            }
        }

        /// <summary>
        /// Method for the event of load.
        /// </summary>
        /// <param name="completed">Action[bool]</param>
        public override void Load(Action<bool> completed)
        {
            completed(true);
        }

        /// <summary>
        /// Method for the event of clicking Apply button.
        /// </summary>
        /// <param name="completed">Action[bool]</param>
        public override void Apply(Action<bool> completed)
        {
            int type = 2;
            List<string> nameSet = new List<string>();
            List<string> nameSet_Dist = new List<string>();
            foreach (ImpositionListItemModel item in _impModel.JobRscListSelectedItems)
            {
                nameSet.Add(item.JobRecListName);
            }
            string newName = "";

            // With zero or one selected item, the name prepared in the constructor is used as the
            // destination; with two or more, fresh names are built from a reloaded list.
            if (nameSet.Count < 2)
            {
                nameSet_Dist.Add(_CopyJobRecListName_Dist);
                // The callback's result is passed straight on to the caller.
                CopyJobResourceCall(type, CopyJobRecSetName_Src, nameSet, CopyJobRecSetSelect.ResourceSetName, nameSet_Dist, false, (result) =>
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
                // A fresh list model is loaded so that the uniqueness check sees the current
                // contents of the resource set.
                this._impList = new ImpositionListModel(new ImpositionManagerModel());
                this._impList.LoadAsync((result) =>
                    {
                        if (!result)
                        {
                            completed(false);
                            return;
                        }
                        foreach (string name in nameSet)
                        {
                            newName = MakeCopyName(name, _impList.Select(item => item.JobRecListName));
                            nameSet_Dist.Add(newName);
                        }
                        // This copy is started after the names are built, and completion is
                        // reported as success without waiting for any result from it.
                        CopyJobResource(type, CopyJobRecSetName_Src, nameSet, CopyJobRecSetSelect.ResourceSetName, nameSet_Dist, false);
                        completed(true);
                    });
            }
        }

        /// <summary>
        /// Name的和号重复检查
        /// </summary>
        private void CopyRscNameCheck()
        {
            // Each clash moves to the next number; for example, if both the plain copy name and
            // number 1 exist, the result is number 2.
            int copyNumber = 1;
            // 读取一览表
            int listCount = _impModel.jobRecList.Count();
            string titel = string.Empty;

            for (int i = 0; i < listCount; i++)
            {
                titel = _impModel.jobRecList[i].JobRecListName;

                // 只要存在同名文件就从头开始比较
                if (_CopyJobRecListName_Dist.Equals(titel))
                {
                    _CopyJobRecListName_Dist = string.Format(ApplicationStrings.jobRes_copyName2, CopyJobRecListName_Src, copyNumber);
                    copyNumber++;
                    // Setting the index to -1 restarts the scan from the first row, so a new
                    // candidate is checked against every name again; the loop ends only once a
                    // full pass finds no match.
                    i = -1;
                }
            }
        }

        /// <summary>
        /// Properties which Changing a Copy Source ResourceSetName
        /// </summary>
        public string CopyJobRecSetName_Src
        {
            // 读取JobResource选择的ResourceSetName 
            get
            {
                return ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
            }

            // The empty setter lets a two-way binding write without changing the source, which is
            // always the selected set.
            set { }
        }

        /// <summary>
        /// Properties which Changing a Copy Source JobRecListName
        /// </summary>
        public string CopyJobRecListName_Src
        {
            // 读取JobResource选择的JobRecListName
            get
            {
                return _impModel.JobRscListSelect.JobRecListName;
            }

            set { }
        }

        /// <summary>
        /// Properties which Changing a Copy Destination ResourceSetAll
        /// </summary>
        public ObservableCollection<ResourceSetItemModel> CopyJobRecSetAll
        {
            // 读取一览表
            get
            {
                return ResourceSetInfo.Current.RscSetList;
            }

            set { }
        }

        /// <summary>
        /// Properties which Changing a Copy Destination ResourceSetName
        /// </summary>
        public ResourceSetItemModel CopyJobRecSetSelect
        {
            // 选择行的JobRecSetName
            get
            {
                // A stored index past the end of the list falls back to the first set; an empty
                // set list will throw here.
                if (JobRecSetIndex >= 0 && JobRecSetIndex < CopyJobRecSetAll.Count)
                {
                    return CopyJobRecSetAll[JobRecSetIndex];
                }

                return CopyJobRecSetAll[0];
            }
        }

        /// <summary>
        /// Properties which Changing a Copy Destination JobRecListName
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
        /// <summary>
        /// Destination resource set passed to the copy call in Apply; both constructors seed it
        /// from the manager's current selection.
        /// </summary>
        private JobResourceSetItemModel _CopyJobRecSetSelect;

        /// <summary>
        /// データチェックを行います。
        /// </summary>
        /// <returns>int型</returns>
        private int DataCheck()
        {
            var nRet = 0;
            int category = 2;
            string strSetName = _impModel.JobRecSetSelect.JobRecSetName;
            //空文字の場合
            if (_CopyJobRecListName_Dist == "")
            {
                nRet = 7081;
                return nRet;
            }

            // The callback turns the service's property array into list items and sets 7080 when
            // any name equals the destination name.
            ServiceLocator.Job.GetJobResourceList(category, strSetName, (PropArray result, bool bRes) =>
            {
                if (bRes)
                {
                    // リソースセットのディレクトリの中にあるフォルダ名のみをを取得し、重複していないか確認
                    var nCnt = result.Length;
                    if (nCnt != 0)
                    {
                        IEnumerable<ImpositionListItemModel> list
               = ((object[])result.item).Select(x => new ImpositionListItemModel((PropDict)x));
                        foreach (var ele in list)
                        {
                            if (ele.JobRecListName.Equals(_CopyJobRecListName_Dist))
                            {
                                nRet = 7080;
                                break;
                            }
                        }
                    }
                }
            });
            return nRet;
        }

        /// <summary>
        /// メッセージを表示する。
        /// </summary>
        /// <param name="code">int型</param>
        /// <returns>(true/false)</returns>
        private bool viewMessage(int code)
        {
            var nFlag = false;
            var strMsg = "";
            string strTitle = "";
            MessageBoxResult result;
            switch (code)
            {
                case 7080:     // 同名なリソースあり
                    strMsg = "This resource name already exists.\nDo you Overwrite?";
                    result = MessageBox.Show(strMsg, strTitle, MessageBoxButton.OKCancel);
                    if (result == MessageBoxResult.OK)
                    {
                        nFlag = true;
                    }
                    break;
                case 7081:     // リソース名空
                    strMsg = "jobRes_imposition_name_error";
                    AsyncMessage.ShowErrorMessage(null, strMsg, 1);
                    break;
            }
            return nFlag;
        }

        private void WarnMessageHandler(object sender, AsyncMessageNotifyEventArgs e)
        {
            var res = e.result;
        }
    }
}
