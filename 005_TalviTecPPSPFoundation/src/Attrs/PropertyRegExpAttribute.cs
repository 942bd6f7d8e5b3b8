using System;
using System.ComponentModel.DataAnnotations;

using TalviTec.PPSP.Foundation.Resources.Messages;

namespace TalviTec.PPSP.Foundation.Attrs {
    /// <summary>
    /// Attribute for validation of the information data validity
    /// </summary>
    public class PropertyRegExpAttribute : RegularExpressionAttribute {
        /// <summary>Constructor </summary>
		/// <param name="pattern">Regular expression</param>
		/// <param name="resname">Resources name of the error message </param>
        public PropertyRegExpAttribute(String pattern, String resname)
            : base(pattern) {
                ErrorMessageResourceType = typeof(ValidationStrings);
            ErrorMessageResourceName = resname;
        }
    }
}
