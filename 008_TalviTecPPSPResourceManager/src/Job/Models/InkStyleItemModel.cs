/*
 * Holds one ink style entry read from a property dictionary, along with enums for process colors,
 * ink style types and two error numbers. The constructor copies only the seven keys it recognises
 * into properties and ignores every other key. InkListId and InkListDateTime are never set by the
 * constructor, so they keep their defaults until assigned elsewhere.
 */
using System;

using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Foundation.Resources.Messages;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    ///--------------------------------------------------------------
    /// <summary>
    /// インクスタイル詳細Item
    /// </summary>
    public class InkStyleItemModel : ItemModel
    {
        #region Enum

        /// <summary>
        /// プロセスカラー
        /// </summary>
        public enum EProcessColor : int
        {
            /// <summary>
            /// Four process colors numbered 0 to 3, in the order cyan, magenta, yellow, black.
            /// </summary>
            ECYAN = 0,
            EMAGENTA = 1,
            EYELLOW = 2,
            EBLACK = 3,
        };

        /// <summary>
        /// inkStyle.type ___ゲストOS、TIFFから取得した値
        /// </summary>
        public enum INKSTYLE_TYPE_ID : int
        {
            /// <summary>
            /// Type codes 0 to 3. InkStyle_Type holds the code as a plain int, and the constructor
            /// does not check it against this list.
            /// </summary>
            NORMAL = 0,
            TRANS = 1,
            NON_TRANS = 2,
            IGNORE = 3,
        };


        /// <summary>
        /// Two error numbers kept as fixed values; nothing in this class uses them.
        /// </summary>
        public enum INKSTYLE_ERROR_ID : int
        {
            JOB_RESOURCE_ALREADY = 7080,
            INPUT_JOB_RESOURCE_NAME = 7081,
        };
        
        #endregion

        #region IMPリストItem内容り

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="props">DB取得項目</param>
        public InkStyleItemModel(PrintService.PropDict props)
        {

            // With no item array the constructor returns at once, and every property keeps its
            // default, such as null for strings and 0 for numbers.
            if (props.item == null)
                return;

            foreach (PrintService.PropKeyValue kv in props.item)
            {
                // Keys are matched exactly and case-sensitively. A repeated key overwrites the
                // earlier value, so the last one wins.
                switch (kv.key)
                {
                    case "InkListName":
                        this.InkListName = (string)kv.val;
                        break;
                    case "InkListComment":
                        this.InkListComment = (string)kv.val;
                        break;
                    case "InkListDateTimeValue":
                        // Each cast unboxes the value, so the value must hold exactly the expected
                        // type; an int stored where a double is expected, or the reverse, throws
                        // InvalidCastException.
                        this.InkListDateTimeValue = (int)kv.val;
                        break;
                    case "InkStyle_ND":
                        this.InkStyle_ND = (double)kv.val;
                        break;
                    case "InkStyle_NDStr":
                        this.InkStyle_NDStr = (string)kv.val;
                        break;
                    case "InkStyle_Type":
                        this.InkStyle_Type = (int)kv.val;
                        break;
                    case "InkStyle_TypeStr":
                        this.InkStyle_TypeStr = (string)kv.val;
                        break;
                }
            }
        }
	

        #endregion
        #region IMPリストItem内容

        /// <summary>
        /// Id
        /// 名称表示用
        /// ResourceInfo.ResListKeyNo もしくは PPS都合の連番
        /// </summary> 
        public int InkListId { get; set; }

        /// <summary>
        /// 名称用
        /// インポートの場合は、ファイル名から取得
        /// 編集の場合は、MDBデータから取得
        /// </summary>
        public string InkListName { get; set; }


        /// <summary>
        /// 設定ファイルから取得
        /// 設定ファイルのコメント.該当CMの値
        /// </summary>
        public string InkListComment { get; set; }

        /// <summary>
        /// 作成日用
        /// 設定ファイルから取得
        /// 設定ファイルのヘッダタイミスタンプ値
        /// </summary>
        public int InkListDateTimeValue { get; set; }

        /// <summary>
        /// 作成日用
        /// 設定ファイルから取得
        /// 設定ファイルのヘッダタイミスタンプ値
        /// </summary>
        public string InkListDateTime { get; set; }

        /// <summary>
        /// インクスタイル（値）
        /// </summary>
        public double InkStyle_ND { get; set; }

        /// <summary>
        /// インクスタイル（値文字列）
        /// </summary>
        public string InkStyle_NDStr { get; set; }

        /// <summary>
        /// インクスタイル  （タイプ）__設定ファイルから取得
        /// </summary>
        public int InkStyle_Type { get; set; }

        /// <summary>
        /// インクスタイル（タイプ文字列）
        /// </summary>
        public string InkStyle_TypeStr { get; set; }
 
        #endregion

    }
}
