/*
 * Validates the length of a string property with the DataAnnotations StringLengthAttribute and
 * takes its error message from the ValidationStrings resources. Each use supplies the resource
 * key.
 */
using System;
using System.ComponentModel.DataAnnotations;
using TalviTec.PPSP.Foundation.Resources.Messages;

namespace TalviTec.PPSP.Foundation.Attrs
{
    /// <summary>
    /// プロパティ用の文字列長さ属性クラス
    /// </summary>
    public class PropertyStringLengthAttribute : StringLengthAttribute
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="maxLength">最大長さ</param>
        /// <param name="resname">リソース名</param>
        public PropertyStringLengthAttribute(
            int maxLength,
            String resname) : base(maxLength)
        {
            // The message type is fixed here, so resname must name an entry of ValidationStrings
            // for the message to resolve.
            ErrorMessageResourceType = typeof(ValidationStrings);
            ErrorMessageResourceName = resname;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="minLength">最小長さ</param>
        /// <param name="maxLength">最大長さ</param>
        /// <param name="resname">リソース名</param>
        public PropertyStringLengthAttribute(
            int minLength,
            int maxLength,
            String resname) : this(maxLength, resname)
        {
            // Chains to the two-argument constructor first; for example (2, 10, name) accepts
            // lengths 2 through 10.
            MinimumLength = minLength;
        }
    }
}
