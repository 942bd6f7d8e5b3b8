namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Preview.Models
{
    /// <summary>
    /// サムネイルパーツ種別
    /// </summary>
    public enum LogicalItemTypes
    {
        /// <summary>
        /// 0 論理ページ
        /// </summary >
        PARTS_TYPE_LOGICAL_PAGE = 0,
        /// <summary>
        /// 1 ページ番号
        /// </summary>
        PARTS_TYPE_LOGICAL_PAGE_NO,
        /// <summary>
        /// 2 ページ番号
        /// </summary>
        PARTS_TYPE_PHYSICAL_PAGE_NO,
        /// <summary>
        /// 3 ページ番号
        /// </summary>
        PARTS_TYPE_INVISIBLE_PAGE_NO,
        /// <summary>
        /// 4 カスタムメモ
        /// </summary>
        PARTS_TYPE_CUSTOM_MEMO,
        /// <summary>
        /// 5 オプションメモ
        /// </summary>
        PARTS_TYPE_OPTION_MEMO,
        /// <summary>
        /// 6 付箋/ページ
        /// </summary>
        PARTS_TYPE_COMMENT,
        /// <summary>
        /// 7 トンボ
        /// </summary>
        PARTS_TYPE_TOMBO_MARK,
        /// <summary>
        /// 8 プリントマーク
        /// </summary>
        PARTS_TYPE_PRINT_MARK,
        /// <summary>
        /// 9 カラーパッチ
        /// </summary>
        PARTS_TYPE_COLOR_PATCH,
        /// <summary>
        /// 10 ジョブ情報
        /// </summary>
        PARTS_TYPE_JOB_INFO,
        /// <summary>
        /// 11 裏刷り識別符号
        /// </summary>
        PARTS_TYPE_BACK_SIGNATURE,
        /// <summary>
        /// 12 メール情報
        /// </summary>
        PARTS_TYPE_MAIL_INFO,
        /// <summary>
        /// 13 画像タイトル
        /// </summary>
        PARTS_TYPE_IMAGE_TITLE,
        /// <summary>
        /// 14 印刷サンプル
        /// </summary>
        PARTS_TYPE_IMPOSITION_COLOR_SAMPLE,
        /// <summary>
        /// 15 バーコード
        /// </summary>
        PARTS_TYPE_BAR_CODE,


        /// <summary>
        /// 4097 透かし
        /// </summary>
        PARTS_TYPE_WATER_MARK = 4097,
        /// <summary>
        /// 4098 定型紙
        /// </summary>
        PARTS_TYPE_FORM,
        /// <summary>
        /// 4099 表示クリア
        /// </summary>
        PARTS_TYPE_CLEAR,
        /// <summary>
        /// 4100 物理透かし
        /// </summary>
        PARTS_TYPE_PHYSICAL_WATER_MARK,
        /// <summary>
        /// 4101 物理定型紙
        /// </summary>
        PARTS_TYPE_PHYSICAL_FORM,


        /// <summary>
        /// 8193 照合符号
        /// </summary>
        PARTS_TYPE_VERIFY_CODE = 8193,
        /// <summary>
        /// 8194 ページ符号
        /// </summary>
        PARTS_TYPE_PAGE_CODE,
        /// <summary>
        /// 8195 両面符号マーク
        /// </summary>
        PARTS_TYPE_DUPLEX_MARK,
        /// <summary>
        /// 12289 固定トンボ
        /// </summary>
        PARTS_TYPE_FIXED_TOMBO_MARK = 12289,
        /// <summary>
        /// 12290 ジョブマーク
        /// </summary>
        PARTS_TYPE_JOB_MARK,
        /// <summary>
        /// 12291 コピーマークン
        /// </summary>
        PARTS_TYPE_COPY_MARK,
        /// <summary>
        /// 12292 合図マーク
        /// </summary>
        PARTS_TYPE_OFFSET_MARK,
        /// <summary>
        /// 12293 位置合わせ
        /// </summary>
        PARTS_TYPE_FIXED_REGI_MARK,
        /// <summary>
        /// 12294 インクバー
        /// </summary>
        PARTS_TYPE_INK_BAR,
        /// <summary>
        /// 12295 重ね切り区分マーク
        /// </summary>
        PARTS_TYPE_INK_SEPARATOR,
        /// <summary>
        /// 12296 背丁数符号
        /// </summary>
        PARTS_TYPE_BACK_MARK,
        /// <summary>
        /// 12297 ページ枠
        /// </summary>
        PARTS_TYPE_PAGE_FRAME,
        /// <summary>
        /// 12298 点線
        /// </summary>
        PARTS_TYPE_CUT_MARK,


        /// <summary>
        /// 16385 ユーザーメモ
        /// </summary>
        PARTS_TYPE_USER_CUSTOM_MARK = 16385,


        /// <summary>
        /// 65535 透明空白
        /// </summary>
        PARTS_TYPE_BLANK = 65535,
    }
}
