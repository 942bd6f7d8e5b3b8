/*
 * Range validation attribute that takes its error text from the ValidationStrings resource class,
 * looked up by the entry name passed as the last argument; the three constructors mirror the int,
 * double and type-plus-string bound forms of RangeAttribute and differ only in how the bounds are
 * given.
 */
using System.ComponentModel.DataAnnotations;
using TalviTec.PPSP.Foundation.Resources.Messages;

namespace TalviTec.PPSP.Foundation.Attrs
{
    public class PropertyRangeAttribute : RangeAttribute
    {
        public PropertyRangeAttribute(int minimum, int maximum, string resname)
            : base(minimum, maximum)
        {
            this.ErrorMessageResourceType = typeof(ValidationStrings);
            this.ErrorMessageResourceName = resname;
        }

        public PropertyRangeAttribute(double minimum, double maximum, string resname)
            : base(minimum, maximum)
        {
            this.ErrorMessageResourceType = typeof(ValidationStrings);
            this.ErrorMessageResourceName = resname;
        }

        public PropertyRangeAttribute(System.Type type, string minimum, string maximum, string resname)
            : base(type, minimum, maximum)
        {
            this.ErrorMessageResourceType = typeof(ValidationStrings);
            this.ErrorMessageResourceName = resname;
        }
    }

}
