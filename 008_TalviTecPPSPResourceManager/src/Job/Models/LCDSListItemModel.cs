/*
 * Builds one list entry for an LCDS resource from a PropDict sent by the printer service. The
 * constructor walks the key/value items and copies the five keys it recognises into inherited and
 * own properties. It then derives the display name and comment through a temporary
 * TemplateItemModel. The sample-print properties are plain settable properties that the
 * constructor does not fill, so they keep their defaults until something else assigns them.
 */
using System;
using TalviTec.PPSP.Framework.Queue.Models;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    /// <summary>
    /// LCDS資源の一覧の項目。プリンターサービス側のプロパティから作る。
    /// </summary>
    public class LCDSListItemModel : JobResourceItemModel
    {
        /// <summary>
        /// LCDS資源のファイル種別 (拡張子)
        /// </summary>
        public enum FILETYPE
        {
            FNT,
            FRM,
            IMG,
            LGO,
            TIL,
            JDL,
            PDE,
            CME,
            TST
        }

        public FILETYPE FileType { get; set; }

        public string DisplayFileType { get; set; }

        public string FileSize { get; set; }

        #region サンプル印刷の設定

        public string jobbehavior { get; set; }

        public uint Copies { get; set; }

        public string FormSize { get; set; }

        public uint EnlargementX { get; set; }

        public uint EnlargementY { get; set; }

        public string IBM6Char { get; set; }

        public uint IBM6CharX { get; set; }

        public uint IBM6CharY { get; set; }

        public bool FormNamePrint { get; set; }

        public string FrmDirection { get; set; }

        public uint Scaling1 { get; set; }

        public uint Scaling2 { get; set; }

        public string Unit { get; set; }

        public ulong ImgOffsetX { get; set; }

        public ulong ImgOffsetY { get; set; }

        #endregion

        /// <summary>
        /// プロパティからコンストラクタ
        /// </summary>
        /// <param name="props">プロパティDict型、プリンターサービス側からプロパティ</param>
        public LCDSListItemModel(PropDict props)
        {
            // With no items the constructor returns before DisplayName and DisplayComment are
            // computed, so both keep their default values.
            if (props.item == null)
            {
                return;
            }

            // Keys not matched below are ignored, and if a key repeats, the later item wins. Each
            // cast expects the exact runtime type (a boxed int for the date value); any other type
            // makes it throw InvalidCastException.
            foreach (var prop in props.item)
            {
                switch (prop.key)
                {
                    case "JobRecListName":
                        this.JobRecListName = (string)prop.val;
                        break;
                    case "JobRecListComment":
                        this.JobRecListComment = (string)prop.val;
                        break;
                    case "JobRecListDateTimeValue":
                        this.JobRecListDateTimeValue = (int)prop.val;
                        break;
                    case "FileType":
                        this.DisplayFileType = (string)prop.val;
                        // Parsing ignores case, so "frm" becomes FILETYPE.FRM while
                        // DisplayFileType keeps the text as received. A value that is not a member
                        // name makes Enum.Parse throw.
                        this.FileType = (FILETYPE)Enum.Parse(typeof(FILETYPE), this.DisplayFileType, true);
                        break;
                    case "FileSize":
                        this.FileSize = (string)prop.val;
                        break;
                }
            }
            // This runs after the loop because it needs JobRecListName and JobRecListComment
            // already read from the items; it also receives the full props.
            var tempItemModel = new TemplateItemModel();
            DisplayName = tempItemModel.GetCurrentLocaleName(props, JobRecListName);
            DisplayComment = tempItemModel.GetCurrentLocaleComment(props, JobRecListComment);
        }
    }
}
