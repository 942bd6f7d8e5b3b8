/*
 * Describes one disk usage row for a status view: a category prefix chosen by the caller, a usage
 * value, and a level derived from a status code. The prefix drives what the view reads: the label,
 * the type text and whether the row is shown at all. The level picks one of three icons from
 * application resources. Prefix, usage and level are fixed at construction; only DiskNo can change
 * later.
 */
using System.Windows;
using System.Windows.Media.Imaging;

namespace TalviTec.PPSP.Framework.Printer.Models
{
    /// <summary>
    /// カテゴリ毎の使用量
    /// rip 内部処理済PDLイメージ保持ディスク(RIP Spool )
    /// outSpool 出力ジョブ保存ディスク(RIP Spool)
    /// resource 外部リソース（フォント、カラー変換プロファイルなど）保存ディスク（BEP Spool）
    /// bep 内部処理済ビットマップデータ保持ディスク(BEP Spool)
    /// </summary>
    public class DiskUsageItemModel : TalviTec.PPSP.Framework.Models.PropsItemModel
    {
        /// <summary>
        /// An empty prefix hides the row and gives an empty label and an empty type text.
        /// </summary>
        private string Prefix = "";

        private TalviTec.PPSP.PrintService.ServerEventLevel _Level = TalviTec.PPSP.PrintService.ServerEventLevel.Ready;


        public DiskUsageItemModel(string prefix, int usage, int status)
        {
            Prefix = prefix;

            Usage = usage;

            // Only a status of exactly zero gives Ready; any other code, such as 1 or -1, gives
            // Warn.
            if (status == 0)
            {
                _Level = TalviTec.PPSP.PrintService.ServerEventLevel.Ready;
            }
            else
            {
                _Level = TalviTec.PPSP.PrintService.ServerEventLevel.Warn;
            }
        }

        /// <summary>
        /// Gets or sets the disk no.
        /// </summary>
        public uint DiskNo { get; set; }

        /// <summary>
        /// Gets the type text.
        /// </summary>
        public string TypeText
        {
            get
            {
                // Only resource, rip and outSpool produce text; inSpool, bep and an empty prefix
                // all return an empty string.
                if (this.Prefix == "resource") return TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings.iotStatus_inSpoolUsage;
                if (this.Prefix == "rip" || this.Prefix == "outSpool") return TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings.iotStatus_outSpoolUsage;
                return "";
            }
        }

        public PrintService.ServerEventLevel Level
        {
            get { return _Level; }
        }

        public BitmapImage LevelIcon
        {
            get
            {
                if (this.Level == PrintService.ServerEventLevel.Ready)
                {
                    // Icons are looked up by key in the application-wide resources; a missing key
                    // yields null, and a resource of another type makes the cast throw.
                    return (BitmapImage)Application.Current.Resources["Icon_Ready_16"];
                }
                else if (this.Level == PrintService.ServerEventLevel.Warn)
                {
                    return (BitmapImage)Application.Current.Resources["Icon_Warning_16"];
                }
                else
                {
                    return (BitmapImage)Application.Current.Resources["Icon_Error_16"];
                }
            }
        }


        public int Usage { get; private set; }

        public int Capacity
        {
            // Always 100, whatever usage value was passed to the constructor.
            get { return 100; }
        }

        public string Label
        {
            get { return PrefixToLabel(this.Prefix); }
        }

        public Visibility Visibility
        {
            get
            {
                if (Prefix == "") return Visibility.Collapsed;
                return Visibility.Visible;
            }
        }

        public string PrefixToLabel(string prefix)
        {
            // Matching is exact and case-sensitive; any other prefix, including an empty one,
            // falls through to an empty label.
            switch (prefix)
            {
                case "resource":
                    return TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings.iotStatus_diskUsage_Resource;
                case "inSpool":
                    return TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings.iotStatus_diskUsage_InSpool;
                case "outSpool":
                    return TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings.iotStatus_diskUsage_OutSpool;
                case "rip":
                    return TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings.iotStatus_diskUsage_RipBuff;
                case "bep":
                    return TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings.iotStatus_diskUsage_BepBuff;
            }
            return "";
        }

    }
}
