/*
 * A plain data item for one paper type, holding its GUI index, name, media type and weight, all
 * settable without checks.
 */
using System;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Framework.Models;

namespace TalviTec.PPSP.Framework.Printer.Models
{
    public class PaperTypeItem : ItemModel
    {
        /// <summary>
        /// interface(GUI)でのindex（IOTのindexからオフセットされる）
        /// </summary>
        public int Index { get; set; }

        public string Name { get; set; }
        public CommonInfoEnum.COMM_MEDIA_TYPE Type { get; set; }

        public CommonInfoEnum.COMM_MEDIA_WEIGHT Weight { get; set; }
    }
}
