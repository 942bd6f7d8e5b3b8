/*
 * Represents one paper size entry built from a property dictionary sent by the print service. The
 * constructor copies known keys into raw fields, and the string properties turn those raw values
 * into display text. The raw date is read as UNIX seconds, and the raw width and height are
 * converted by InternationalPreference. PaperSizeName is matched against the localized names of
 * COMM_MEDIA_SIZE to choose PaperSizeValue, and a name with no match is treated as a custom size.
 */
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Foundation.Localizability;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services.CommonInfoEnum;
using System;

namespace TalviTec.PPSP.Framework.Printer.Models
{
    public class PaperSizeItemModel : ItemModel
    {
        /// <summary>
        /// Paper Size(COMM_MEDIA_SIZE)
        /// </summary>
        public COMM_MEDIA_SIZE PaperSizeValue { get; set; }

        public string PrtRecVersion { get; set; }

        public string PaperSizeName { get; set; }

        /// <summary>
        /// Paper Size Comment
        /// </summary>
        public string PaperSizeComment { get; set; }

        /// <summary>
        /// 登録日
        /// </summary>
        public DateTime LastUpdate { get; set; }

        /// <summary>
        /// Raw registration time in seconds since 1970-01-01 UTC; PaperSizeDateTime is the
        /// formatted form.
        /// </summary>
        public uint nPaperSizeDateTime { get; set; }

        /// <summary>
        /// 登録日
        /// </summary>
        public string PaperSizeDateTime
        {
            get
            {
                // UNIX time
                DateTime dtBase = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
                DateTime dtDate = new DateTime();
                // For example, 86400 gives 1970-01-02 00:00 UTC, which is then shown in the
                // machine's local time zone.
                dtDate = dtBase.AddSeconds(nPaperSizeDateTime);
                dtDate = TimeZoneInfo.ConvertTime(dtDate, TimeZoneInfo.Local);
                // Reading this property overwrites LastUpdate, which replaces any value the
                // constructor took from the "LastUpdate" key.
                LastUpdate = dtDate;
                return dtDate.ToString();
            }
        }

        public uint nPaperSizeWidth { get; set; }

        /// <summary>
        /// 横寸法
        /// </summary>
        public string PaperSizeWidth
        {
            get
            {
                // The stored integer is converted to UI text by InternationalPreference with
                // argument 2, and the setter sends text back through ConvertUiToCep.
                return InternationalPreference.Current.ConvertCepToUi((int)nPaperSizeWidth, 2);
            }

            set
            {
                nPaperSizeWidth = (uint)InternationalPreference.Current.ConvertUiToCep(value);
            }
        }

        public uint nPaperSizeHeight { get; set; }

        /// <summary>
        /// 縦寸法
        /// </summary>
        public string PaperSizeHeight
        {
            get
            {
                return InternationalPreference.Current.ConvertCepToUi((int)nPaperSizeHeight, 2);
            }

            set
            {
                nPaperSizeHeight = (uint)InternationalPreference.Current.ConvertUiToCep(value);
            }
        }

        /// <summary>
        /// Filled by the constructor. The PaperSizeVisible string is a separate property and is
        /// never derived from it.
        /// </summary>
        public bool bPaperSizeVisible { get; set; }

        /// <summary>
        /// 用紙サイズ可視属性
        /// </summary>
        public string PaperSizeVisible { get; set; }

        public uint nPaperSizeType { get; set; }

        /// <summary>
        /// 定型用紙かどうか
        /// nPaperSizeTypeとしての値は扱わない
        /// </summary>
        public string PaperSizeType
        {
            get
            {
                string isType = "";
                // Only the predefined type value shows the predefined text; every other value
                // shows the custom text.
                if (nPaperSizeType == (uint)PrintService.CommonEnums.DEF_DEVCAP_PaperType.PaperType_Predefined)
                {
                    isType = DataGridStrings.papersize_type_predefined;
                }
                else
                {
                    isType = DataGridStrings.papersize_type_custom;
                }
                return isType;
            }
        }

        /// <summary>
        /// 初期化
        /// </summary>
        /// <param name="props">PropDict</param>
        public PaperSizeItemModel(PropDict props)
        {
            // デフォルト値の場合属性がnullの場合にあえてこれを建てている
            if (props.item != null)
            {
                // key テーブルから取得し下位互換状態
                // 渡されたItemsを回す
                foreach (PropKeyValue item in props.item)
                {
                    // Each value is cast directly, so a value of the wrong boxed type throws. Keys
                    // not listed here are ignored, and if props.item is null every property keeps
                    // its default.
                    switch (item.key)
                    {
                        case "PaperSizeName":
                            PaperSizeName = (String)item.val;
                            Boolean pr = true;
                            // 数値で渡されている場合があるが、再変換の保証はされていないようである
                            // esrは文字列で渡されるので、マトリョーシカ
                            foreach (uint enumKind in Enum.GetValues(typeof(COMM_MEDIA_SIZE)))
                            {
                                // The name is compared with the localized string of each enum
                                // member, and the first match wins. Only an exact string match
                                // counts.
                                if (PaperSizeName == TalviTec.PPSP.Foundation.Localizability.EnumUtility.GetString<COMM_MEDIA_SIZE>((COMM_MEDIA_SIZE)enumKind, null))
                                {
                                    this.PaperSizeValue = (COMM_MEDIA_SIZE)enumKind;
                                    pr = false;
                                    break;
                                }

                            }
                            if (pr)
                            {
                                // If no enum name matches, the entry is treated as a custom size.
                                // If the "PaperSizeName" key is missing, PaperSizeValue keeps its
                                // default value.
                                this.PaperSizeValue = COMM_MEDIA_SIZE.PaperSize_CUSTOM_SIZE;
                            }
                            break;
                        case "PaperSizeComment":
                            PaperSizeComment = (String)item.val;
                            break;
                        case "PrtRecVersion":
                            PrtRecVersion = (String)item.val;
                            break;
                        case "nPaperSizeDateTime":
                            nPaperSizeDateTime = (UInt32)item.val;
                            break;
                        case "LastUpdate":
                            LastUpdate = (DateTime)item.val;
                            break;
                        case "nPaperSizeWidth":
                            nPaperSizeWidth = (UInt32)item.val;
                            break;
                        case "nPaperSizeHeight":
                            nPaperSizeHeight = (UInt32)item.val;
                            break;
                        case "bPaperSizeVisible":
                            bPaperSizeVisible = (Boolean)item.val;
                            break;
                        case "nPaperSizeType":
                            nPaperSizeType = (UInt32)item.val;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// 用紙名を返す
        /// </summary>
        /// <returns>PaperSizeName</returns>
        public override string ToString()
        {
            // Returns null when no "PaperSizeName" key was supplied.
            return PaperSizeName;
        }
    }
}
