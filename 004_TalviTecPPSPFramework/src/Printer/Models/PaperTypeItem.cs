using System;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.Framework.Printer.Models
{
    /// <summary>
    /// Plain data; its setters raise no change notices.
    /// </summary>
    public class PaperTypeItem : TalviTec.PPSP.Framework.Models.ItemModel
    {
        public int Index {get; set;}
        public string Name {get; set;}
        public CommonInfoEnum.COMM_MEDIA_TYPE Type { get; set; }
        public CommonInfoEnum.COMM_MEDIA_WEIGHT Weight { get; set; }
    }
}
