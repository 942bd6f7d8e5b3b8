/*
 * Abstract base for per-product settings. Derived classes supply the drop extension, product
 * folder name, background image and property window title. The base holds the shared table from
 * file extensions to display type names, the job file extension and type text, and a version
 * margin offset. The constructor fills the extension table and sets the offset to 0, which derived
 * classes may change through its protected setter.
 */
using System;
using System.Collections.Generic;

namespace TalviTec.ClientTool.DropUtilityCommon
{
    /// <summary>
    /// 製品固有情報の基底クラス
    /// </summary>
    public abstract class ProductUniqueInfo
    {
        /// <summary>
        /// The constructor fills it with seven extensions, each including its leading dot;
        /// .tif/.tiff and .jpg/.jpeg share one display name.
        /// </summary>
        public Dictionary<string, string> _DropExtensionDic;

        /// <summary>
        /// 扱う拡張子を取得
        /// </summary>
        public abstract string DropletExtention { get; }

        /// <summary>
        /// プロダクトフォルダを取得
        /// </summary>
        public abstract string ProductFolderName { get; }

        /// <summary>
        /// 背景を取得
        /// </summary>
        public abstract Object BackgroundImage { get; }

        /// <summary>
        /// プロパティウィンドウのタイトルを取得
        /// </summary>
        public abstract string JobPropertyWndTitle { get; }

        private const string JOB_SAVE_FILE_EXTENTION = ".jbf"; 

        private const string JOB_SAVE_FILE_TYPE = "JOB File (*.jbf)"; 

        /// <summary>
        /// プロパティを格納
        /// </summary>
        protected IOTFormat IOTInfo { get; set; }

        /// <summary>
        /// 拡張子と表示名の対応を取得
        /// </summary>
        public Dictionary<string, string> DropExtensionDic
        {
            get { return _DropExtensionDic; }
        }

        /// <summary>
        /// コンストラクタ
        /// 拡張子と表示名の対応を登録する
        /// </summary>
        public ProductUniqueInfo()
        {
            _DropExtensionDic = new Dictionary<string, string>();
            _DropExtensionDic.Add(".ps", Properties.DropUtilityCommonRSC.DROP_FILEINFO_EXT_POSTSCRIPT);
            _DropExtensionDic.Add(".eps", Properties.DropUtilityCommonRSC.DROP_FILEINFO_EXT_EPS);
            _DropExtensionDic.Add(".pdf", Properties.DropUtilityCommonRSC.DROP_FILEINFO_EXT_PDF);
            _DropExtensionDic.Add(".tif", Properties.DropUtilityCommonRSC.DROP_FILEINFO_EXT_TIFF);
            _DropExtensionDic.Add(".tiff", Properties.DropUtilityCommonRSC.DROP_FILEINFO_EXT_TIFF);
            _DropExtensionDic.Add(".jpg", Properties.DropUtilityCommonRSC.DROP_FILEINFO_EXT_JPEG);
            _DropExtensionDic.Add(".jpeg", Properties.DropUtilityCommonRSC.DROP_FILEINFO_EXT_JPEG);
            VersionMarginTopOffset = 0;
        }

        /// <summary>
        /// メソッド
        /// 拡張子の文字列を表示文字列変更する
        /// </summary>
        /// <param name="extension">拡張子</param>
        /// <returns>表示文字列</returns>
        public string ConvExtenstionToTypeName(string extension)
        {
            // Scans the table with a case-insensitive comparison, so ".PDF" matches ".pdf" and
            // returns the PDF display name. An extension without its dot, such as "pdf", or one
            // not in the table gets the unknown text, and so does a null extension, which never
            // compares equal.
            string data = Properties.DropUtilityCommonRSC.DROP_FILEINFO_EXT_UNKNOWN;

            foreach (KeyValuePair<string, string> kvp in this.DropExtensionDic)
            {
                if (string.Compare(extension, kvp.Key, true) == 0)
                {
                    data = kvp.Value;
                    break;
                }
            }
            return data;
        }

        /// <summary>
        /// Always ".jbf"; JobSaveFileType returns the matching "JOB File (*.jbf)" text.
        /// </summary>
        public string JobSaveFileExtention
        {
            get { return JOB_SAVE_FILE_EXTENTION; }
        }

        public string JobSaveFileType
        {
            get { return JOB_SAVE_FILE_TYPE; }
        }

        /// <summary>
        /// Set to 0 in the base constructor; only derived classes can change it.
        /// </summary>
        public int VersionMarginTopOffset { get; protected set; }
    }
}
