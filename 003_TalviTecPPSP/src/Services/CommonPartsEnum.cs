namespace TalviTec.PPSP.Services
{
    /// <summary>
    /// Member values are implicit counts from 0 unless given, so order defines the code.
    /// </summary>
    public class CommonPartsEnum
    {
        /// <summary>
        /// NO_0 to NO_9 equal their digit, which lets a digit be cast straight to its part; JOBNAME
        /// is 10 and UNIT is 11.
        /// </summary>
        public enum COMM_PARTS_BACK_SIG : uint
        {
            NO_0 = 0,
            NO_1,
            NO_2,
            NO_3,
            NO_4,
            NO_5,
            NO_6,
            NO_7,
            NO_8,
            NO_9,
            JOBNAME,
            UNIT,
        }

        public enum COMM_PARTS_CUSTOM_MARK : uint
        {
            MARK_1 = 0,
            MARK_2,
            MARK_3,
            MARK_4,
            MARK_5,
            MARK_6,
            MARK_7,
            MARK_8,
            MARK_9,
            MARK_10,
            MARK_11,
            MARK_12,
            MARK_13,
            MARK_14,
            MARK_15,
            MARK_16,
        }

        /// <summary>
        /// PAGECODE_0 to PAGECODE_9 map digits 0 to 9 directly; DOT is 10 and NO is 11.
        /// </summary>
        public enum COMM_PARTS_PAGECODE : uint
        {
            PAGECODE_0 = 0,
            PAGECODE_1,
            PAGECODE_2,
            PAGECODE_3,
            PAGECODE_4,
            PAGECODE_5,
            PAGECODE_6,
            PAGECODE_7,
            PAGECODE_8,
            PAGECODE_9,
            PAGECODE_DOT,
            PAGECODE_NO,
        }

        /// <summary>
        /// Digit parts equal their digit; the delimiter and pre and post strings follow at 10, 11
        /// and 12.
        /// </summary>
        public enum COMM_PARTS_PAGENO : uint
        {
            PAGENO_0 = 0,
            PAGENO_1,
            PAGENO_2,
            PAGENO_3,
            PAGENO_4,
            PAGENO_5,
            PAGENO_6,
            PAGENO_7,
            PAGENO_8,
            PAGENO_9,
            PAGENO_DELIMITER,
            PAGENO_PRE_STR,
            PAGENO_POST_STR,
        }

        public enum COMM_PARTS_REGI : uint
        {
            CROP_CORNER_LT = 0,
            CROP_CORNER_RT,
            CROP_CORNER_LB,
            CROP_CORNER_RB,
            CROP_CENTER_HORIZ,
            CROP_CENTER_VERT,
            CROP_MRNG_HORIZ,
            CROP_MRNG_VERT,
            CROP_REPEAT_HORIZ,
            CROP_REPEAT_VERT,
            POSI_CORNER_LT,
            POSI_CORNER_RT,
            POSI_CORNER_LB,
            POSI_CORNER_RB,
            POSI_CENTER_HORIZ,
            POSI_CENTER_VERT,
            FOLD_HORIZ,
            FOLD_VERT,
            REPEAT_HORIZ,
            REPEAT_VERT,
        }

        /// <summary>
        /// Parts are grouped by range: shared parts count up from 0, WATER_MARK restarts at 4097
        /// (0x1001), then 0x2000, 0x3000 and 0x4000 groups, with BLANK at 0xFFFF.
        /// </summary>
        public enum COMM_PARTS_TYPE : uint
        {
            //	共有部品
            LOGICAL_PAGE = 0,                   //	論理ページ
            LOGICAL_PAGE_NO,                    //	論理ページ番号
            PHYSICAL_PAGE_NO,                   //	物理ページ番号
            INVISIBLE_PAGE_NO,                  //	不可視ページ番号
            CUSTOM_MEMO,                        //	カスタムメモ
            OPTION_MEMO,                        //	オプションメモ
            COMMENT,                            //	コメント
            TOMBO_MARK,                         //	位置ずれ確認用マーク
            PRINT_MARK,                         //	印刷マーク
            COLOR_PATCH,                        //	カラーパッチ
            JOB_INFO,                           //	ジョブインフォメーション
            BACK_SIGNATURE,                     //	背面署名
            MAIL_INFO,                          //	メール情報
            IMAGE_TITLE,                        //	イメージタイトル
            IMPOSITION_COLOR_SAMPLE,            //	イメージ割付画像疑似カラーサンプル
            /// <summary>
            /// FORM through PHYSICAL_FORM count on from here, giving 4098 to 4101.
            /// </summary>
            WATER_MARK = 4097,                  //	通常透かし
            FORM,                               //	フォーム
            CLEAR,                              //	余白消去
            PHYSICAL_WATER_MARK,                //	物理透かし
            PHYSICAL_FORM,                      //	物理フォーム
            VERIFY_CODE = 0x2001,               //	IOT検証コード
            PAGE_CODE = 0x2002,                 //	ページコード
            DUPLEX_MARK = 0x2003,               //	両面マーク
            FIXED_TOMBO_MARK = 0x3001,          //	固定位置ずれ確認用マーク
            JOB_MARK = 0x3002,                  //	ジョブマーク
            COPY_MARK = 0x3003,               //     コピーマーク
            OFFSET_MARK = 0x3004,               //	位置調整用マーク
            FIXED_REGI_MARK = 0x3005,           //	固定レジストレーションマーク
            INK_BAR = 0x3006,                   //	インクバー
            INK_SEPARATOR = 0x3007,             //	用紙間判定用単色と白部分
            BACK_MARK = 0x3008,                 //	裏面印字用マーク
            PAGE_FRAME = 0x3009,                //	ページ枠
            USER_CUSTOM_MARK = 0x4001,          //	ユーザーカスタムマーク
            BLANK = 0xFFFF,                     //	空白
            OVERLAY,
        }

        /// <summary>
        /// High nibble selects the colour and low nibble the digit; for example M_7 is 0x20 + 7 =
        /// 0x27.
        /// </summary>
        public enum COMM_PARTS_VERIFY_CODE : uint
        {
            //	ブラック
            K_0 = 0,
            K_1,
            K_2,
            K_3,
            K_4,
            K_5,
            K_6,
            K_7,
            K_8,
            K_9,

            //	シアン
            C_0 = 0x10,
            C_1,
            C_2,
            C_3,
            C_4,
            C_5,
            C_6,
            C_7,
            C_8,
            C_9,

            //	マゼンタ
            M_0 = 0x20,
            M_1,
            M_2,
            M_3,
            M_4,
            M_5,
            M_6,
            M_7,
            M_8,
            M_9,

            //	イエロー
            Y_0 = 0x30,
            Y_1,
            Y_2,
            Y_3,
            Y_4,
            Y_5,
            Y_6,
            Y_7,
            Y_8,
            Y_9,

            //	共通
            K_START_CODE = 0x40,
            K_SEP
        }


    }

}
