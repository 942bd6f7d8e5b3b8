/*
 * Holds the editable settings for creating or editing one resource set and sends them to the
 * resource-set service. The constructor seeds a property dictionary from the given item, or from
 * defaults when none is given, and records it as the original values; the setting properties read
 * and write that dictionary by key. Apply checks the name, then either edits the existing set with
 * before and after dictionaries or adds a new one. Both paths end through the completed callback,
 * called directly on success or by viewErrorDialog after it shows a message. Load does no work and
 * reports success.
 */
using System;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.ResourceSet;
using TalviTec.PPSP.Framework.ResourceSet.Models;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using Resources = TalviTec.PPSP.Foundation.Resources;

namespace TalviTec.PPSP.ResourceManager.ResourceSet.Models
{
    /// <summary>
    /// 
    /// </summary>
    public class ResourceSetSettingModel : PropsDialogModel
    {
        /// <summary>
        /// 
        /// </summary>
        public enum PAPERSIZE : int
        {
            /// <summary>
            /// Paper sizes are stored in the dictionary as uint under PaperSize, and FXA4 is the
            /// default for a new set.
            /// </summary>
            FXA4 = 1,
            A4 = 2
        }

        /// <summary>
        /// 
        /// </summary>
        public enum CHAR_CODE_SET : int
        {
            /// <summary>
            /// Each member's value is the number itself, so a stored 83 reads back as FONT_YEAR_83,
            /// which is the default for all five character-code keys of a new set.
            /// </summary>
            FONT_YEAR_78 = 78,
            FONT_YEAR_83 = 83,
            FONT_YEAR_90 = 90
        };

        /// <summary>
        /// 
        /// </summary>
        public ResourceSetSettingModel(bool isEdit, ResourceSetItemModel item = null)
        {
            // パラメタセット
            this.IsEdit = isEdit;
            // Item stays null for a new set; the edit-mode error messages read
            // Item.ResourceSetName, so editing needs a non-null item.
            this.Item = item;
            // IsSelected only matters after a successful edit, where it makes the edited set the
            // selected one under its new name; a missing item gives false.
            this.IsSelected = (item == null) ? false:item.IsSelected;

            // Property Dictionary
            PropDict dict = new PropDict();
            // ResourceSetName
            dict.Add<string>("ResourceSetName", (item != null) ? item.ResourceSetName : DateTime.Now.ToString("yyMMdd-HHmmss"));
            // ResourceSetComment
            dict.Add<string>("ResourceSetComment", (item != null) ? item.Comment : "");
            // ResourceSetDateTimeValue
            dict.Add<int>("ResourceSetDateTimeValue", (item != null) ? (int)((DateTime)item.UpdateTime).ToFileTime() : 0);
            // PaperSize
            dict.Add<uint>("PaperSize", (uint)((item != null) ? (int)item.PaperSize : (int)PAPERSIZE.FXA4));
            // IBM_CharCode
            dict.Add<uint>("IBM_CharCode", (uint)((item != null) ? (int)item.IBM_CharCode : (int)CHAR_CODE_SET.FONT_YEAR_83));
            // JEF_CharCode
            dict.Add<uint>("JEF_CharCode", (uint)((item != null) ? (int)item.JEF_CharCode : (int)CHAR_CODE_SET.FONT_YEAR_83));
            // KEIS_CharCode
            dict.Add<uint>("KEIS_CharCode", (uint)((item != null) ? (int)item.KEIS_CharCode : (int)CHAR_CODE_SET.FONT_YEAR_83));
            // JISEUC_CharCode
            dict.Add<uint>("JISEUC_CharCode", (uint)((item != null) ? (int)item.JISEUC_CharCode : (int)CHAR_CODE_SET.FONT_YEAR_83));
            // SJIS_CharCode
            dict.Add<uint>("SJIS_CharCode", (uint)((item != null) ? (int)item.SJIS_CharCode : (int)CHAR_CODE_SET.FONT_YEAR_83));
            // Set Original Dictionary
            SetOriginalDict(dict);
        }

        #region プロパティ
        /// <summary>
        /// レジストセット編集かどうか
        /// </summary>
        public bool IsEdit
        {
            // Set only in the constructor; it chooses the edit or add path in Apply and the
            // message set in viewErrorDialog.
            get;
            private set;
        }

        /// <summary>
        /// レソースセットアイテムデータ
        /// </summary>
        private ResourceSetItemModel Item
        {
            // Kept for the edit-mode error messages; neither Apply nor the setting properties read
            // it.
            get;
            set;
        }

        /// <summary>
        /// 選択設定を行うか
        /// </summary>
        private bool IsSelected
        {
            get;
            set;
        }

        /// <summary>
        /// レソースセット名
        /// </summary>
        public string SettingResourceSetName
        {
            get
            {
                // For a new set the starting value is the current local time formatted
                // yyMMdd-HHmmss, 13 characters with a hyphen between the date digits and the time
                // digits.
                return Get<string>("ResourceSetName");
            }
            set
            {
                Set<string>("ResourceSetName", value);
            }
        }

        /// <summary>
        /// レソースセットコメント
        /// </summary>
        public string SettingResourceSetComment
        {
            get
            {
                return Get<string>("ResourceSetComment");
            }
            set
            {
                Set<string>("ResourceSetComment", value);
            }
        }

        /// <summary>
        /// LCDSライセンス状態
        /// </summary>
        public bool LCDSLicense
        {
            get
            {
                // Read from the system configuration on each access, not kept in the dictionary.
                return SystemConfiguration.Current.Enable_LCDS;
            }
        }

        /// <summary>
        /// 用紙サイズ
        /// </summary>
        public PAPERSIZE PaperSize
        {
            get
            {
                // The stored uint is cast straight back, so a value outside the enum's members
                // comes back as an unnamed PAPERSIZE value.
                return (PAPERSIZE)Get<uint>("PaperSize");
            }
            set
            {
                Set<uint>("PaperSize", (uint)value);
            }
        }

        /// <summary>
        /// IBMコードセット
        /// </summary>
        public CHAR_CODE_SET IBM_CharCode
        {
            get
            {
                // Uses the same uint-to-enum round trip as the other code-set properties, under
                // the key IBM_CharCode.
                return (CHAR_CODE_SET)Get<uint>("IBM_CharCode");
            }
            set
            {
                Set<uint>("IBM_CharCode", (uint)value);
            }
        }
        
        /// <summary>
        /// JEFコードセット
        /// </summary>
        public CHAR_CODE_SET JEF_CharCode
        {
            get
            {
                return (CHAR_CODE_SET)Get<uint>("JEF_CharCode");
            }
            set
            {
                Set<uint>("JEF_CharCode", (uint)value);
            }
        }

        /// <summary>
        /// KEISコードセット
        /// </summary>
        public CHAR_CODE_SET KEIS_CharCode
        {
            get
            {
                return (CHAR_CODE_SET)Get<uint>("KEIS_CharCode");
            }
            set
            {
                Set<uint>("KEIS_CharCode", (uint)value);
            }
        }

        /// <summary>
        /// JIS/EUCコードセット
        /// </summary>
        public CHAR_CODE_SET JISEUC_CharCode
        {
            get
            {
                return (CHAR_CODE_SET)Get<uint>("JISEUC_CharCode");
            }
            set
            {
                Set<uint>("JISEUC_CharCode", (uint)value);
            }
        }

        /// <summary>
        /// SHIFT-JISコードセット
        /// </summary>
        public CHAR_CODE_SET SJIS_CharCode
        {
            get
            {
                return (CHAR_CODE_SET)Get<uint>("SJIS_CharCode");
            }
            set
            {
                Set<uint>("SJIS_CharCode", (uint)value);
            }
        }
        #endregion

        #region 内部メソッド
        /// <summary>
        /// レソースセットを編集する
        /// </summary>
        private void EditResourceSet(PropDict recSetSrc, PropDict recSetDist, bool forceSet, Action<bool> completed)
        {
            // The service answers with a dictionary holding bResult and nDetail; forceSet is false
            // on the first try and true on the retry after the user accepts the in-use warning.
            ServiceLocator.ResourceSet.EditResourceSet(recSetSrc, recSetDist, forceSet, (result) =>
            {
                // 応答値
                bool bResult = result.Get<bool>("bResult");
                int nDetail = result.Get<int>("nDetail");

                // 応答値チェック
                if (!bResult)
                {
                    // エラー表示
                    viewErrorDialog(nDetail, completed, recSetSrc, recSetDist);
                    // Returning here leaves completed to viewErrorDialog, which calls it once,
                    // either itself or after the warning is answered.
                    return;
                }
                else
                {
                    // 選択設定する場合
                    if (IsSelected)
                    {
                        // 選択設定
                        ResourceSetInfo.Current.RscSetList.SelectedResourceSet = this.SettingResourceSetName;
                    }
                }

                // 完了通知
                completed(bResult);
            });
        }

        /// <summary>
        /// レソースセットを追加する
        /// </summary>
        private void SetResourceSet(PropDict props, Action<bool> completed)
        {
            // Adds a new set; unlike EditResourceSet it changes no selection on success.
            ServiceLocator.ResourceSet.SetResourceSet(props, (result) =>
            {
                // 応答値
                bool bResult = result.Get<bool>("bResult");
                // nDetail is only used on failure, to choose the error message.
                int nDetail = result.Get<int>("nDetail");

                // 応答値チェック
                if (!bResult)
                {
                    // エラー表示
                    viewErrorDialog(nDetail, completed);
                }
                else
                {
                    // 完了通知
                    completed(true);
                }
            });
        }

        /// <summary>
        ///  レソースセット設定エラー表示
        /// </summary>
        private void viewErrorDialog(int errCode, Action<bool> completed, PropDict recSetSrc = null, PropDict recSetDist = null)
        {
            // 編集
            if (this.IsEdit)
            {
                // In edit mode most messages name the set by Item.ResourceSetName, the name from
                // before the edit.
                switch (errCode)
                {
                case -36:   // ディスクフル
                    AsyncMessage.ShowErrorMessageString(null, string.Format(Resources.Messages.MessageStrings.resourceset_diskfull_seterror, Item.ResourceSetName));
                    break;
                case -15:   // 該当リソースセットが見つからない
                    AsyncMessage.ShowErrorMessageString(null, string.Format(Resources.Messages.MessageStrings.resourceset_notexist_settingerror, Item.ResourceSetName));
                    break;
                case -14:   // リソースセットが既に存在する場合
                    // Here the requested new name from recSetDist is shown, since that is the name
                    // already taken; recSetDist is non-null only when called from EditResourceSet.
                    AsyncMessage.ShowErrorMessageString(null, string.Format(Resources.Messages.MessageStrings.resourceset_nameexist_settingerror, recSetDist.Get<string>("ResourceSetName")));
                    break;
                case -41:  // 選択中のリソースセットが編集エラー
                    AsyncMessage.ShowErrorMessageString(null, string.Format(Resources.Messages.MessageStrings.resourceset_usingnow_settingerror, Item.ResourceSetName));
                    break;
                case -18:  // レソースセット再構築エラー
                    AsyncMessage.ShowErrorMessageString(null, string.Format(Resources.Messages.MessageStrings.resourceset_modifyNg_settingerror, Item.ResourceSetName));
                    break;
                case -28:  // レソースセットの場合(実行ファイルがレソースセットを参照して
                    // The warning passes its answer to a callback: Yes repeats the edit with
                    // forceSet true and the same completed, and any other answer reports false.
                    AsyncMessage.ShowWarningMessage((s, e) =>
                    {
                        if (e.result == AsyncMessageResult.Yes)
                        {
                            // レソースセットの参照するフィルタを削除せずにレソースセットを再構築
                            EditResourceSet(recSetSrc, recSetDist, true, completed);
                        }
                        else
                        {
                            // Declining ends the operation with false and no further message.
                            completed(false);
                        }
                    }, "resourceset_using_settingwarning", Item.ResourceSetName);
                    // This returns before completed(false), so a retried edit reports its own
                    // result and a declined warning reports false.
                    return;
                // Codes not listed above get the generic setting-error message.
                default:
                    // ユーザーに通知
                    AsyncMessage.ShowErrorMessageString(null, string.Format(Resources.Messages.MessageStrings.resourceset_seterror, Item.ResourceSetName));
                    break;
                }
            }
            // 新規
            else
            {
                // For a new set every message names the requested SettingResourceSetName, because
                // there is no Item.
                switch (errCode)
                {
                case -36:   // ディスクフル
                    AsyncMessage.ShowErrorMessageString(null, string.Format(Resources.Messages.MessageStrings.resourceset_diskfull_adderror, SettingResourceSetName));
                    break;
                case -14:     // リソースセットが既に存在する場合
                    AsyncMessage.ShowErrorMessageString(null, string.Format(Resources.Messages.MessageStrings.resourceset_nameexist_settingerror, SettingResourceSetName));
                    break;
                case -12: // 追加エラー リソースセット容量超過
                    AsyncMessage.ShowErrorMessageString(null, string.Format(Resources.Messages.MessageStrings.resourceset_maxresource_settingerror, SettingResourceSetName));
                    break;
                default:
                    // ユーザーに通知
                    AsyncMessage.ShowErrorMessageString(null, string.Format(Resources.Messages.MessageStrings.resourceset_adderror, SettingResourceSetName));
                    break;
                }
            }

            // 完了通知
            completed(false);
        }
        #endregion

        /// <summary>
        /// 
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            // 成功
            completed(true);
        }

        /// <summary>
        /// 
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            // レソースセット名未入力
            if (this.SettingResourceSetName.Length <= 0)
            {
                // レソースセット名未入力通知
                AsyncMessage.ShowWarningMessage(null, (int)ASyncMessageButtons.OK, "jobRes_ResourceName_Empty");
                // 完了通知
                completed(false);
                // An empty name stops Apply before any log entry or service call.
                return;
            }

            // プロパティ辞書
            if (this.IsEdit)
            {
                // 編集
                
                // 変更前プロパティ辞書をコピー
                PropDict recSetSrc = new PropDict();
                // recSetSrc holds the values loaded in the constructor, that is, the set as it was
                // before the edit.
                recSetSrc.Merge(_originalDict);

                // 変更後プロパティ辞書作成
                PropDict recSetDist = new PropDict();
                // Copying the current values first means every key is present even when only some
                // were edited.
                recSetDist.Merge(recSetSrc);            // 現在値のコピー
                // Merging the modified values over the copy gives the full after-state; for
                // example, a changed comment with an unchanged name yields the old name with the
                // new comment.
                recSetDist.Merge(_modifiedDict);        // 変更後値の作成

                // LCDSライセンス付与
                recSetSrc.Add<bool>("LcdsLicense", this.LCDSLicense);

                // 変更が無い場合
                if ((!_modifiedDict.Contains("ResourceSetName")) && (!_modifiedDict.Contains("ResourceSetComment")))
                {
                    // スキップ
                    completed(true);
                    // Only changes to the name or comment count here; a change to PaperSize or a
                    // character-code key alone reports success without a service call.
                    return;
                }

                // 強制設定を無効化
                bool forceSet = false;
                // ログ出力
                ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_RSCSET_SELECT, SettingResourceSetName);
                // レソースセット再構築
                EditResourceSet(recSetSrc, recSetDist, forceSet, completed);
            }
            else
            {
                // 新規

                // プロパティ辞書作成
                PropDict recSetDist = new PropDict();
                // For a new set the original values are the constructor defaults, so fields the
                // user did not edit go to the service with those defaults.
                recSetDist.Merge(_originalDict);        // 現在値のコピー
                recSetDist.Merge(_modifiedDict);        // 変更後値の作成

                // ログ出力
                ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_RSCSET_NEW, SettingResourceSetName);

                // LCDSライセンス付与
                recSetDist.Add<bool>("LCDSLicense", this.LCDSLicense);

                // レソースセット追加
                SetResourceSet(recSetDist, completed);
            }
        }
    
    }
}
