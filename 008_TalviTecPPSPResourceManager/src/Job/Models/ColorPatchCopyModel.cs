using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ResourceSet;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Foundation.Resources.Messages;
using System.Collections.ObjectModel;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.ResourceManager.Job.Models;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    /// <summary>
    /// カラーパッチシート保存モデルのデータ処理
    /// </summary>
    public class ColorPatchCopyModel : SettingCommonModel
    {
        #region private記述部

        /// <summary>
        /// カラーパッチファイル設定情報のモデル
        /// </summary>
        ColorPatchItemModel _colorItem;
        /// <summary>
        /// カラーパッチモデル
        /// </summary>
        ColorPatchModel _colorModel;
        /// <summary>
        /// Filled only when more than one resource is copied, to check for name clashes.
        /// </summary>
        ColorPatchListModel _colorList;

        private string _CopyJobRecListName_Dist = "";
        #endregion

        #region 宣言部

        /// <summary>
        /// カラーパッチ保存コンストラクタ
        /// </summary>
        /// <param name="item">カラーパッチファイル設定情報のモデル</param>
        /// <param name="model">カラーパッチモデル</param>
        public ColorPatchCopyModel(ColorPatchItemModel item, ColorPatchModel model)
            : base()
        {
            _colorItem = item;
            _colorModel = model;

            if (_colorItem == null)
            {
                // バックアップ領域が空かどうか
                _colorItem = new ColorPatchItemModel(new PropDict());
                _colorItem.JobRecListName = "";
                _colorItem.JobRecListComment = "";
                _colorItem.JobRecListDateTime = "";
            }

            // The default copy name is built from the source name. If no item was given, it starts
            // from an empty name.
            _CopyJobRecListName_Dist = string.Format(ApplicationStrings.jobRes_copyName, _colorItem.JobRecListName);
            // Makes the default name unique against the names that are already loaded.
            CopyRscNameCheck();
        }

        /// <summary>
        /// 初期化
        /// </summary>
        /// <param name="completed">完了通知ハンドラ</param>
        public override void Load(Action<bool> completed)
        {
            completed(true);

        }
        #endregion

        #region 関数記述部
        public override void Apply(Action<bool> completed)
        {
            // The numeric value 17 is passed through as the resource type for the copy calls.
            int type = 17;
            List<string> nameSet, nameSet_Dist;

            nameSet = new List<string>();
            nameSet_Dist = new List<string>();
            foreach (ColorPatchItemModel tep in _colorModel.JobRscListSelectedItems)
            {
                nameSet.Add(tep.JobRecListName);
            }

            string newName = "";
            // Zero or one selected item takes the single-copy path. It uses the destination name,
            // which the user may have edited.
            if (nameSet.Count < 2)
            {
                nameSet_Dist.Add(_CopyJobRecListName_Dist);
                CopyJobResourceCall(type, CopyJobRecSetName_Src, nameSet, CopyJobRecSetName_Dist, nameSet_Dist, false,
                                    result =>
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
                return;
            }

            _colorList = new ColorPatchListModel(new ColorPatchModel());
            // For multiple copies, the resource list is reloaded first so that each generated name
            // can be checked against the current names.
            _colorList.LoadAsync(result =>
            {
                if (!result)
                {
                    completed(false);
                    return;
                }
                foreach (string oldName in nameSet)
                {
                    newName = MakeCopyName(oldName, _colorList.Select(tep => tep.JobRecListName));
                    nameSet_Dist.Add(newName);
                }
                // Completion is reported as true immediately, without waiting for the copy's
                // result.
                CopyJobResource(type, CopyJobRecSetName_Src, nameSet, CopyJobRecSetName_Dist, nameSet_Dist, false);
                completed(true);
            });
             
        }

        #region 補助メソッド

        private void CopyRscNameCheck()
        {
            int i = 1;
            int count = _colorModel.jobRecList.Count();
            string newName = string.Empty;
            for (int j = 0; j < count; j++)
            {
                newName = _colorModel.jobRecList[j].JobRecListName;
                if (_CopyJobRecListName_Dist.Equals(newName))
                {
                    _CopyJobRecListName_Dist = string.Format(ApplicationStrings.jobRes_copyName2,
                                                             CopyJobRecListName_Src, i);
                    i++;
                    // Setting j to -1 restarts the scan from the beginning after each rename, so
                    // the final name matches no entry. The loop keeps going until a free numbered
                    // name is found.
                    j = -1;
                }
            }
        }

        #endregion

        #region データ記録と読み取り
        /// <summary>
        /// データ バインディング用のプロパティ
        /// </summary>
        /// <value>The copy job rec set name_ SRC.</value>
        public string CopyJobRecSetName_Src//コピー元リソースセット名
        {
            get { return ResourceSetInfo.Current.RscSetList.SelectedResourceSet; }
            // Empty setter: the value always comes from the selected resource set.
            set{}
        }

        public string CopyJobRecListName_Src//コピー元ユーザー定義用紙名
        {
            get { return _colorModel.JobRscListSelect.JobRecListName; }
            // Empty setter: the value always comes from the currently selected item.
            set {}
        }

        /// <summary>
        /// データ バインディング用のプロパティ
        /// </summary>
        /// <value>The copy job rec set name_ dist.</value>
        /// <remarks>User needs setting before copy operation happen.</remarks>
        public string CopyJobRecListName_Dist //コピー先ユーザー定義用紙名
        {
            get { return _CopyJobRecListName_Dist; }
            set{_CopyJobRecListName_Dist = value;}
        }

        #endregion
        #endregion

        /// <summary>
        /// Copy destination Resource Set
        /// </summary>
        private JobResourceSetItemModel _CopyJobRecSetSelect;

        /// <summary>
        /// Data input check if copy
        /// </summary>
        /// <returns></returns>
        private int DataCheck()
        {
            // Returns 0 when the name is accepted; an empty destination name returns
            // INPUT_JOB_RESOURCE_NAME at once, without querying the resource list.
            int nRet = 0;       // OK:0, NG:Other

            int type = (int)JobResourceType.TrpRsc;
            string recSetName = _colorModel.JobRecSetSelect.JobRecSetName;

            // 名称のチェック
            if (_CopyJobRecListName_Dist == "")
            {
                // 入力されていないには「面付保存名」です。
                nRet = (int)ColorPatchItemModel.COLOR_PATCH_ERROR_ID.INPUT_JOB_RESOURCE_NAME;
                return nRet;
            }

            // get jobreclist
            ServiceLocator.Job.GetJobResourceList(
                type,
                recSetName,
                (result, bRes) =>
            {
                if (bRes)
                {
                    // function succeeded
                    int listCount = result.Length;
                    // Entries are read as TrappingItemModel, matching the TRAPPING type requested
                    // above, and only their names are compared; nRet becomes JOB_RESOURCE_ALREADY
                    // on the first match.
                    if (listCount > 0)
                    {
                        // already defined resource exist
                        var currentitems = from x in (object[])result.item
                                           select new TrappingItemModel((PropDict)x);

                        foreach (TrappingItemModel item in currentitems)
                        {
                            // Compare the name of the Resource Set
                            if (item.JobRecListName.Equals(_CopyJobRecListName_Dist))
                            {
                                nRet = (int)ColorPatchItemModel.COLOR_PATCH_ERROR_ID.JOB_RESOURCE_ALREADY;
                                break;
                            }
                        }
                    }
                }
                return;
            }
            );

            return nRet;
        }

        /// <summary>
        /// Pop up the confirmation message
        /// </summary>
        /// <param name="code">Error code/Confirmation message ID</param>
        /// <returns>bool flag</returns>
        private bool viewMessage(int code)
        {
            bool retFlg = false;
            string message = "";
            string caption = "";        // No Caption
            MessageBoxResult result;

            // Only the overwrite prompt can return true, and only when the user chooses OK; the
            // missing-name case shows an error and returns false, as does any other code.
            switch (code)
            {
                //The same resource already exists in same set.
                case (int)ColorPatchItemModel.COLOR_PATCH_ERROR_ID.JOB_RESOURCE_ALREADY:
                    message = "This resource name already exists.\nDo you Overwrite?";
                    result = MessageBox.Show(message, caption, MessageBoxButton.OKCancel);
                    if (result == MessageBoxResult.OK)
                    {
                        retFlg = true;
                    }
                    break;

                // It does not succeed because the required information is lacking.
                case (int)ColorPatchItemModel.COLOR_PATCH_ERROR_ID.INPUT_JOB_RESOURCE_NAME:
                    message = "jobRes_trapping_name_error";
                    AsyncMessage.ShowErrorMessage(null, message, 1);
                    break;

                default:
                    break;
            }
            return retFlg;
        }

        /// <summary>
        /// It is called when it is closed when pressing an OK button.
        /// </summary>
        /// <param name="sender">Source</param>
        /// <param name="e">Argument</param>
        private void WarnMessageHandler(object sender, AsyncMessageNotifyEventArgs e)
        {
            AsyncMessageResult result = e.result;
        }

        /// <summary>
        /// Copy list of the destination resource set
        /// </summary>
        public ObservableCollection<JobResourceSetItemModel> CopyJobRecSetAll
        {
            get { return _colorModel.jobRecSet; }
            set { }
        }
        /// <summary>
        /// Destination of the selected resource set
        /// </summary>
        public JobResourceSetItemModel CopyJobRecSetSelect
        {
            get { return _colorModel.JobRecSetSelect; }
            // The getter reports the model's selected set, while the setter stores the destination
            // that Apply uses and clears _colorList.
            set 
            { 
                _CopyJobRecSetSelect = value;

                _colorList = null;
            }
        }
    }
}
