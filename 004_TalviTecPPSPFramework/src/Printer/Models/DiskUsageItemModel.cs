using System.Windows;
using System.Windows.Media.Imaging;
using CommonInfoEnum = TalviTec.PPSP.Services.CommonInfoEnum;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.Framework.Printer.Models
{
    /// <summary>
    /// One disk usage row. The prefix drives the label, the type text and the visibility.
    /// </summary>
    public class DiskUsageItemModel : PropsItemModel
    {
        #region フィールド

        private string Prefix = "";

        private ServerEventLevel _Level = ServerEventLevel.Info;

        #endregion

        #region コンストラクタ

        public DiskUsageItemModel(string prefix, int usage, int status)
        {
            this.Prefix = prefix;
            this.Usage = usage;
            // Any nonzero status becomes Warning, which shows the warning icon. Only zero counts as Info.
            if (status != 0)
            {
                this._Level = ServerEventLevel.Warning;
            }
            else
            {
                this._Level = ServerEventLevel.Info;
            }
        }

        #endregion

        #region プロパティ

        /// <summary>
        /// ディスク番号。
        /// </summary>
        public uint DiskNo { get; set; }

        /// <summary>
        /// ディスク使用状況の名称
        /// </summary>
        public string TypeText
        {
            get
            {
                // "rip" and "outSpool" share the out-spool text. Every prefix other than these and
                // "resource" gets empty text.
                if (Prefix == "resource")
                {
                    return ApplicationStrings.iotStatus_inSpoolUsage;
                }
                else if (Prefix == "rip" || Prefix == "outSpool")
                {
                    return ApplicationStrings.iotStatus_outSpoolUsage; ;
                }
                else
                {
                    return "";
                }
            }
        }

        public ServerEventLevel Level
        {
            get{return _Level;}
        }

        public System.Windows.Media.Imaging.BitmapImage LevelIcon
        {
            get
            {
                if (Level == ServerEventLevel.Info)
                {
                    return (BitmapImage)Application.Current.Resources["Icon_Ready_16"];
                }
                else if (Level == ServerEventLevel.Warning)
                {
                    return (BitmapImage)Application.Current.Resources["Icon_Warning_16"];
                }
                return (BitmapImage)Application.Current.Resources["Icon_Error_16"];
            }
        }
        public int Usage { get; private set; }

        /// <summary>
        /// Capacity is 100 for every disk. Usage is stored unclamped, so a value above 100 passes
        /// through.
        /// </summary>
        public int Capacity { get { return 100; } }

        #endregion

        /// <summary>
        /// ディスク使用状況の表記名を取得します。
        /// </summary>
        public string Label { get { return PrefixToLabel(Prefix); } }
        /// <summary>
        /// ディスク使用状況の表示状態を取得します。
        /// </summary>
        public Visibility Visibility
        {
            get
            {
                // Only an empty prefix hides the row. An unknown non-empty prefix stays visible
                // with an empty label.
                if (Prefix == "")
                    return Visibility.Collapsed;
                else
                    return Visibility.Visible;
            }
        }

        /// <summary>
        /// prefix からディスク使用状況に表示するテキストへの変換
        /// </summary>
        public string PrefixToLabel(string prefix)
        {
            // Matching is exact and case-sensitive. Any other prefix yields an empty label.
            switch (prefix)
            {
                case "resource":
                    return ApplicationStrings.iotStatus_diskUsage_Resource;
                case "inSpool":
                    return ApplicationStrings.iotStatus_diskUsage_Input;
                case "outSpool":
                    return ApplicationStrings.iotStatus_diskUsage_RipRas;
                case "rip":
                    return ApplicationStrings.iotStatus_diskUsage_RipBuff;
                case "bep":
                    return ApplicationStrings.iotStatus_diskUsage_BepBuff;
                default:
                    break;
            }
            return "";
        }
    }

}
