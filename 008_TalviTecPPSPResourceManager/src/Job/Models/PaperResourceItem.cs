/*
 * Wraps a paper stock entry from a print-service property dictionary for display. When the
 * StockName or StockComment key exists, the constructor resolves a localized name or comment
 * through TemplateItemModel. It stores them in properties that raise change notifications.
 * ResourceName and Comment return the raw values, and LastUpdate converts the stored file time to
 * local text.
 */
namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    using System;
    using TalviTec.PPSP.Foundation;
    using TalviTec.PPSP.Framework.Models;
    using TalviTec.PPSP.Framework.Queue.Models;
    using TalviTec.PPSP.PrintService;
    using TalviTec.PPSP.ResourceManager.Job.Imposition;

    public class PaperResourceItem : PropsItemModel
    {
        private string _displayName = string.Empty;
        private string _displayComment = string.Empty;

        /// <summary>
        /// PaperResourceItem.
        /// </summary>
        /// <param name="dict">dictionary.</param>
        public PaperResourceItem(PrintService.PropDict dict) : base(dict)
        {
            if (dict != null)
            {
                TalviTec.PPSP.Framework.Queue.Models.TemplateItemModel model = new TalviTec.PPSP.Framework.Queue.Models.TemplateItemModel();

                if (dict.Contains("StockName"))
                {
                    // Without the key, DisplayName stays string.Empty rather than null, as does
                    // DisplayComment below.
                    DisplayName = model.GetCurrentLocaleName(dict, dict.Get<string>("StockName"));
                }

                if (dict.Contains("StockComment"))
                {
                    DisplayComment = model.GetCurrentLocaleComment(dict, dict.Get<string>("StockComment"));
                }
            }
        }

        /// <summary>
        /// Resource Name.
        /// </summary>
        public string ResourceName { get { return Get<string>("StockName"); } }
        /// <summary>
        /// Comment.
        /// </summary>
        public string Comment { get { return Get<string>("StockComment"); } }
        /// <summary>
        /// Display Name.
        /// </summary>
        public string DisplayName
        {
            get { return _displayName; }
            // Setting either display property raises OnPropertyChanged with its name, so bound
            // views refresh on later changes.
            set { _displayName = value; OnPropertyChanged("DisplayName"); }
        }
        /// <summary>
        /// Display Comment.
        /// </summary>
        public string DisplayComment
        {
            get { return _displayComment; }
            set { _displayComment = value; OnPropertyChanged("DisplayComment"); }
        }
        /// <summary>
        /// Last Update.
        /// </summary>
        public string LastUpdate
        {
            get
            {
                // FileDateTimeValue is read as a 32-bit integer and treated as UTC by
                // ConvertUnitUtility.UtcToLocal, which produces the display string.
                Int32 dateTimeValue = Get<Int32>("FileDateTimeValue");
                return ConvertUnitUtility.UtcToLocal(dateTimeValue);
            }
        }

        /// <summary>
        /// ToPropDict
        /// </summary>
        /// <returns>PropDict</returns>
        public PrintService.PropDict ToPropDict() { return _dict; }
    }
}
