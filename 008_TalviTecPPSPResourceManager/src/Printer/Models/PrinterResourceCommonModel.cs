using TalviTec.PPSP.Foundation.Localizability;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Services;
using System.Text;
using System;

namespace TalviTec.PPSP.ResourceManager.Printer.Models
{
    /// <summary>
    /// Turns raw printer-side numeric codes into display labels; each method only casts the uint to
    /// its enum, so a code with no defined member reaches EnumUtility unchanged.
    /// </summary>
    public class PrinterResourceCommonModel
    {
        /// <summary>
        /// The cast is unchecked, so any uint value is accepted here.
        /// </summary>
        public string Tray_String(uint type)
        {
            return EnumUtility.GetString((CommonInfoEnum.COMM_TRAY)type);
        }

        public string PaperId_String(uint paper)
        {
            // Paper size is not looked up through EnumUtility but in the paper-size list that
            // includes custom sizes, and the label carries the paper direction.
            return PaperSizeInfo.Current.AllPaperSizesWithCustom.GetOutputPaperSizeNameWithDirection((CommonInfoEnum.COMM_MEDIA_SIZE)paper);
        }

        public string PaperColor_String(uint color)
        {
            return EnumUtility.GetString((CommonInfoEnum.COMM_MEDIA_COLOR)color);
        }

        public string PaperType_String(uint type)
        {
            return EnumUtility.GetString((CommonInfoEnum.COMM_CONV_MEDIA_TYPE)type);
        }

        public string PaperDrilled_String(uint hole)
        {
            return EnumUtility.GetString((CommonInfoEnum.COMM_MEDIA_DRILLED)hole);
        }

        public string PaperGsmRange_String(uint range)
        {
            return EnumUtility.GetString((CommonInfoEnum.COMM_MEDIA_WEIGHT)range);
        }

        public string PaperCoatedType_String(uint coat_type)
        {
            return EnumUtility.GetString((CommonInfoEnum.COMM_MEDIA_COATING_MATERIAL)coat_type);
        }

        public string PaperGloss_String(uint gloss)
        {
            return EnumUtility.GetString((CommonInfoEnum.COMM_MEDIA_GLOSS_FINE)gloss);
        }
 
        public string PrePrint_String(uint pre_print)
        {
            return EnumUtility.GetString((CommonInfoEnum.COMM_MEDIA_PREPRINTED)pre_print);
        }

        public string PaperGrain_String(uint grain)
        {
            return EnumUtility.GetString((CommonInfoEnum.COMM_MEDIA_GRAIN)grain);
        }

        #region enum定義
        /// <summary>資源情報管理のエラー
        /// <para>負数</para>
        /// </summary>
        public enum PRINTER_RESOURCE_ERROR
        {
            /// <summary>
            /// All resource error codes are negative so that a zero or positive result can mean
            /// success.
            /// </summary>
            INTERNAL = -1,				// 内部エラー
            NOINIT = -2,				// Init未発行
            RSCTYPE = -3,				// 資源種別不正
            RSCSET_NAME = -4,			// 資源群名称に終端文字なし
            RSCSET_NAME2 = -5,			// 資源群名称に終端文字なし(比較対象のデータ側)
            RSC_NAME = -6,				// 資源名称に終端文字なし
            RSC_NAME2 = -7,				// 資源名称に終端文字なし(比較対象のデータ側)
            RSC_NAME3 = -8,				// 資源名称に終端文字なし(読み出したデータ側)
            PATH = -9,					// 資源パスに終端文字なし
            PATH2 = -10,				// 資源パスに終端文字なし(読み出したデータ側)
            INIFILE = -11,				// 資源情報ファイルアクセスエラー
            RSCSET_MAXENTRY = -12,		// 資源群最大登録数オーバー
            RSC_MAXENTRY = -13,			// 同一資源群内に対する資源最大登録数オーバー
            RSCSET_EXIST = -14,			// 資源群存在
            RSCSET_NOT_EXIST = -15,		// 資源群不在
            RSC_EXIST = -16,			// 資源存在
            RSC_NOT_EXIST = -17,		// 資源不在
            RSCSET_MODIFY_NG = -18,		// 資源群を変更できない
            RSC_MODIFY_NG = -19,		// 資源を変更できない
            RSCSET_DELETE_NG = -20,		// 資源群を削除できない
            RSC_DELETE_NG = -21,		// 資源を削除できない
            RSCSET_ATTR = -22,			// 資源群属性エラー
            RSC_ATTR = -23,				// 資源属性エラー
            RSCSET_PATH = -24,			// 資源群パスエラー
            RSC_PATH = -25,				// 資源パスエラー
            RSC_ATTR_PATH = -26,		// 資源属性/パスエラー
            RSCSET_ATTR_PATH = -27,		// 資源群属性/パスエラー
            RSCSET_USING = -28,			// 資源群使用中
            RSC_USING = -29,			// 資源使用中
            RSCSET_REFER = -30,			// 資源群使用中
            RSC_REFER = -31,			// 資源使用中
            FILE_EXIST = -32,			// 資源ファイル存在
            RSC_VERSION = -33,			// 資源バージョン不正
            RSC_OPTION = -34,			// 資源オプションエラー
            FILE = -35,					// 資源ファイルアクセスエラー
            DISKFULL = -36,				// Diskフル

            /// <summary>
            /// The values jump from -36 to -41; -37 to -40 are not defined here, so a result in
            /// that gap has no name in this enum.
            /// </summary>
            RSCSET_LOCKED = -41,				// 資源群ロック中
            RSC_LOCKED = -42,				// 資源ロック中
        };

        /// <summary>資源情報の種別</summary>
        public enum PRINTER_RESOURCE_TYPE : int
        {
            /// <summary>
            /// Resource type codes share the 0x4000 base; only stock and paper-size types are
            /// listed.
            /// </summary>
            STOCK = 0x4001,				// 紙質情報
            PAPER_SIZE = 0x4004			// 原稿サイズ
        }

        public enum STOCK_DRILL
        {
            /// <summary>
            /// Drill counts start at 1 for no holes, so 0 is not a valid member.
            /// </summary>
            HOLES_NONE = 1,
            HOLES_2 = 2,
            HOLES_3 = 3,
            HOLES_4 = 4,
        }

        #endregion enum定義
    }
}
