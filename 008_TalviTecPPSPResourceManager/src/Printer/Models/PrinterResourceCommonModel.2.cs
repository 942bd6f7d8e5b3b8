/*
 * Holds the error codes and resource kinds of the printer resource manager, and turns raw numeric
 * paper and tray attributes into display text. Each _String method casts its uint to the matching
 * COMM_ enum and passes it to EnumUtility.GetString, so the wording and its localization come from
 * there, not from this class. The class keeps no state. None of its methods reads a field, so any
 * instance gives the same answer and callers can share one.
 */
using System;
using System.Text;
using TalviTec.PPSP.Foundation.Localizability;
using TalviTec.PPSP.Services.CommonInfoEnum;

namespace TalviTec.PPSP.ResourceManager.Printer.Models
{
    /// <summary>
    /// プリンタリソースマネージャー共通Model
    /// </summary>
    public class PrinterResourceCommonModel
    {
        #region PRINTER_RESOURCE_ERROR Enum

        /// <summary>
        /// プリンタリソースエラーEnum
        /// </summary>
        public enum PRINTER_RESOURCE_ERROR
        {
            /// <summary>部品記録セット名/リソース名指定が不正。</summary>
            INTERNAL = -1,
            /// <summary>プリンタリソースマネージャーが未初期化。</summary>
            NOINIT = -2,
            /// <summary>部品種別指定が不正。</summary>
            RSCTYPE = -3,
            /// <summary>作成する部品記録セット名の文字が不正。</summary>
            RSCSET_NAME = -4,
            /// <summary>部品記録セット名が隠し属性になっています。指定が不正。</summary>
            RSCSET_NAME2 = -5,
            /// <summary>作成するリソース名の文字が不正。</summary>
            RSC_NAME = -6,
            /// <summary>リソース名が隠し属性になっています。指定が不正。</summary>
            RSC_NAME2 = -7,
            /// <summary>作成したリソース名が隠し属性になっています。絶対に悪さをしないように強制的にリソース名の値を変更し保存しました。</summary>
            RSC_NAME3 = -8,
            /// <summary>作成する部品記録セットのパデータ&lt;ディレクトリ&gt;の文字が不正。</summary>
            PATH = -9,
            /// <summary>作成する部品記録セットのパデータ&lt;ディレクトリ&gt;が隠し属性になっています。指定が不正。</summary>
            PATH2 = -10,
            /// <summary>作成するinifの中身が不正。</summary>
            INIFILE = -11,
            /// <summary>部品記録セット名数が上限値を超える。</summary>
            RSCSET_MAXENTRY = -12,
            /// <summary>部品記録セット上のリソース数が上限値を超える。</summary>
            RSC_MAXENTRY = -13,
            /// <summary>作成対象の部品記録セットが既に存在する。</summary>
            RSCSET_EXIST = -14,
            /// <summary>部品記録セットが存在しない。</summary>
            RSCSET_NOT_EXIST = -15,
            /// <summary>指定のリソースが既に登録されている。</summary>
            RSC_EXIST = -16,
            /// <summary>指定したリソースが登録されていない。</summary>
            RSC_NOT_EXIST = -17,
            /// <summary>部品記録セットの変更失敗。</summary>
            RSCSET_MODIFY_NG = -18,
            /// <summary>部品記録セット上のリソースを変更できない。</summary>
            RSC_MODIFY_NG = -19,
            /// <summary>部品記録セットが消せない。</summary>
            RSCSET_DELETE_NG = -20,
            /// <summary>部品記録セット上のリソースが削除出来ない。</summary>
            RSC_DELETE_NG = -21,
            /// <summary>部品記録セット属性取得指定が不正。</summary>
            RSCSET_ATTR = -22,
            /// <summary>部品記録セット上のリソース属性取得指定が不正。</summary>
            RSC_ATTR = -23,
            /// <summary>部品記録セットパデータ取得指定が不正。</summary>
            RSCSET_PATH = -24,
            /// <summary>部品記録セットパデータ取得指定が不正。</summary>
            RSC_PATH = -25,
            /// <summary>リソース参照属性が不正。データを取得出来ない。</summary>
            RSC_ATTR_PATH = -26,
            /// <summary>部品記録セットをパデータ配置する時の指定が不正。</summary>
            RSCSET_ATTR_PATH = -27,
            /// <summary>部品記録セットに参照数あり、削除できない</summary>
            RSCSET_USING = -28,
            /// <summary>リソースに参照数あり、削除できない</summary>
            RSC_USING = -29,
            /// <summary>参照不可</summary>
            RSCSET_REFER = -30,
            /// <summary>参照不可</summary>
            RSC_REFER = -31,
            /// <summary>ファイルが存在してますが上書きは出来ない。</summary>
            FILE_EXIST = -32,
            /// <summary>リソースファイルのバージョンが不正</summary>
            RSC_VERSION = -33,
            /// <summary>このプリンタで対応できないリソース</summary>
            RSC_OPTION = -34,
            /// <summary>ファイル操作に失敗</summary>
            FILE = -35,
            /// <summary>ディスクがフル</summary>
            DISKFULL = -36,
            /// <summary>部品記録セットがICU向けに出力したものにより失敗</summary>
            RSCSET_LOCKED = -41,
            /// <summary>リソースセット上のリソースがICU向けに出力したものにより失敗</summary>
            RSC_LOCKED = -42,
        }

        #endregion
        #region PRINTER_RESOURCE_TYPE Enum

        /// <summary>
        /// プリンタ リソースタイプEnum
        /// </summary>
        public enum PRINTER_RESOURCE_TYPE
        {
            /// <summary>
            /// Both members carry explicit values, so their order in the declaration has no effect.
            /// A cast from any other number gives an unnamed value rather than an error.
            /// </summary>
            STOCK = 0x4001,          //<! ストック部品名
            PAPER_SIZE = 0x4004      //<! 用紙サイズの名前
        }
        #endregion
        #region STOCK_DRILL Enum

        /// <summary>
        /// ストック用紙 穴あきEnum
        /// </summary>
        public enum STOCK_DRILL
        {
            /// <summary>
            /// Numbering starts at 1, so the members without values follow as HOLES_2 = 2, HOLES_3
            /// = 3 and HOLES_4 = 4. HOLES_NONE is 1, not 0, so a zero cast to this enum matches no
            /// member.
            /// </summary>
            HOLES_NONE = 1,     //<! 穴なしの場合
            HOLES_2,            //<! 穴2つの場合
            HOLES_3,            //<! 穴3つの場合
            HOLES_4,            //<! 穴4つの場合
        }

        #endregion

        /// <summary>給紙トレイ種類を文字列で取得する</summary>
        /// <param name="type">給紙トレイ種類</param>
        /// <returns>使用する給紙トレイ種類文字列</returns>
        public string Tray_String(uint type)
        {
            // The explicit cast does not check the value. A tray number with no COMM_TRAY member
            // still converts, and the text returned for it depends on EnumUtility.GetString.
            return EnumUtility.GetString((COMM_TRAY)type);
        }

        /// <summary>給紙サイズを文字列で取得する</summary>
        /// <param name="paper">給紙サイズ</param>
        /// <returns>使用する給紙サイズ文字列</returns>
        public string PaperId_String(uint paper)
        {
            // Follows the same pattern as Tray_String, but the number is read in the numbering of
            // COMM_MEDIA_SIZE.
            return EnumUtility.GetString((COMM_MEDIA_SIZE)paper);
        }

        /// <summary>用紙色を文字列で取得する</summary>
        /// <param name="color">用紙色</param>
        /// <returns>使用する用紙色文字列</returns>
        public string PaperColor_String(uint color)
        {
            // Colour codes go straight into COMM_MEDIA_COLOR, and no range check happens here.
            return EnumUtility.GetString((COMM_MEDIA_COLOR)color);
        }

        /// <summary>用紙種別文字列を取得する</summary>
        /// <param name="type">用紙種別</param>
        /// <returns>使用する用紙種別文字列</returns>
        public string PaperType_String(uint type)
        {
            // The enum here is COMM_CONV_MEDIA_TYPE, so the type code must use that enum's
            // numbering.
            return EnumUtility.GetString((COMM_CONV_MEDIA_TYPE)type);
        }

        /// <summary>用紙穴あき文字列を取得する</summary>
        /// <param name="hole">穴数</param>
        /// <returns>使用する穴数文字列</returns>
        public string PaperDrilled_String(uint hole)
        {
            // Drill values go through COMM_MEDIA_DRILLED, not through the STOCK_DRILL enum
            // declared above. The two are separate types, and a STOCK_DRILL value would carry over
            // only by its number.
            return EnumUtility.GetString((COMM_MEDIA_DRILLED)hole);
        }

        /// <summary>用紙坪量範囲文字列を取得する</summary>
        /// <param name="range">用紙坪量範囲</param>
        /// <returns>使用する用紙坪量範囲文字列</returns>
        public string PaperGsmRange_String(uint range)
        {
            // Weight-range codes are cast unchanged to COMM_MEDIA_WEIGHT, with no conversion or
            // bounds check.
            return EnumUtility.GetString((COMM_MEDIA_WEIGHT)range);
        }

        /// <summary>用紙コート種別を文字列で取得する</summary>
        /// <param name="coat_type">用紙コート種別</param>
        /// <returns>使用する用紙コート種別文字列</returns>
        public string PaperCoatedType_String(uint coat_type)
        {
            // Coating codes use COMM_MEDIA_COATING_MATERIAL and are converted in the same
            // unchecked way as the other attributes.
            return EnumUtility.GetString((COMM_MEDIA_COATING_MATERIAL)coat_type);
        }

        /// <summary>用紙光沢の有無を文字列で取得する</summary>
        /// <param name="gloss">用紙光沢の有無</param>
        /// <returns>使用する用紙光沢の有無文字列</returns>
        public string PaperGloss_String(uint gloss)
        {
            // The gloss flag is read as a COMM_MEDIA_GLOSS_FINE value.
            return EnumUtility.GetString((COMM_MEDIA_GLOSS_FINE)gloss);
        }

        /// <summary>プレ印刷を文字列で取得する</summary>
        /// <param name="pre_print">プレ印刷</param>
        /// <returns>使用するプレ印刷文字列</returns>
        public string PrePrint_String(uint pre_print)
        {
            // The pre-print code is read as a COMM_MEDIA_PREPRINTED value.
            return EnumUtility.GetString((COMM_MEDIA_PREPRINTED)pre_print);
        }

        /// <summary>用紙グレインを文字列で取得する</summary>
        /// <param name="grain">用紙グレイン</param>
        /// <returns>使用する用紙グレイン文字列</returns>
        public string PaperGrain_String(uint grain)
        {
            // The grain code is read as a COMM_MEDIA_GRAIN value, the last of the
            // attribute-to-text conversions.
            return EnumUtility.GetString((COMM_MEDIA_GRAIN)grain);
        }
    }
}
