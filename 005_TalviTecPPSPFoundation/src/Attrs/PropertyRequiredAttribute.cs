/*
 * Makes a property required, with its validation error message looked up in ValidationStrings
 * under the resource name passed to the constructor.
 */
using TalviTec.PPSP.Foundation.Resources.Messages;
using System.ComponentModel.DataAnnotations;

namespace TalviTec.PPSP.Foundation.Attrs {
    public class PropertyRequiredAttribute : RequiredAttribute {
        public PropertyRequiredAttribute(string resname) {
            this.ErrorMessageResourceType = typeof(ValidationStrings);
            this.ErrorMessageResourceName = resname;
        }
    }
}
