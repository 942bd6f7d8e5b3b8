using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Markup;
using System.Windows.Controls;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Portability;
using TalviTec.PPSP.Portability.Helper;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.ResourceSet;
using System.Xml.Serialization;
using System.Collections.ObjectModel;
using TalviTec.PPSP.Foundation;
using System.Windows;


namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    /// <summary>
    /// Copies custom notes into the selected resource set under names not already used there.
    /// </summary>
    public class CustomNoteCopyModel : SettingCommonModel
    {
        private CustomNoteItemModel _customItem = null;
        private CustomNoteModel _customModel = null;
        private CustomNoteListModel _customList = null;
        private string _CopyJobRecListName_Dist = "";

        public CustomNoteCopyModel(CustomNoteItemModel item,CustomNoteModel model)
        {
            _customItem = item;
            _customModel = model;
            if (_customItem == null)
            {
                _customItem = new CustomNoteItemModel(new PropDict());
                _customItem.JobRecListName = "";
                _customItem.JobRecListComment = "";
                _customItem.JobRecListDateTime = "";
            }

            // The default target name is built from the copy format; with no item the source name
            // is empty.
            _CopyJobRecListName_Dist = String.Format(ApplicationStrings.jobRes_copyName, this._customItem.JobRecListName);
            CopyRscNameCheck();
        }
        /// <summary>
        /// 初期データ読み込み
        /// </summary>
        /// <param name="completed"></param>
        public override void Load(Action<bool> completed)
        {
            completed(true);
        }

        /// <summary>
        /// 適用
        /// </summary>
        /// <param name="completed"></param>
        public override void Apply(Action<bool> completed)
        {
            int type = (int)SettingCommonModel.JOB_RESOURCE_ID.CUSTOM_NOTE;
            List<string> nameSet = new List<string>();
            List<string> nameSet_Dist = new List<string>();
            foreach (CustomNoteItemModel item in this._customModel.JobRscListSelectedItems)
            {
                nameSet.Add(item.JobRecListName);
            }
            string newName = "";

            // A single selection (or none) uses the name shown in the dialog and waits for the
            // service result.
            if (nameSet.Count < 2)
            {
                nameSet_Dist.Add(this._CopyJobRecListName_Dist);
                this.CopyJobResourceCall(type,this.CopyJobRecSetName_Src, nameSet, this.CopyJobRecSetName_Dist, nameSet_Dist, false, (result) =>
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
                this._customList = new CustomNoteListModel(new CustomNoteModel());
                this._customList.LoadAsync((result) =>
                {
                    if (!result)
                    {
                        completed(false);
                        return;
                    }
                    foreach (string name in nameSet)
                    {
                        newName = MakeCopyName(name, this._customList.Select(item => item.JobRecListName));
                        nameSet_Dist.Add(newName);
                    }
                    // Success is reported without waiting for the copy result.
                    this.CopyJobResource(type,this.CopyJobRecSetName_Src, nameSet, this.CopyJobRecSetName_Dist, nameSet_Dist, false);
                    completed(true);
                });
            }
        }

        /// <summary>
        /// 名前をチェックし、複製時の初期名が存在した場合、β表記する
        /// </summary>
        private void CopyRscNameCheck()
        {
            // Setting j to -1 restarts the scan after each rename, so a new numbered name is
            // checked against every entry again.
            int i = 1;
            int count = this._customModel.jobRecList.Count();
            string name = string.Empty;
            for (int j = 0; j < count; j++)
            {
                name = this._customModel.jobRecList[j].JobRecListName;
                if (this._CopyJobRecListName_Dist.Equals(name))
                {
                    _CopyJobRecListName_Dist = String.Format(ApplicationStrings.jobRes_copyName2, CopyJobRecListName_Src, i);
                    i++;
                    j = -1;
                }

            }
        }

        /// <summary>
        /// 読み込み元リソースセット名
        /// </summary>
        public string CopyJobRecSetName_Src
        {
            get
            {
                return ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
            }
            // Assignments are ignored; the value always comes from the selected resource set.
            set
            {
            }
        }
        /// <summary>
        /// 読み込み元リソース名
        /// </summary>
        public string CopyJobRecListName_Src
        {
            get
            {
                return this._customModel.JobRscListSelect.JobRecListName;
            }
            set
            {
            }
        }
        /// <summary>
        /// 読み込み先リソース名
        /// </summary>
        public string CopyJobRecListName_Dist
        {
            get
            {
                return this._CopyJobRecListName_Dist;
            }
            set
            {
                this._CopyJobRecListName_Dist = value;
            }
        }
        
        private JobResourceSetItemModel _CopyJobRecSetSelect;

        /// <summary>
        /// Returns 7081 at once for an empty destination name. Otherwise it asks the job service
        /// for the resource list of the selected set, and the callback sets 7080 if any entry
        /// already has the destination name.
        /// </summary>
        private int DataCheck()
        {
            int nRet = 0;
            int nOption = 4;//COMM_JOBRES_FOR_TRAPPING 都度保存無し
            string sJobRecSetName = _customModel.JobRecSetSelect.JobRecSetName;

            if (_CopyJobRecListName_Dist == "")
            {
                nRet = 7081;
                return nRet;
            }

            ServiceLocator.Job.GetJobResourceList(nOption, sJobRecSetName, (result, bRes) =>
            {
                if (bRes)
                {
                    int cnt = result.Length;
                    if (cnt != 0)
                    {
                        var items = from r in (object[])result.item
                                    select new TrappingItemModel((PropDict)r);

                        foreach (TrappingItemModel itemModel in items)
                        {
                            if (itemModel.JobRecListName.Equals(_CopyJobRecListName_Dist))
                            {
                                nRet = 7080;
                                return;
                            }
                        }
                    }
                }
            } );
            return nRet;
        }

        /// <summary>
        /// Returns true only for OK on the 7080 overwrite prompt; 7081 shows an error and, like any
        /// other code, returns false.
        /// </summary>
        private bool viewMessage(int code)
        {
            bool ret = false;
            string mes = "";
            string cap = "";

            switch(code)
            {
                case 7080://都度保存無し：リソース名：「既に存在してるよ。上書きだね」
                    mes = "This resource name already exists.\nDo you Overwrite?";
                    MessageBoxResult res = MessageBox.Show(mes, cap, MessageBoxButton.OKCancel);
                    if (res == MessageBoxResult.OK)
                    {
                        ret = true;
                    }
                    break;

                case 7081://都度保存無し：リソース名：「最低１文字は必要だよ」
                    mes = @"jobRes_trapping_name_error";
                    AsyncMessage.ShowErrorMessage(null, mes, 1);
                    break;
            }

            return ret;
        }

        private void WarnMessageHandler(object sender, AsyncMessageNotifyEventArgs e)
        {
            AsyncMessageResult result = e.result;
        }

        public ObservableCollection<JobResourceSetItemModel> CopyJobRecSetAll { get { return _customModel.jobRecSet; } set { } }
        /// <summary>
        /// Reads give the shared model's selected set, while writes change only the copy target
        /// used by Apply and drop the cached list.
        /// </summary>
        public JobResourceSetItemModel CopyJobRecSetSelect
        {
            get { return _customModel.JobRecSetSelect; }
            set
            {
                _CopyJobRecSetSelect = value;
                _customList = null;
            }
        }
    }
}
