/*
 * Describes one waste bin, punch or trim, chosen by the key string passed in at construction. The
 * same key selects the localized type label and names the dictionary entry whose integer value is
 * read as the bin status. The status picks the icon, and the type label fills the tooltip. A key
 * other than "punchDust" or "trimDust" leaves the label, and so the label part of the tooltip,
 * empty.
 */
using System.Windows.Media.Imaging;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Foundation.Localizability;
using System.Windows;
using TalviTec.PPSP.Services.UPRTStructuresSABAEnum;


namespace TalviTec.PPSP.Framework.Printer.Models
{
    /// <summary>
    /// パンチダスト回収箱_IOT設定アイテム
    /// トリムダスト回収箱_IOT設定アイテム
    /// </summary>
    public class DustboxInfoItemModel : OtherConsumerableItemModel
    {
        /// <summary>コンストラクタ</summary>
        public DustboxInfoItemModel(string key, PropDict dict) : base(dict)
        {
            // Fixed for the life of the item. It is both the switch value for TypeText and the
            // dictionary name that Status reads.
            Key = key;
        }

        #region // プロパティ定義 ---------------------------------

        private string Key
        {
            get;
            set;
        }
        /// <summary>パンチダスト回収箱種別名</summary>
        public override string TypeText 
        {
            get 
            {
                // Matches the exact, case-sensitive key strings.
                switch (Key)
                {
                    case "punchDust": return ApplicationStrings.iotStatus_punchDust;  //パンチダスト回収箱
                    case "trimDust" : return ApplicationStrings.iotStatus_trimDust;   //トリムダスト回収箱
                }
                // Any other key, including null, gives empty text rather than an error.
                return "";
            }
        }
        /// <summary>現在のステータス</summary>
        public UPD_DUST_STS Status { get { return (UPD_DUST_STS)Get<int>(Key); } }
        /// <summary>テキスト表現のステータス</summary>
        public string StatusText { get { return EnumUtility.GetString(Status); } }
        /// <summary>ステータスアイコン</summary>
        public override BitmapImage StatusIcon 
        {
            get 
            {
                // Status is read from the dictionary again for each comparison. Only DUST_NO_DUST
                // gives the ready icon.
                if (Status == UPD_DUST_STS.DUST_NO_DUST) return (BitmapImage)Application.Current.Resources["Icon_Ready_32"];
                if (Status == UPD_DUST_STS.DUST_LIMIT_OVER) return (BitmapImage)Application.Current.Resources["Icon_Warning_32"];
                // Every status other than the two checked above gets the error icon, including
                // values not named in UPD_DUST_STS.
                return (BitmapImage)Application.Current.Resources["Icon_Error_32"];
            }
        }
        /// <summary> コンシューマブル種別
        /// </summary>
        /// <remarks> OuterConsumerableListControlのサブクラスにバインドされる
        /// </remarks>
        public override string ToolTipText
        {
            // TypeText is the only format argument, so an unknown key yields the format text with
            // an empty label.
            get { return string.Format(ApplicationStrings.otherList_tooltip, TypeText); }
        }
        #endregion
    }
}
