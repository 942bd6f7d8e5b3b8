/*
 * Collects the job-table codes as uint-backed enums nested in one class, so each is named like
 * CepJobInformationEnum.JOB_INFO_PROCESS. Most count up from an explicit start, so a member's
 * number follows from its position, and inserting a member renumbers the ones after it.
 * JOB_INFO_PROCESS uses powers of two from 1 to 16, so stages can be combined with OR. That enum
 * has no Flags attribute, so ToString of a combination such as RIP | IFS gives "6".
 * JOB_INFO_PROCESSING_RESULT jumps from 19 to 101. JOB_INFO_STATE_CAUSE leaves 4 unnamed and
 * counts on after each explicit value, so JDRWARNING is 20001 and JBMERR_END is 60004.
 */
namespace TalviTec.PPSP.Services
{
    /// <summary>
    /// CEP拡張ジョブ管理テーブル
    /// </summary>
    public class CepJobInformationEnum
    {
        /// <summary>
        /// コンバータステータス.
        /// </summary>
        public enum JOB_INFO_CONVERTER_STATUS : uint
        {
            /// <summary>なし</summary>
            NONE = 0,
            /// <summary>処理中</summary>
            PROCESSING = 1,
            /// <summary>フィルタスタート済み</summary>
            FILTER_START = 2,
            /// <summary>成功</summary>
            SUCCESS = 3,
            /// <summary>失敗</summary>
            FAILURE = 4,
            /// <summary>削除中</summary>
            DELETING = 5,
        }

        /// <summary>
        /// 削除ステータス.
        /// </summary>
        public enum JOB_INFO_DELETE_STATUS : uint
        {
            /// <summary>なし</summary>
            NONE = 0,
            /// <summary>削除要求</summary>
            DELETE = 1,
            /// <summary>削除失敗</summary>
            DELETE_FAIL = 2
        }

        /// <summary>
        /// エラーカテゴリ.
        /// </summary>
        public enum JOB_INFO_ERR_CAT : uint
        {
            /// <summary>0:CEP</summary>
            CEP = 0,
            /// <summary>1:ＲＩＰ</summary>
            RIP,
            /// <summary>2:ＢＥＰ</summary>
            BEP
        }

        /// <summary>
        /// スプール拡張子フェースコード.
        /// </summary>
        public enum JOB_INFO_EXP_SPOOL : uint
        {
            /// <summary>0:未使用</summary>
            UNUSED = 0,
            /// <summary>1:使用</summary>
            USED
        }

        /// <summary>
        /// 初回サムネイル取得要求ステータス.
        /// </summary>
        public enum JOB_INFO_INIT_THUMBNAIL_STATUS : uint
        {
            /// <summary>--</summary>
            NONE = 0,
            /// <summary>処理中</summary>
            PROCESSING = 1,
            /// <summary>取得要求成功</summary>
            SUCCESS = 2,
            /// <summary>取得要求がERROR</summary>
            FAILURE = 3,
            /// <summary>削除中</summary>
            DELETING = 4,
            /// <summary>PDF用取得要求成功</summary>
            PDF_CPSI_SUCCESS = 5
        }

        /// <summary>
        /// スプールファイル存在チェック.
        /// </summary>
        public enum JOB_INFO_IN_SPOOL_STATUS : uint
        {
            /// <summary>0:未確認</summary>
            NONE = 0,
            /// <summary>1:存在しない</summary>
            NOT_EXIST,
            /// <summary>2:存在する</summary>
            EXIST,
            /// <summary>3:ERROR</summary>
            ERROR
        }

        /// <summary>
        /// ジョブタイプ(混在)
        /// </summary>
        public enum JOB_INFO_JOB_TYPE : uint
        {
            /// <summary>
            /// 通常ジョブ
            /// </summary>
            NORMAL,
            /// <summary>
            /// ビルドジョブ
            /// </summary>
            BUILD,
            /// <summary>
            /// ブランクジョブ
            /// </summary>
            BLANK,
            /// <summary>
            /// No member of this enum has an explicit value, so numbering starts at NORMAL = 0 and
            /// IMAGE_SHIFT is 3. These are counted values, not bits: ORing BUILD (1) with BLANK (2)
            /// gives 3, which reads back as IMAGE_SHIFT. Compare values with == rather than
            /// combining them.
            /// </summary>
            IMAGE_SHIFT,
            /// <summary>
            /// Value 4. Unlike its neighbours, it repeats the enum's own name as a prefix, so code
            /// refers to it as JOB_INFO_JOB_TYPE.JOB_INFO_JOB_TYPE_SAMPLE. Enum.ToString returns
            /// that full text and Enum.Parse expects it, so renaming the member changes both.
            /// </summary>
            JOB_INFO_JOB_TYPE_SAMPLE,
            /// <summary>
            /// Value 5, taken from its position after JOB_INFO_JOB_TYPE_SAMPLE. The numbers are
            /// positional, so moving this line or inserting a member above it changes the uint it
            /// converts to. Any value already held as a number would then map to a different name.
            /// </summary>
            JOB_INFO_JOB_TYPE_LOCAL,
            /// <summary>
            /// Value 6. The members use mixed prefixes and casing, so code that matches them by
            /// name, such as Enum.GetNames filtered on a prefix, cannot rely on a common pattern.
            /// The number is what identifies each member.
            /// </summary>
            JOB_TYPE_LARGE,
            /// <summary>
            /// Value 7. Casting any uint to this type never fails, so a number above 8 still gives
            /// a JOB_INFO_JOB_TYPE value that matches no member. Enum.IsDefined can tell the two
            /// apart before a switch relies on the value.
            /// </summary>
            JOBTYPE_READONLY,
            /// <summary>
            /// Value 8, the last member and the highest defined number. A member appended after
            /// this line gets 9 and leaves every existing value unchanged. Adding a member anywhere
            /// else shifts the numbers after it.
            /// </summary>
            ProductProof,
        }
        /// <summary>
        /// ページ属性情報生成ステータス.
        /// </summary>
        public enum JOB_INFO_PAGE_PROPERTY_STATUS : uint
        {
            /// <summary>なし</summary>
            NONE = 0,
            /// <summary>処理中</summary>
            PROCESSING = 1,
            /// <summary>成功</summary>
            SUCCESS = 2,
            /// <summary>失敗</summary>
            FAILURE = 3,
            /// <summary>削除中</summary>
            DELETING = 4,
        }

        /// <summary>
        /// 今どの処理段階か
        /// </summary>
        public enum JOB_INFO_PROCESS : uint
        {
            /// <summary>処理前</summary>
            NONE = 0,
            /// <summary>受信中</summary>
            RECEIVE = 1,
            /// <summary>IFS中</summary>
            IFS = 2,
            /// <summary>ＲＩＰ中</summary>
            RIP = 4,
            /// <summary>ＲＡＳ中</summary>
            RAS = 8,
            /// <summary>ＢＥＰ中（プリント中）</summary>
            PRINT = 16,
        }


        /// <summary>
        /// 処理結果
        /// </summary>
        public enum JOB_INFO_PROCESSING_RESULT : uint
        {
            /// <summary>未定義 処理前</summary>
            NONE = 0,
            /// <summary>成功</summary>
            SUCCESS = 1,
            /// <summary>キャンセル</summary>
            CANCEL = 2,
            /// <summary>エラー</summary>
            ERROR = 3,
            /// <summary>RIP出力結果エラー</summary>
            RIP = 4,
            /// <summary>BEP出力結果エラー</summary>
            BEP = 5,
            /// <summary>PS/PF位置情報非対応</summary>
            PS_PF = 6,
            /// <summary>PS/PF印刷終了未想定</summary>
            PS_PF_PRINT = 7,
            /// <summary>削除</summary>
            DELETE = 8,
            /// <summary>自動削除</summary>
            AUTO_DELETE = 9,
            /// <summary>Export Fail</summary>
            PDF_EXPORT = 10,
            /// <summary>リソース登録失敗</summary>
            RSC_REGIST = 11,
            /// <summary>ラスターなし</summary>
            RASTER = 12,
            /// <summary>		接続失敗</summary>
            CONNECTION_FAILED = 13,
            /// <summary>ジョブイニシャライズ情報生成せん</summary>
            NO_JOB_LOG = 14,
            /// <summary>プルーフ印刷終了</summary>
            PROOF_PRINT = 15,
            /// <summary>急ぎ印刷終了</summary>
            RUSH_PRINT = 16,
            /// <summary>急ぎ印刷キャンセル</summary>
            RUSH_CANCEL = 17,
            /// <summary>プルーフ印刷後急ぎ印刷終了</summary>
            PROOF_PRINT_RUSH_PRINT = 18,
            /// <summary>プルーフ印刷後急ぎ印刷キャンセル</summary>
            PROOF_PRINT_RUSH_CANCEL = 19,
            // 以下は独自版
            /// <summary>CEP処理中削除</summary>
            PROC_DELETE = 101,
            /// <summary>外部キャンセル</summary>
            RECEIVE_CANCEL = 102,
        }

        /// <summary>
        /// 処理モード.
        /// </summary>
        public enum JOB_INFO_PROC_MODE : uint
        {
            /// <summary>スプールモード</summary>
            SPOOL = 0,
            /// <summary>ストリームモード</summary>
            STREAM
        }

        /// <summary>
        /// 復帰モード
        /// </summary>
        public enum JOB_INFO_RECOVERY_MODE : uint
        {
            /// <summary>手動復帰</summary>
            MANUAL = 0,
            /// <summary>自動復帰</summary>
            AUTO
        }

        /// <summary>
        /// スプール有無.
        /// </summary>
        public enum JOB_INFO_SPOOL_RESULT : uint
        {
            /// <summary>0:未定義</summary>
            NONE = 0,
            /// <summary>1:未確定</summary>
            UNCOMPLETED,
            /// <summary>2:完了</summary>
            COMPLETED,
            /// <summary>3:削除中</summary>
            DELETING
        }

        /// <summary>
        /// ジョブ状態保持1のエラー理由詳細
        /// エラー理由詳細:値(16進数)
        /// </summary>
        public enum JOB_INFO_STATE_CAUSE : uint
        {
            /// <summary>0:エラーなし</summary>
            NONE = 0,
            /// <summary>1:クライアント起因</summary>
            FROMCLIENT,
            /// <summary>2:OP起因</summary>
            FROMOPERATOR,
            /// <summary>3:システム起因</summary>
            FROMSYSTEM,
            /// <summary>5:AutoDelete起因</summary>
            FROMAUTODEL = 5,
            /// <summary>10000:一般エラー</summary>
            ERROR = 0x2710,
            /// <summary>20000:RIP,RDRW</summary>
            RDRWARNING = 0x4E20,
            /// <summary>20001:JIG,RDRW</summary>
            JDRWARNING,
            /// <summary>50000:RIP,RDRE</summary>
            RDRERROR = 0xC350,
            /// <summary>50001:JIG,RDRE</summary>
            JDRERROR,
            /// <summary>60000:リソースロック失敗</summary>
            JBMERR_RESRCLOCK = 0xEA60,
            /// <summary>60001:システムストップ</summary>
            JBMERR_SYSTEMSTOP,
            /// <summary>60002:データサイズ取得失敗 or サイズ０</summary>
            JBMERR_DATASIZE_0,
            /// <summary>60003:ジョブ入力受付不可</summary>
            JBMERR_JOBNOTACCEPT,
            /// <summary>60004:異常終了</summary>
            JBMERR_END,
        }
    }
}
