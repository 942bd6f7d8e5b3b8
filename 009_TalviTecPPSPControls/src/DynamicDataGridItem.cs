/*
 * Grid item whose display text comes from a resource dictionary entry when one is supplied, and
 * otherwise from Name.
 */
using System.Windows;

namespace TalviTec.PPSP.Controls
{
    public class DynamicDataGridItem
    {
        public string Name { get; set; }

        public object Class { get; set; }

        public object Value { get; set; }

        /// <summary>
        /// 列のアイコン
        /// </summary>
        public object Icon { get; set; }

        /// <summary>
        /// xamlに格納された文字列リソースを読み込むためのプロパティ
        /// </summary>
        public string Resource { get; set; }

        /// <summary>
        /// リソースディクショナリを指定
        /// </summary>
        public ResourceDictionary Resources { get; set; }

        /// <summary>
        /// With Resources set, the text is the entry under the Resource key, and is null if that
        /// entry is not a string; Name is used only when Resources is null.
        /// </summary>
        public override string ToString()
        {
            if (Resources != null)
            {
                return Resources[Resource] as string;
            }

            return Name;
        }
    }
}
