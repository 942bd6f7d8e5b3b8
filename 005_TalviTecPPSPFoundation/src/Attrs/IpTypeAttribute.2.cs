/*
 * Checks an entered network address against the address family chosen in another property of the
 * same object. The constructor records that property's name and the error resource name. IsValid
 * reads the chosen family by reflection through GetProperty, wraps the entered text in
 * CIPAddressCheck, and tests its Ipv4Match and Ipv6Match flags against that family.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Reflection;
using TalviTec.PPSP.Foundation.Attrs;
using TalviTec.PPSP.Foundation.Resources.Messages;

namespace TalviTec.PPSP.Foundation.Attrs
{
    /// <summary>
    /// AllowMultiple lets one property carry several of these checks, each naming its own family
    /// property and message.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = true)]
    public class IpTypeAttribute : ValidationAttribute
    {
        /// <summary>
        /// プロパティ名
        /// </summary>
        private string ipTypeProperty;

        /// <summary>
        /// Identity of this instance, so several instances on one property stay distinct.
        /// </summary>
        private readonly object typeId = new object();

        /// <summary>
        /// Unique identifier of this attribute instance.
        /// </summary>
        public override object TypeId
        {
            get { return this.typeId; }
        }

        /// <summary>
        /// IpTypeAttribute Constructor.
        /// </summary>
        /// <param name="ipTypeProperty">validation property</param>
        /// <param name="errorMsg">error message name</param>
        public IpTypeAttribute(string ipTypeProperty, string errorMsg)
        {
            this.ipTypeProperty = ipTypeProperty;
            // With ErrorMessageResourceType and ErrorMessageResourceName set, ValidationAttribute
            // reads its message text from ValidationStrings under the errorMsg key rather than
            // from a fixed string.
            this.ErrorMessageResourceType = typeof(Foundation.Resources.Messages.ValidationStrings);
            this.ErrorMessageResourceName = errorMsg;
        }

        /// <summary>
        /// Get property of an object.
        /// </summary>
        /// <param name="control">The object to be get property.</param>
        /// <param name="name">The property name.</param>
        /// <returns>Name of property.</returns>
        public object GetProperty(object control, string name)
        {
            if (control == null)
            {
                return null;
            }

            Type targetType = control.GetType();
            // Static and non-public flags are included, so the family property may be private or
            // static. Any other member kind, or a missing name, gives null.
            PropertyInfo info = targetType.GetProperty(
                                    name,
                                    BindingFlags.Static | BindingFlags.Instance |
                                    BindingFlags.Public | BindingFlags.NonPublic);

            if (info != null)
            {
                return info.GetValue(control, null);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Validation Process.
        /// </summary>
        /// <param name="value">IP Address to be validated.</param>
        /// <param name="validationContext">Context information of Validation.</param>
        /// <returns>Result of Validation.</returns>
        protected override ValidationResult IsValid(object value, ValidationContext validationContext)
        {
            // The named property must hold an IpTypeContents value, which this cast unboxes.
            IpTypeContents ipType = (IpTypeContents)this.GetProperty(validationContext.ObjectInstance, this.ipTypeProperty);

            // A null entry always passes, whatever family is chosen.
            if (value == null)
            {
                return ValidationResult.Success;
            }

            CIPAddressCheck ipAddrData = new CIPAddressCheck(value.ToString());

            // Check the value that input has a value.
            if (ipAddrData.GetAddr != string.Empty)
            {
                // Both passes when either flag matches. IPv4 or IPv6 needs that family's own flag.
                // Any other family value falls through and passes.
                switch (ipType)
                {
                    case IpTypeContents.Both:
                        {
                            if (!(ipAddrData.Ipv6Match || ipAddrData.Ipv4Match))
                            {
                                // The failure result carries the configured error message and names no members.
                                return new ValidationResult(this.FormatErrorMessage(validationContext.DisplayName));
                            }
                        }

                        break;
                    case IpTypeContents.IPv4:
                        {
                            if (!ipAddrData.Ipv4Match)
                            {
                                return new ValidationResult(this.FormatErrorMessage(validationContext.DisplayName));
                            }
                        }

                        break;
                    case IpTypeContents.IPv6:
                        {
                            if (!ipAddrData.Ipv6Match)
                            {
                                return new ValidationResult(this.FormatErrorMessage(validationContext.DisplayName));
                            }
                        }

                        break;
                }
            }

            // An address whose GetAddr is empty skips the switch and passes here too.
            return ValidationResult.Success;
        }
    }
}
