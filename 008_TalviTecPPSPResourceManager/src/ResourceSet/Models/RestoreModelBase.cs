/*
 * Abstract base for restore dialog models. It holds what the user picked (folder, file, source
 * type), the restore options, a progress-dialog reference and the status flags that subclasses
 * update. ToPropDict packs the client ID, the options and the first restore file into a PropDict.
 * Subclasses must implement three handlers for server events: progress, completion and
 * cancellation. These handlers are expected to drive pDlg and the _isCanceled, _isCompleted and
 * _result fields.
 */
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Models.FileSelection;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Attrs;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.PrintService;
using System.Collections.Generic;
using System.Windows;
using TalviTec.PPSP.Foundation.Resources.Messages;
using System.Windows.Controls;


namespace TalviTec.PPSP.ResourceManager.ResourceSet.Models
{
    public abstract class RestoreModelBase : DefaultDialogModel
    {
        #region 型・定数定義
        /// <summary>
        /// A shared file name that derived models can use.
        /// </summary>
        protected static readonly string SYSVERSION_INI = "SysVersion.ini";
        #endregion

        #region 変数定義
        /// <summary>進捗状況ダイアログ用クラス</summary>
        protected ProgressDialogFactory pDlg;

        /// <summary>復元件数</summary>
        protected int _restoreCount = 0;

        /// <summary>
        /// メンテナンスダイアログ「キャンセル」ボタン押下フラグ
        /// メンテナンスキャンセルによる動作を制御することに使用します。
        /// trueの場合は中止ダイアログを表示してバックアップリストア処理を中止する。
        /// </summary>
        protected bool _isCanceled;

        /// <summary>
        /// バックアップリストアの完了フラグ
        /// バックアップリストアの結果はACTIONEVENT_STRINGで通知されるために用意しています。
        /// </summary>
        protected bool _isCompleted;
        /// <summary>
        /// リリソース容量オーバーメッセージ
        /// </summary>
        protected bool _isShowResoureExpMsg = false;
        /// <summary>
        /// 処理結果
        /// </summary>
        protected int _result = 0;
        /// <summary>
        /// 戻し対象ファイルリスト
        /// </summary>
        protected List<string> _restoreFiles = new List<string>();

        /// <summary>
        /// 戻し対象ファイルリスト(1つのzipに正常データと退避データを詰める場合に正常データのみを格納する)
        /// </summary>
        protected List<string> _restoreFiles_ahead = new List<string>();
        #endregion 
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public RestoreModelBase()
        {

        }
        /// <summary>
        /// FolderItem
        /// </summary>
        public FolderItem SelectedFolder { get; set; }

        /// <summary>
        /// FileItem
        /// </summary>
        public FileItem SelectedFile { get; set; }

        /// <summary>
        /// ソース種別
        /// </summary>
        public FileSelectionSourceType SourceType { get; set; }

        /// <summary>
        /// リストア方法 Overwrite/Clear/Merge?
        /// </summary>
        [DefaultValue("Clear")]
        public string RestoreMode { get; set; }

        /// <summary>
        /// Unlike its neighbours, this property has no DefaultValue attribute.
        /// </summary>
        public Visibility IsVisibleRestoreCheck { get; set; }

        [DefaultValue(false)]
        public bool IsEnableRestoreCheck { get; set; }

        /// <summary>
        /// バックアップリストア対象外のリソースファイルを削除するか
        /// </summary>
        [DefaultValue(false)]
        public bool RestoreResourceClean { get; set; }

        /// <summary>
        /// PropDictを返します。
        /// </summary>
        /// <param name="isOverwrite">上書き・新規を判定するフラグ</param>
        /// <param name="zipFilePath">zipファイルを一時保存するパス</param>
        /// <param name="isRscSet">リソースセットかどうかのフラグ</param>
        protected PropDict ToPropDict(bool isOverwrite, string zipFilePath = "", bool isRscSet = false)
        {
            // Each call builds a fresh dictionary, so repeated calls share no state.
            PropDict dict = new PropDict();
            dict.Add("ClientId", SystemConfiguration.Current.ClientUniqueID);
            // IsLocal is true only when the file comes from the Client source; any other source
            // type sends false.
            dict.Add("IsLocal", SourceType == FileSelectionSourceType.Client);
            dict.Add("IsRscSet", isRscSet);
            dict.Add("IsOverwrite", isOverwrite);
            dict.Add("IsResourceClean", RestoreResourceClean);
            dict.Add("ZipFilePath", zipFilePath);
            // Only the first restore file is sent. An empty _restoreFiles list makes this indexer
            // throw ArgumentOutOfRangeException, so callers must fill the list first.
            dict.Add("RestoreFile", _restoreFiles[0]);

            return dict;
        }

        /// <summary>
        /// 進捗ダイアログを更新する。
        /// </summary>
        /// <param name="e">更新進捗状況</param>
        protected abstract void WaitRestoreProgress(ServerEventArgs e);

        /// <summary>
        /// バックアップリストアの動作完了で呼ばれます
        /// </summary>
        /// <param name="e">バックアップ復元処理終了通知</param>
        protected abstract void WaitRestoreEnd(ServerEventArgs e);

        /// <summary>
        /// キャンセル要求受付で呼ばれます。
        /// </summary>
        /// <param name="e">キャンセル通知</param>
        protected abstract void WaitRestoreCancel(ServerEventArgs e);
    }
}
