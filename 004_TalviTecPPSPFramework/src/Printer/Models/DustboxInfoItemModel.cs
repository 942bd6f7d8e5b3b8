using System.Text;
using System.Windows;
using System.Windows.Media.Imaging;

using TalviTec.PPSP.Services;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Foundation.Localizability;

namespace TalviTec.PPSP.Framework.Printer.Models
{
    /// <summary>
    /// One waste bin. Key selects both the label and the status entry read from the dictionary.
    /// </summary>
    public class DustboxInfoItemModel : OtherConsumerableItemModel
    {
        private string Key { get; set; }

        public DustboxInfoItemModel(
            string key,
            PropDict dict
        ) : base(dict)
        {
            Key = key;
        }

        public override string TypeText
        {
            get
            {
                // Keys other than "punchDust" and "trimDust" get an empty label, which the tooltip
                // then shows as an empty name.
                switch (Key)
                {
                    case "punchDust":
                        return TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings.iotStatus_punchDust;
                    case "trimDust":
                        return TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings.iotStatus_trimDust;
                    default:
                        return "";
                }
            }
        }

        public UPRTStructuresSABAEnum.UPD_DUST_STS Status
        {
            get
            {
                // The stored int is cast straight to the enum, so undefined values pass through.
                return (UPRTStructuresSABAEnum.UPD_DUST_STS)this.Get<int>(Key);
            }
        }

        public string StatusText
        {
            get
            {
                return EnumUtility.GetString(Status, null);
            }
        }

        public override BitmapImage StatusIcon
        {
            get
            {
                // Anything other than Normal or Almost, including undefined values, shows the
                // error icon.
                if (Status == UPRTStructuresSABAEnum.UPD_DUST_STS.READY)
                {
                    return (BitmapImage)Application.Current.Resources["Icon_Ready_32"];
                }
                if (Status == UPRTStructuresSABAEnum.UPD_DUST_STS.NEAR)
                {
                    return (BitmapImage)Application.Current.Resources["Icon_Warning_32"];
                }
                return (BitmapImage)Application.Current.Resources["Icon_Error_32"];
            }
        }
        public override string ToolTipText
        {
            get
            {
                return string.Format(Foundation.Resources.Messages.ApplicationStrings.otherList_tooltip, TypeText);
            }
        }
    }
}
