/*
 * Holds one job entry for a form. It is built from a property dictionary whose key/value pairs are
 * matched by name and cast into typed properties. The constructor walks props.item once, assigns
 * each property whose key matches a case label, and skips every other key. Properties with no case
 * label keep their defaults after construction. These include FormId, FormFolderName,
 * FormPageCopy, the string date fields, both output-date fields and the protocol fields, which are
 * left for other code to set. The nested enums name integer codes, but the numeric properties are
 * declared uint or int rather than as these enum types.
 */
using System;
using TalviTec.PPSP.ResourceManager.Job.Models;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    /// <summary>
    /// 　HotFolder
    /// ---------------------
    /// FormInfoアイテムModel
    /// ---------------------
    /// </summary>
    public class FormInfoItemModel : TalviTec.PPSP.Framework.Models.ItemModel
    {
        /// <summary>
        /// 種別 PS/PDF
        /// </summary>
        public enum FILE_TYPE
        {
            /// <summary>
            /// PS is zero, so an uninitialised value of this enum reads as PS.
            /// </summary>
            PS = 0,
            PDF = 1
        };

        /// <summary>
        /// RIP状態
        /// </summary>
        public enum RIP_DATA
        {
            /// <summary>
            /// NONE is zero and is therefore the default value of this enum.
            /// </summary>
            NONE = 0,
            EXIST = 1
        };

        /// <summary>
        /// ジョブ状態
        /// </summary>
        public enum JOB_STATUS
        {
            /// <summary>
            /// HOLD is zero and is therefore the default value of this enum.
            /// </summary>
            HOLD = 0,
            ERROR = 1
        };

        /// <summary>
        /// カラー属性属性
        /// </summary>
        public enum COLOR_TYPE
        {
            /// <summary>
            /// FULLCOLOR is zero and is therefore the default value of this enum.
            /// </summary>
            FULLCOLOR = 0,
            GLAYSCALE = 1
        };

        /// <summary>
        /// フォームId
        /// </summary>
        public uint FormId { get; set; }

        /// <summary>
        /// フォーム名称
        /// </summary>
        public string FormName { get; set; }

        /// <summary>
        /// フォームフォルダ名
        /// </summary>
        public string FormFolderName { get; set; }

        /// <summary>
        /// ジョブID
        /// </summary>
        public uint FormJobId { get; set; }

        /// <summary>
        /// ジョブ名称
        /// </summary>
        public string FormJobName { get; set; }

        /// <summary>
        /// チェックアイコン
        /// </summary>
        public string FormCheckIcon { get; set; }

        /// <summary>
        /// ジョブデータID
        /// </summary>
        public uint FormJobDataId { get; set; }

        /// <summary>
        /// アイコン
        /// </summary>
        public int FormIconList { get; set; }

        /// <summary>
        /// 用紙サイズ
        /// </summary>
        public uint FormPaperSize { get; set; }

        /// <summary>
        /// ページ数
        /// </summary>
        public uint FormPageNum { get; set; }

        /// <summary>
        /// 部数
        /// </summary>
        public ushort FormPageCopy { get; set; }

        /// <summary>
        /// オーナー
        /// </summary>
        public string FormOwner { get; set; }

        /// <summary>
        /// 種別 PS/PDF
        /// </summary>
        public uint FormFileType { get; set; }

        /// <summary>
        /// 受付日時 (日時)
        /// </summary>
        public DateTime FormInputDateTimeValue { get; set; }

        /// <summary>
        /// 受付日時 (文字列)
        /// </summary>
        public string FormInputDateTime { get; set; }

        /// <summary>
        /// 出力日 (日時)
        /// </summary>
        public DateTime FormOutputDateValue { get; set; }

        /// <summary>
        /// 出力日 (文字列)
        /// </summary>
        public string FormOutputDate { get; set; }

        /// <summary>
        /// 種別 RIPJob/SmartFile
        /// </summary>
        public uint FormDataType { get; set; }

        /// <summary>
        /// 種別 RIP状態
        /// </summary>
        public uint FormRipType { get; set; }

        /// <summary>
        /// RIP後のファイルサイズ
        /// </summary>
        public ulong FormFileSize { get; set; }

        /// <summary>
        /// アプリケーション
        /// </summary>
        public string FormApplication { get; set; }

        /// <summary>
        /// 状況
        /// </summary>
        public uint FormStatus { get; set; }

        /// <summary>
        /// ビジネスフロー用
        /// アカウント
        /// </summary>
        public string FormAccount { get; set; }

        /// <summary>
        /// ビジネスフロー用
        /// 情報処理プロトコル
        /// </summary>
        public ushort FormInputProtocol { get; set; }

        /// <summary>
        /// ビジネスフロー用
        /// 情報処理プロトコル文字列
        /// </summary>
        public string FormInputProtocolStr { get; set; }

        /// <summary>
        /// ビジネスフロー用
        /// RIP処理済みデータ
        /// </summary>
        public int FormRipData { get; set; }

        /// <summary>
        /// ビジネスフロー用
        ///カラー属性属性
        /// </summary>
        public uint FormColorType { get; set; }
        /// <summary>
        /// 「form_info/get」のジョブ情報を定義したUI Serverのモデル クラスのインスタンスを初期化します。
        /// </summary>
        /// <param name="props">ジョブ情報</param>
        public FormInfoItemModel(TalviTec.PPSP.PrintService.PropDict props)
        {
            // props itself must be non-null, because its item member is read here. A null item
            // collection just leaves every property at its default.
            if (props.item != null)
            {
                // Pairs are applied in order, so a key that appears twice ends with the later
                // value.
                foreach (var pair in props.item)
                {
                    // A switch on a string compares with exact, case-sensitive equality, so
                    // "formname" would fall to default and be ignored.
                    switch (pair.key)
                    {
                        case "FormName":
                            // Each case casts val to the target property's type. A value that
                            // cannot be cast throws, and construction fails with the remaining
                            // pairs unapplied.
                            this.FormName = (string)pair.val;
                            break;
                        case "FormJobId":
                            // The numeric keys are not all the same type: most are uint,
                            // FormFileSize is ulong and FormRipData is int. The value stored under
                            // each key must suit its own property.
                            this.FormJobId = (uint)pair.val;
                            break;
                        case "FormJobName":
                            this.FormJobName = (string)pair.val;
                            break;
                        case "FormJobDataId":
                            this.FormJobDataId = (uint)pair.val;
                            break;
                        case "FormPaperSize":
                            this.FormPaperSize = (uint)pair.val;
                            break;
                        case "FormPageNum":
                            this.FormPageNum = (uint)pair.val;
                            break;
                        case "FormOwner":
                            this.FormOwner = (string)pair.val;
                            break;
                        case "FormFileType":
                            this.FormFileType = (uint)pair.val;
                            break;
                        case "FormInputDateTimeValue":
                            // Only the DateTime value is filled here. The string FormInputDateTime
                            // beside it is not derived from it by this constructor.
                            this.FormInputDateTimeValue = (DateTime)pair.val;
                            break;
                        case "FormFileSize":
                            // The file size is the one 64-bit unsigned field. A value sent under
                            // this key must cast to ulong.
                            this.FormFileSize = (ulong)pair.val;
                            break;
                        case "FormApplication":
                            this.FormApplication = (string)pair.val;
                            break;
                        case "FormStatus":
                            this.FormStatus = (uint)pair.val;
                            break;
                        case "FormAccount":
                            this.FormAccount = (string)pair.val;
                            break;
                        case "FormRipData":
                            // FormRipData is the one int among these codes, unlike the uint status
                            // and type codes around it.
                            this.FormRipData = (int)pair.val;
                            break;
                        case "FormColorType":
                            this.FormColorType = (uint)pair.val;
                            break;
                        // Unrecognised keys are skipped, so extra entries in the dictionary do not
                        // break construction.
                        default:
                            break;
                    }
                }
            }
        }
    }
}
