namespace TalviTec.PPSP.Services
{
    /// <summary>
    /// this calss is dummy for compile.
    /// </summary>
    public class CommonPartsEnum
    {
        /// <summary>initializer</summary>
        public CommonPartsEnum() { }

        /// <summary>
        /// バックサイン定義値
        /// </summary>
        public enum COMM_PARTS_BACK_SIG : uint
        {
            /// <summary>No.0</summary>
            NO_0,
            /// <summary>No.1</summary>
            NO_1,
            /// <summary>No.2</summary>
            NO_2,
            /// <summary>No.3</summary>
            NO_3,
            /// <summary>No.4</summary>
            NO_4,
            /// <summary>No.5</summary>
            NO_5,
            /// <summary>No.6</summary>
            NO_6,
            /// <summary>No.7</summary>
            NO_7,
            /// <summary>No.8</summary>
            NO_8,
            /// <summary>No.9</summary>
            NO_9,
            /// <summary>ジョブ名</summary>
            JOBNAME,
            /// <summary>号機名</summary>
            UNIT,
        }
        /// <summary>
        /// カスタムマーク定義値
        /// </summary>
        public enum COMM_PARTS_CUSTOM_MARK : uint
        {
            /// <summary>No.1</summary>
            MARK_1,
            /// <summary>No.2</summary>
            MARK_2,
            /// <summary>No.3</summary>
            MARK_3,
            /// <summary>No.4</summary>
            MARK_4,
            /// <summary>No.5</summary>
            MARK_5,
            /// <summary>No.6</summary>
            MARK_6,
            /// <summary>No.7</summary>
            MARK_7,
            /// <summary>No.8</summary>
            MARK_8,
            /// <summary>No.9</summary>
            MARK_9,
            /// <summary>No.10</summary>
            MARK_10,
            /// <summary>No.11</summary>
            MARK_11,
            /// <summary>No.12</summary>
            MARK_12,
            /// <summary>No.13</summary>
            MARK_13,
            /// <summary>No.14</summary>
            MARK_14,
            /// <summary>No.15</summary>
            MARK_15,
            /// <summary>No.16</summary>
            MARK_16,
        }
        /// <summary>
        /// ページコード出力定義値
        /// </summary>
        public enum COMM_PARTS_PAGECODE : uint
        {
            /// <summary>SPACE</summary>
            PAGECODE_0,
            /// <summary>ゼロ</summary>
            PAGECODE_1,
            /// <summary>１</summary>
            PAGECODE_2,
            /// <summary>２</summary>
            PAGECODE_3,
            /// <summary>３</summary>
            PAGECODE_4,
            /// <summary>４</summary>
            PAGECODE_5,
            /// <summary>５</summary>
            PAGECODE_6,
            /// <summary>６</summary>
            PAGECODE_7,
            /// <summary>７</summary>
            PAGECODE_8,
            /// <summary>８</summary>
            PAGECODE_9,
            /// <summary>９</summary>
            PAGECODE_DOT,
            /// <summary>: 区切り文字</summary>
            PAGECODE_NO,
        }
        /// <summary>
        /// ページNo出力定義値
        /// </summary>
        public enum COMM_PARTS_PAGENO : uint
        {
            /// <summary>ゼロ</summary>
            PAGENO_0,
            /// <summary>１</summary>
            PAGENO_1,
            /// <summary>２</summary>
            PAGENO_2,
            /// <summary>３</summary>
            PAGENO_3,
            /// <summary>４</summary>
            PAGENO_4,
            /// <summary>５</summary>
            PAGENO_5,
            /// <summary>６</summary>
            PAGENO_6,
            /// <summary>７</summary>
            PAGENO_7,
            /// <summary>８</summary>
            PAGENO_8,
            /// <summary>９</summary>
            PAGENO_9,
            /// <summary>- 区切り文字</summary>
            PAGENO_DELIMITER,
            /// <summary>【 区切り文字</summary>
            PAGENO_PRE_STR,
            /// <summary>】 区切り文字</summary>
            PAGENO_POST_STR,
        }
        /// <summary>
        /// レジマーク定義値
        /// </summary>
        public enum COMM_PARTS_REGI : uint
        {
            /// <summary>トリムマーク:四隅 左上</summary>
            CROP_CORNER_LT,
            /// <summary>トリムマーク:四隅 右上</summary>
            CROP_CORNER_RT,
            /// <summary>トリムマーク:四隅 左下</summary>
            CROP_CORNER_LB,
            /// <summary>トリムマーク:四隅 右下</summary>
            CROP_CORNER_RB,
            /// <summary>トリムマーク:中心 横方向</summary>
            CROP_CENTER_HORIZ,
            /// <summary>トリムマーク:中心 縦方向</summary>
            CROP_CENTER_VERT,
            /// <summary>トリムマーク:仕上がり 上下</summary>
            CROP_MRNG_HORIZ,
            /// <summary>トリムマーク:仕上がり 左右</summary>
            CROP_MRNG_VERT,
            /// <summary>トリムマーク:繰り返し 横方向</summary>
            CROP_REPEAT_HORIZ,
            /// <summary>トリムマーク:繰り返し 縦方向</summary>
            CROP_REPEAT_VERT,
            /// <summary>ポジマーク:左上</summary>
            POSI_CORNER_LT,
            /// <summary>ポジマーク:右上</summary>
            POSI_CORNER_RT,
            /// <summary>ポジマーク:左下</summary>
            POSI_CORNER_LB,
            /// <summary>ポジマーク:右下</summary>
            POSI_CORNER_RB,
            /// <summary>ポジマーク:中心 横方向</summary>
            POSI_CENTER_HORIZ,
            /// <summary>ポジマーク:中心 縦方向</summary>
            POSI_CENTER_VERT,
            /// <summary>折り線マーク:横方向</summary>
            FOLD_HORIZ,
            /// <summary>折り線マーク:縦方向</summary>
            FOLD_VERT,
            /// <summary>リピートマーク:横方向</summary>
            REPEAT_HORIZ,
            /// <summary>リピートマーク:縦方向</summary>
            REPEAT_VERT
        }
        /// <summary>
        /// 共有パーツ種類定義値
        /// </summary>
        public enum COMM_PARTS_TYPE : uint
        {
            /// <summary>出力中ページNo</summary>
            LOGICAL_PAGE = 0,
            /// <summary>ページNo</summary>
            LOGICAL_PAGE_NO,
            /// <summary>物理ページNo</summary>
            PHYSICAL_PAGE_NO,
            /// <summary>不可避ページNo</summary>
            INVISIBLE_PAGE_NO,
            /// <summary>カスタムメモ</summary>
            CUSTOM_MEMO,
            /// <summary>オプションメモ</summary>
            OPTION_MEMO,
            /// <summary>コメント</summary>
            COMMENT,
            /// <summary>トンボマーク</summary>
            TOMBO_MARK,
            /// <summary>印刷マーク</summary>
            PRINT_MARK,
            /// <summary>カラーパッチ</summary>
            COLOR_PATCH,
            /// <summary>ジョブ情報</summary>
            JOB_INFO,
            /// <summary>バックサイン</summary>
            BACK_SIGNATURE,
            /// <summary>メールボード共有パーツ</summary>
            MAIL_INFO,
            /// <summary>画像タイトル</summary>
            IMAGE_TITLE,
            /// <summary>面付け校正カラーサンプル（PS2.4で追加）</summary>
            IMPOSITION_COLOR_SAMPLE,
            /// <summary>ウォーターマーク</summary>
            WATER_MARK = 0x1001,
            /// <summary>下敷き（ウォーターマークとして登録された一部のみ）</summary>
            FORM,
            /// <summary>切り貼り／２重（ウォーターマークとして登録された一部のみ）</summary>
            CLEAR,
            /// <summary>物理ウォーターマーク（ウォーターマークとして登録された一部のみ）</summary>
            PHYSICAL_WATER_MARK,
            /// <summary>物理下敷き（ウォーターマークとして登録された一部のみ）</summary>
            PHYSICAL_FORM,
            /// <summary>照合コード</summary>
            VERIFY_CODE = 0x2001,
            /// <summary>ページコード</summary>
            PAGE_CODE = 0x2002,
            /// <summary>割り面</summary>
            DUPLEX_MARK = 0x2003,
            /// <summary>固定トンボ部品（登録専用）</summary>
            FIXED_TOMBO_MARK = 0x3001,
            /// <summary>ジョブフィルム発生時の印刷マーク</summary>
            JOB_MARK,
            /// <summary>複写機発生時の印刷マーク</summary>
            COPY_MARK,
            /// <summary>オフセット原稿出力発生時の印刷マーク</summary>
            OFFSET_MARK,
            /// <summary>固定レジマーク部品（登録専用）</summary>
            FIXED_REGI_MARK,
            /// <summary>K,C,M,Y出力時のバー（登録専用）</summary>
            INK_BAR,
            /// <summary>インク版の境目線（登録専用）</summary>
            INK_SEPARATOR,
            /// <summary>バッキングマーク部品（登録専用）</summary>
            BACK_MARK,
            /// <summary>外枠部品（登録専用）</summary>
            PAGE_FRAME,
            /// <summary>ユーザーカスタム版印刷マーク</summary>
            USER_CUSTOM_MARK = 0x4001,
            /// <summary>すべてOFF</summary>
            BLANK = 0xFFFF,
        }
        /// <summary>
        /// 認証コード出力定義値
        /// </summary>
        public enum COMM_PARTS_VERIFY_CODE : uint
        {
            /// <summary>Kブロック - 0</summary>
            K_0,
            /// <summary>Kブロック - 1</summary>
            K_1,
            /// <summary>Kブロック - 2</summary>
            K_2,
            /// <summary>Kブロック - 3</summary>
            K_3,
            /// <summary>Kブロック - 4</summary>
            K_4,
            /// <summary>Kブロック - 5</summary>
            K_5,
            /// <summary>Kブロック - 6</summary>
            K_6,
            /// <summary>Kブロック - 7</summary>
            K_7,
            /// <summary>Kブロック - 8</summary>
            K_8,
            /// <summary>Kブロック - 9</summary>
            K_9,
            /// <summary>Cブロック - 0</summary>
            C_0 = 16,
            /// <summary>Cブロック - 1</summary>
            C_1,
            /// <summary>Cブロック - 2</summary>
            C_2,
            /// <summary>Cブロック - 3</summary>
            C_3,
            /// <summary>Cブロック - 4</summary>
            C_4,
            /// <summary>Cブロック - 5</summary>
            C_5,
            /// <summary>Cブロック - 6</summary>
            C_6,
            /// <summary>Cブロック - 7</summary>
            C_7,
            /// <summary>Cブロック - 8</summary>
            C_8,
            /// <summary>Cブロック - 9</summary>
            C_9,
            /// <summary>Mブロック - 0</summary>
            M_0 = 32,
            /// <summary>Mブロック - 1</summary>
            M_1,
            /// <summary>Mブロック - 2</summary>
            M_2,
            /// <summary>Mブロック - 3</summary>
            M_3,
            /// <summary>Mブロック - 4</summary>
            M_4,
            /// <summary>Mブロック - 5</summary>
            M_5,
            /// <summary>Mブロック - 6</summary>
            M_6,
            /// <summary>Mブロック - 7</summary>
            M_7,
            /// <summary>Mブロック - 8</summary>
            M_8,
            /// <summary>Mブロック - 9</summary>
            M_9,
            /// <summary>Yブロック - 0</summary>
            Y_0 = 48,
            /// <summary>Yブロック - 1</summary>
            Y_1,
            /// <summary>Yブロック - 2</summary>
            Y_2,
            /// <summary>Yブロック - 3</summary>
            Y_3,
            /// <summary>Yブロック - 4</summary>
            Y_4,
            /// <summary>Yブロック - 5</summary>
            Y_5,
            /// <summary>Yブロック - 6</summary>
            Y_6,
            /// <summary>Yブロック - 7</summary>
            Y_7,
            /// <summary>Yブロック - 8</summary>
            Y_8,
            /// <summary>Yブロック - 9</summary>
            Y_9,
            /// <summary>開始コード</summary>
            K_START_CODE = 64,
            /// <summary>端末識別／ジョブID間の区切り符号「-」</summary>
            K_SEP = 65,
        }
    }
}
