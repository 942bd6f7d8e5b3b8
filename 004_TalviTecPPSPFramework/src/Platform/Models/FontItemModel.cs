/*
 * Font list entry filled from a property dictionary, shown by its display name.
 */
using System;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.Framework.Platform.Models
{
    public class FontItemModel : ItemModel
    {
        public String FontName { get; set; }
        public String DisplayFontName { get; set; }

        /// <summary>
        /// Reads only the FontName and DisplayName keys; other keys are ignored, and a null item
        /// list leaves both names null.
        /// </summary>
        public FontItemModel(PropDict dict)
        {
            if (dict.item == null) return;

            foreach (PropKeyValue kv in dict.item)
            {
                switch (kv.key)
                {
                    case "FontName":
                        this.FontName = (String)kv.val;
                        break;
                    case "DisplayName":
                        this.DisplayFontName = (String)kv.val;
                        break;
                }
            }
        }

        /// <summary>
        /// Returns DisplayFontName, which is null when the dictionary had no DisplayName key.
        /// </summary>
        public override String ToString()
        {
            return DisplayFontName;
        }
    }
}
