/*
 * Two static helpers over LINQ to XML: one returns the namespace of the document's root element,
 * so callers can build qualified names, and one reads an attribute's text or gives null.
 */
using System.Xml.Linq;

namespace TalviTec.PPSP.Controls.Helper.DependencyInjection
{
    /// <summary>
    /// ItemSettings.xml を読むための共通処理。
    /// </summary>
    internal static class ItemsSettingCommon
    {
        /// <summary>
        /// ドキュメントのルート要素の名前空間を返します。
        /// </summary>
        public static XNamespace GetNamespceName(XDocument doc)
        {
            // Throws NullReferenceException on a document with no root element, because doc.Root
            // is then null.
            return doc.Root.Name.Namespace;
        }

        /// <summary>
        /// 要素の属性値を返します。属性が無い場合はnullを返します。
        /// </summary>
        public static string FindAttribute(XElement element, string attributeName)
        {
            XAttribute attribute = element.Attribute(attributeName);
            return attribute == null ? null : attribute.Value;
        }
    }
}
