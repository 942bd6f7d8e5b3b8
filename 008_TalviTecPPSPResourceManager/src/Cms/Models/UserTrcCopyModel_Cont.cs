/*
 * Copies a user tone-curve (TRC) resource to a new name, possibly in another resource set, and
 * reports the outcome through the completed callback. Apply first validates the destination name
 * and comment through CmsCommonUtils.IsValid, then CopyProfile rejects copying a resource onto
 * itself in the same set. It sends a property dictionary to ResourceProxy.CopyUserTrcProfile. When
 * the destination already exists, the user is asked whether to overwrite, and on Yes the same
 * dictionary is resent with the force flag set. Every error result shows a message and ends with
 * completed(false).
 */
using System;
using System.Linq;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Foundation;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    /// <summary>
    /// 画面名：GLUserTrcCopy
    /// </summary>
    public class UserTrcCopyModel_Cont : ResourceCopyModel
    {
        /// <summary>
        /// Keys of the PropDict sent to CopyUserTrcProfile; the values come from SrcRscName,
        /// DstRscName, Comment and the current time.
        /// </summary>
        private const String FROMNAME = "FromName";     // リソース名(コピー元)
        private const String TONAME = "ToName";         // リソース名(コピー先)
        private const String COMMENT = "Comment";       // コメント
        private const String UPDATED = "Updated";       // 作成日
        /// <summary>
        /// Force-overwrite flag: the first request always sends false, and only the retry after the
        /// user answers Yes sends true.
        /// </summary>
        private const String BFORCE = "bForce";         // 強制複写

        // TRC対応
        private const String FROMRSCSETNAME = "FromRscSetName";
        /// <summary>
        /// The destination set is taken from SelectedResourceSet, while the source set comes from
        /// SrcRscSetName.
        /// </summary>
        private const String TORSCSETNAME = "ToRscSetName";

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UserTrcCopyModel_Cont()
            : base()
        {

        }

        /// <summary>
        /// コメント
        /// </summary>
        public String Comment { get; set; }

        /// <summary>
        /// 画面初期化必要なデータのロード
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            // Nothing needs loading for this dialog, so success is reported at once.
            completed.Invoke(true);
        }

        /// <summary>
        /// コピー
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            // The destination name is checked, with the comment passed as the last argument; the
            // copy request is sent only when the check reports true.
            CmsCommonUtils.IsValid(DstRscName, (result_data) =>
            {
                if (!result_data)
                {
                    // A failed check ends the copy here without sending any copy request.
                    completed.Invoke(false);
                    return;
                }

                // ユーザートーンカーブ情報コピー
                CopyProfile(completed);

            }, Comment);
        }

        /// <summary>
        /// ユーザートーンカーブ情報コピー
        /// </summary>
        /// <param name="completed"></param>
        private void CopyProfile( Action<bool> completed )
        {
            // リソース名(コピー元)
            String Name = this.SrcRscName;
            // リソース名(コピー先)
            String CopyName = this.DstRscName;
            // リソースと、リソースセットが同じの場合はキャンセル
            if ( CopyName.Equals( Name ) && this.SelectedResourceSet.ResourceSetName.Equals( SrcRscSetName ) )
            {
                // 元のリソース名と同じ名前は使用できません。
                AsyncMessage.ShowErrorMessage( null, "jobRes_ResourceList_Copy_SameName_Error" );
                // The same name in the same set is refused locally, before any request or console
                // log entry is made.
                completed.Invoke( false );
                return;
            }

            // 登録パラメーター
            PropDict props = new PropDict();
            // リソース名
            props.Add( FROMNAME, Name );
            // TRC対応
            props.Add( FROMRSCSETNAME, this.SrcRscSetName );
            // リソース名
            props.Add( TONAME, CopyName );
            // TRC対応
            props.Add( TORSCSETNAME, this.SelectedResourceSet.ResourceSetName );
            // コメント
            props.Add( COMMENT, this.Comment );
            // 更新日時
            props.Add( UPDATED, DateTime.Now.ToString() );

            // Because force is false on the first call, an existing destination comes back as
            // RscExist instead of being overwritten.
            props.Add( BFORCE, false );

            // コンソールログ(複写)
            ConsoleLogGenerator.Current.AddLog( ConsoleLogType.OPERATION_CLRRSC_USERTRC_COPY, new string[] { Name } );
            
            // For RscExist, completed is called later from the warning's handler rather than
            // inside this switch; every other result calls completed directly.
            ResourceProxy.CopyUserTrcProfile( props, ( result ) =>
            {
                AsyncMessageViewBase.NotifyEventHandler dataReplaceCheck = null;

                // Example: copying "A" to an existing "B" returns RscExist, the Yes/No warning
                // names "B", and answering Yes resends the request with bForce true.
                switch ( result )
                {
                    case ResourceResult.OK:   // 正常
                        // 正常終了(画面を閉じる)
                        completed.Invoke( true );
                        break;
                    case ResourceResult.RscExist:    // 登録済み
                        if( dataReplaceCheck == null )
                        {
                        // The handler captures props, Name and CopyName from the enclosing call,
                        // so the retry targets exactly the same source and destination.
                        dataReplaceCheck = ( s, e ) =>
                        {
                            if ( e.result == AsyncMessageResult.Yes )
                            {
                                // Set overwrites only the force flag in the same dictionary; the
                                // names, sets, comment and the timestamp taken for the first
                                // request are unchanged.
                                props.Set( BFORCE, true );
                                ResourceProxy.CopyUserTrcProfile( props, ( result1 ) =>
                                {
                                    // This retry switch has no RscMaxEntry or RscExist case, so
                                    // those results fall into the default branch and its generic
                                    // message.
                                    switch ( result1 )
                                    {
                                        case ResourceResult.OK:   // 正常
                                            // 正常終了(画面を閉じる)
                                            Logger.Debug( "UserTrcProfile copy succeeded from {0}", result1 );
                                            completed.Invoke( true );
                                            break;
                                        case ResourceResult.RscModifyNG:    // 変更不可
                                            Logger.Error( "UserTrcProfile copy failed by RscModifyNG from {0}", result1 );
                                            // %sは編集中のため変更、削除できません。
                                            AsyncMessage.ShowErrorMessage( null, "jobRes_ResourceList_Modify_NG_Edit_Error", CopyName );
                                            completed.Invoke( false );
                                            break;
                                        case ResourceResult.DiskFull: // 規定数以上登録(本体の容量を超過した時)
                                            Logger.Error( "UserTrcProfile copy failed by DiskFull from {0}", result1 );
                                            // リソース記憶領域の空きが足りないため、%sを登録できません。不要なリソースを削除してください。
                                            AsyncMessage.ShowErrorMessage( null, "jobRes_ResourceList_DiskFull_Add_Error", CopyName );
                                            completed.Invoke( false );
                                            break;
                                        // This message names the source resource, because it is
                                        // the source that is missing, while the other errors name
                                        // the destination.
                                        case ResourceResult.RscNotExist:   // リソース存在しない(コピー元リソースが存在しない)
                                            Logger.Error( "UserTrcProfile copy failed by RscNotExist from {0}", result1 );
                                            // %sは存在しないため、リソースをコピーできません。
                                            AsyncMessage.ShowErrorMessage( null, "jobRes_ResourceList_Copy_Error", Name );
                                            completed.Invoke( false );
                                            break;
                                        case ResourceResult.RscLocked:  // リソース使用中(ロック中)
                                            Logger.Error( "UserTrcProfile copy failed by RscLocked from {0}", result1 );
                                            // %sは別の操作で変更されています。コピー先に選択できません。
                                            AsyncMessage.ShowErrorMessage( null, "jobRes_ResourceList_Locked_Copy_Error", CopyName );
                                            completed.Invoke( false );
                                            break;
                                        default:
                                            Logger.Error( "UserTrcProfile copy failed by Other from {0}", result1 );
                                            // 渡したデータがエラーのためトーン情報をコピーする事が出来ませんでした。
                                            AsyncMessage.ShowErrorMessage( null, "colorReplace_Copy_error" );
                                            completed.Invoke( false );
                                            break;
                                    }
                                } );
                            }
                            else
                            {
                                // Any answer other than Yes ends the copy as a failure without
                                // sending a second request.
                                completed.Invoke( false );
                            }
                        };
                        }
                        // 既に使用されています。上書きしますか？
                        AsyncMessage.ShowWarningMessage( dataReplaceCheck, ( int ) ASyncMessageButtons.YesNo, "jobRes_ResourceList_Already_Copy", CopyName );
                        break;
                    case ResourceResult.RscModifyNG:    // 変更不可
                        Logger.Error( "UserTrcProfile copy failed by RscModifyNG from {0}", result );
                        // %sは編集中のため変更、削除できません。
                        AsyncMessage.ShowErrorMessage( null, "jobRes_ResourceList_Modify_NG_Edit_Error", CopyName );
                        completed.Invoke( false );
                        break;
                    case ResourceResult.DiskFull: // 規定数以上登録(本体の容量を超過した時)
                        Logger.Error( "UserTrcProfile copy failed by DiskFull from {0}", result );
                        // リソース記憶領域の空きが足りないため、%sを登録できません。不要なリソースを削除してください。
                        AsyncMessage.ShowErrorMessage( null, "jobRes_ResourceList_DiskFull_Add_Error", CopyName );
                        completed.Invoke( false );
                        break;
                    // This entry-count limit is handled only on the first request.
                    case ResourceResult.RscMaxEntry: // 規定数以上登録(ユーザートーン情報の登録最大数を超過した時)
                        Logger.Error( "UserTrcProfile copy failed by Other from {0}", result );
                        // コピーの上限値を超えたため、%sをコピーできません。
                        AsyncMessage.ShowErrorMessage( null, "jobRes_ResourceList_MaxEntry_Copy_Error", CopyName );
                        completed.Invoke( false );
                        break;
                    case ResourceResult.RscNotExist:   // リソース存在しない(コピー元リソースが存在しない)
                        Logger.Error( "UserTrcProfile copy failed by RscNotExist from {0}", result );
                        // %sは存在しないため、リソースをコピーできません。
                        AsyncMessage.ShowErrorMessage( null, "jobRes_ResourceList_Copy_Error", Name );
                        completed.Invoke( false );
                        break;
                    case ResourceResult.RscLocked:  // リソース使用中(ロック中)
                        Logger.Error( "UserTrcProfile copy failed by RscLocked from {0}", result );
                        // %sは別の操作で変更されています。コピー先に選択できません。
                        AsyncMessage.ShowErrorMessage( null, "jobRes_ResourceList_Locked_Copy_Error", CopyName );
                        completed.Invoke( false );
                        break;
                    // Any result not listed above, including unknown values, shows the generic
                    // tone-copy error.
                    default:
                        Logger.Error( "UserTrcProfile copy failed by Other from {0}", result );
                        // 渡したデータがエラーのためトーン情報をコピーする事が出来ませんでした。
                        AsyncMessage.ShowErrorMessage( null, "colorReplace_Copy_error" );
                        completed.Invoke( false );
                        break;
                }

            } );
        }
    }
}
