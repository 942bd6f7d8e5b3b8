/*
 * Marks a field with a resource name and a key that locate its display string; the attribute
 * stores the two values and does nothing else.
 */
using System;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition
{
    /// <summary>
    /// 列挙値の表示文字列を、リソース名とキーで示す。
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class LocalizedValueAttribute : Attribute
    {
        public LocalizedValueAttribute(string resourceName, string key)
        {
            ResourceName = resourceName;
            Key = key;
        }

        /// <summary>リソース名 (Message など)</summary>
        public string ResourceName { get; private set; }

        /// <summary>リソースのキー</summary>
        public string Key { get; private set; }
    }
}
