/*
 * Holds one entry of a property list: a title, the type of its item class, an optional category
 * that defaults to null, and a visibility flag that starts true.
 */
using System;

namespace TalviTec.PPSP.JobProperty.MySettings.Models
{
    public class PropertyListItem
    {
        public PropertyListItem(string title, Type type, string category=null)
        {
            Title = title;
            ItemClassType = type;
            Category = category;
            Visibility = true;
        }

        public string Category { get; set; }
        public string Title { get; set; }
        public Type ItemClassType { get; set; }
        public bool Visibility { get; set; }
    }
}
