using System;
using System.Reflection;
using System.ComponentModel.DataAnnotations;
using TalviTec.PPSP.Foundation.Resources.Messages;

namespace TalviTec.PPSP.Foundation.Attrs
{
    /// <summary>
    /// Check IPv4/IPv6
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = true)]
    public class IpTypeAttribute : ValidationAttribute
    {
        private string ipTypeProperty;

        private readonly object typeId = new object();

        /// <summary>
        /// Unique per instance, so several of these checks on one property all stay.
        /// </summary>
        public override object TypeId
        {
            get { return this.typeId; }
        }

        /// <summary>
        /// errorMsg is a resource key looked up in ValidationStrings, not the message text itself.
        /// </summary>
        public IpTypeAttribute(string ipTypeProperty, string errorMsg)
        {
            this.ipTypeProperty = ipTypeProperty;
            ErrorMessageResourceType = typeof(ValidationStrings);
            ErrorMessageResourceName = errorMsg;
        }

        /// <summary>
        /// Looks up public or non-public, instance or static properties, so the type property on
        /// the edited object need not be public. Returns null when the object is null or has no
        /// such property.
        /// </summary>
        public Object GetProperty(Object control, string name)
        {
            if (control == null)
            {
                return null;
            }
            Type controlType = control.GetType();
            PropertyInfo prop = controlType.GetProperty(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
            if (prop != null)
            {
                return prop.GetValue(control, null);
            }
            return null;
        }

        protected override ValidationResult IsValid(object value, ValidationContext validationContext)
        {
            // The value of the property named by ipTypeProperty on the edited object picks the
            // check; a null object or missing property yields null, and the cast then throws.
            IpTypeContents ipTypeContains = (IpTypeContents)GetProperty(validationContext.ObjectInstance, ipTypeProperty);
            // A null value becomes an empty string, and the constructor trims it, so blank or
            // whitespace-only input skips every check and passes.
            CIPAddressCheck _collChange = new CIPAddressCheck(value == null ? string.Empty : value.ToString());
            // Empty input is always accepted whatever the address type; a value outside the three
            // handled types also falls through to success.
            if(_collChange.GetAddr != "")
            {
                switch (ipTypeContains)
                {
                    case IpTypeContents.Both:
                        if (!_collChange.Ipv6Match && !_collChange.Ipv4Match)
                        {
                            // The message passed here is empty; the text shown comes from the
                            // resource named by ErrorMessageResourceName.
                            return new ValidationResult(string.Empty);
                        }
                        break;
                    case IpTypeContents.IPv4:
                        if (!_collChange.Ipv4Match)
                        {
                            return new ValidationResult(string.Empty);
                        }
                        break;
                    case IpTypeContents.IPv6:
                        if (!_collChange.Ipv6Match)
                        {
                            return new ValidationResult(string.Empty);
                        }
                        break;
                }
            }

            return ValidationResult.Success;
            
        }

    }

    /// <summary>
    /// Check IPv4/IPv6
    /// </summary>
    public class CIPAddressCheck
    {
        private const int IPV4_MAX_LENGTH = 15;
        private const int IPV6_MAX_LENGTH = 45;
        private const int IPV4_MAX_ITEM_LENGTH = 3;
        private const int IPV6_MAX_ITEM_LENGTH = 4;
        private const int IPV4_PERIOD_NUM = 3;
        private const int IPV6_COLON_NUM = 7;
        private const int IPV4_RANGE_NUM = 255;
        private const int IPV6_RANGE_NUM = 65535;
        private string ip_addr;

        /// <summary>
        /// constructor function
        /// </summary>
        /// <param name="p"></param>
        public CIPAddressCheck(String p)
        {
            // Trimming here means surrounding spaces never count against the length limits or
            // character checks below.
            ip_addr = p.Trim();
        }

        /// <summary>
        /// ip_addr
        /// </summary>
        public string GetAddr
        {
            get { return ip_addr; }
            set { }
        }
        /// <summary>
        /// Ipv4Match
        /// </summary>
        public bool Ipv4Match
        {
            get
            {
                int period_num = 0;
                //if ip_addr length is more than 15, invalid
                if (ip_addr.Length > IPV4_MAX_LENGTH)
                {
                    return false;
                }
                for (int i = 0; i < ip_addr.Length; i++)
                {
                    if (ip_addr[i] < '0' || ip_addr[i] > '9')
                    {
                        if (ip_addr[i] == '.')
                        {
                            period_num++;
                        }
                        else
                        {
                            return false;
                        }
                    }
                }
                /// check the number of period      
                if (period_num != IPV4_PERIOD_NUM)
                {
                    return false;
                }

                string[] ips_block_split = ip_addr.Split('.');
                /// check every number which is separated by a period
                /// check the number of each string and range
                for (int i = 0; i < ips_block_split.Length; i++)
                {
                    // Empty blocks from "1..2.3" or a leading or trailing period are rejected
                    // here, before int.Parse could throw on them.
                    if (ips_block_split[i].Length == 0 || ips_block_split[i].Length > IPV4_MAX_ITEM_LENGTH)
                    {
                        return false;
                    }
                }
                // Only digits remain and each block has at most three, so int.Parse cannot fail or
                // overflow; leading zeros such as "010" are accepted.
                for (int i = 0; i < ips_block_split.Length; i++)
                {
                    if (int.Parse(ips_block_split[i]) > IPV4_RANGE_NUM)
                    {
                        return false;
                    }
                }

                return true;
            }
            set { }
        }

        /// <summary>
        /// Ipv6Match
        /// </summary>
        public bool Ipv6Match
        {
            get
            {
                int colon_num = 0;
                int period_num = 0;
                bool double_colon = false;
                /// char length is more than 
                if (ip_addr.Length > IPV6_MAX_LENGTH)
                {
                    return false;
                }
                /// check the char
                for (int i = 0; i < ip_addr.Length; i++)
                {
                    if (!(ip_addr[i] >= 'A' && ip_addr[i] <= 'F'))
                    {
                        if (!(ip_addr[i] >= 'a' && ip_addr[i] <= 'f'))
                        {
                            if (!(ip_addr[i] >= '0' && ip_addr[i] <= '9'))
                            {
                                if (ip_addr[i] == ':')
                                {
                                    colon_num++;
                                }
                                else if (ip_addr[i] == '.')
                                {
                                    period_num++;
                                }
                                else
                                {
                                    return false;
                                }
                            }
                        }
                    }
                }
                /// check the number of  "::"         
                if (ip_addr.IndexOf("::") != ip_addr.LastIndexOf("::"))
                {
                    return false;
                }

                /// whether exist "::" 
                if (ip_addr.IndexOf("::") == -1)
                {
                    double_colon = false;
                }
                else
                {
                    double_colon = true;
                }
                // Periods are only allowed as an embedded IPv4 tail with exactly three of them.
                if (period_num != IPV4_PERIOD_NUM && period_num != 0)
                {
                    return false;
                }
                if (period_num == 3)
                {
                    // A dotted address with no colon is plain IPv4, not IPv6.
                    if (colon_num == 0)
                    {
                        return false;
                    }
                    /// check the number and range of v4_address
                    if (!(this.Ipv4Match_in_ipv6(ip_addr.Substring(ip_addr.LastIndexOf(":") + 1))))
                    {
                        return false;                        
                    }
                    if (double_colon)
                    {
                        int doubleColonindex = ip_addr.LastIndexOf("::");
                        int lastIndex_v4 = ip_addr.LastIndexOf(":");
                        string s1 = ip_addr.Substring(0, doubleColonindex);
                        // s2 is the text between "::" and the colon before the IPv4 tail; trimming
                        // colons drops the "::" itself and that colon.
                        string s2 = ip_addr.Substring(doubleColonindex, lastIndex_v4 - doubleColonindex);
                        s2 = s2.Trim(new char[] { ':' });
                        // When both halves are empty the form is "::a.b.c.d", which is accepted as
                        // is.
                        if (s1.Length != 0 || s2.Length != 0)
                        {
                            if (s1.Length == 0 && s2.Length != 0)
                            {
                                string[] v6_s2 = s2.Split(':');
                                for (int i = 0; i < v6_s2.Length; i++)
                                {
                                    if (v6_s2[i].Length == 0 || v6_s2[i].Length > IPV6_MAX_ITEM_LENGTH)
                                    {
                                        return false;
                                    }
                                }
                                for (int i = 0; i < v6_s2.Length; i++)
                                {
                                    // Length is checked first, so AllowHexSpecifier parsing sees
                                    // at most four hex digits and never exceeds 65535; this range
                                    // test cannot fail after that check.
                                    if (int.Parse(v6_s2[i], System.Globalization.NumberStyles.AllowHexSpecifier) > IPV6_RANGE_NUM)
                                    {
                                        return false;
                                    }
                                }
                                // The IPv4 tail takes two of the eight groups, so at most 8 - 2 -
                                // 1 = 5 hex groups remain beside "::", leaving at least one group
                                // for the zero run.
                                if (v6_s2.Length > (IPV6_COLON_NUM - 2))
                                {
                                    return false;
                                }
                            }
                            else if (s1.Length != 0 && s2.Length == 0)
                            {
                                string[] v6_s1 = s1.Split(':');
                                for (int i = 0; i < v6_s1.Length; i++)
                                {
                                    if (v6_s1[i].Length == 0 || v6_s1[i].Length > IPV6_MAX_ITEM_LENGTH)
                                    {
                                        return false;
                                    }
                                }
                                for (int i = 0; i < v6_s1.Length; i++)
                                {
                                    if (int.Parse(v6_s1[i], System.Globalization.NumberStyles.AllowHexSpecifier) > IPV6_RANGE_NUM)
                                    {
                                        return false;
                                    }
                                }
                                if (v6_s1.Length > (IPV6_COLON_NUM - 2))
                                {
                                    return false;
                                }
                            }
                            else
                            {
                                string[] v6_s1 = s1.Split(':');
                                for (int i = 0; i < v6_s1.Length; i++)
                                {
                                    if (v6_s1[i].Length == 0 || v6_s1[i].Length > IPV6_MAX_ITEM_LENGTH)
                                    {
                                        return false;
                                    }
                                }
                                for (int i = 0; i < v6_s1.Length; i++)
                                {
                                    if (int.Parse(v6_s1[i], System.Globalization.NumberStyles.AllowHexSpecifier) > IPV6_RANGE_NUM)
                                    {
                                        return false;
                                    }
                                }
                                string[] v6_s2 = s2.Split(':');
                                for (int i = 0; i < v6_s2.Length; i++)
                                {
                                    if (v6_s2[i].Length == 0 || v6_s2[i].Length > IPV6_MAX_ITEM_LENGTH)
                                    {
                                        return false;
                                    }
                                }
                                for (int i = 0; i < v6_s2.Length; i++)
                                {
                                    if (int.Parse(v6_s2[i], System.Globalization.NumberStyles.AllowHexSpecifier) > IPV6_RANGE_NUM)
                                    {
                                        return false;
                                    }
                                }
                                if ((v6_s1.Length + v6_s2.Length) > (IPV6_COLON_NUM - 2))
                                {
                                    return false;
                                }
                            }
                        }

                    }
                    else
                    {
                        // Without "::", six groups plus the IPv4 tail need exactly 7 - 1 = 6
                        // colons before it, e.g. "0:0:0:0:0:ffff:" plus the tail means the colon
                        // count must be six, which is what is compared here.
                        if (colon_num != IPV6_COLON_NUM - 1)
                        {
                            return false;
                        }
                        // Groups are taken from everything before the last colon, which precedes
                        // the IPv4 tail.
                        string[] s_split = ip_addr.Substring(0,ip_addr.LastIndexOf(":")).Split(':');
                        for (int i = 0; i < s_split.Length; i++)
                        {
                            if (s_split[i].Length == 0 || s_split[i].Length > IPV6_MAX_ITEM_LENGTH)
                            {
                                return false;
                            }
                        }
                        for (int i = 0; i < s_split.Length; i++)
                        {
                            if (int.Parse(s_split[i], System.Globalization.NumberStyles.AllowHexSpecifier) > IPV6_RANGE_NUM)
                            {
                                return false;
                            }
                        }
                    }
                }
                else if (period_num == 0)
                {
                    if (double_colon)
                    {
                        // s1 is before "::" and s2 after it; either may be empty, as in "::1" or
                        // "fe80::".
                        string s1 = ip_addr.Substring(0, ip_addr.LastIndexOf("::"));
                        string s2 = ip_addr.Substring(ip_addr.LastIndexOf("::") + 2);
                        // Both halves empty means the all-zero address "::", which is accepted.
                        if (s1.Length != 0 || s2.Length != 0)
                        {
                            if (s1.Length == 0 && s2.Length != 0)
                            {
                                string[] v6_s2 = s2.Split(':');
                                for (int i = 0; i < v6_s2.Length; i++)
                                {
                                    if (v6_s2[i].Length == 0 || v6_s2[i].Length > IPV6_MAX_ITEM_LENGTH)
                                    {
                                        return false;
                                    }
                                }
                                for (int i = 0; i < v6_s2.Length; i++)
                                {
                                    if (int.Parse(v6_s2[i], System.Globalization.NumberStyles.AllowHexSpecifier) > IPV6_RANGE_NUM)
                                    {
                                        return false;
                                    }
                                }
                                // With "::" standing for at least one zero group, at most seven
                                // explicit groups are allowed.
                                if (v6_s2.Length > IPV6_COLON_NUM)
                                {
                                    return false;
                                }
                            }
                            else if (s1.Length != 0 && s2.Length == 0)
                            {
                                string[] v6_s1 = s1.Split(':');
                                for (int i = 0; i < v6_s1.Length; i++)
                                {
                                    if (v6_s1[i].Length == 0 || v6_s1[i].Length > IPV6_MAX_ITEM_LENGTH)
                                    {
                                        return false;
                                    }
                                }
                                for (int i = 0; i < v6_s1.Length; i++)
                                {
                                    if (int.Parse(v6_s1[i], System.Globalization.NumberStyles.AllowHexSpecifier) > IPV6_RANGE_NUM)
                                    {
                                        return false;
                                    }
                                }
                                if (v6_s1.Length > IPV6_COLON_NUM)
                                {
                                    return false;
                                }
                            }
                            else
                            {
                                string[] v6_s1 = s1.Split(':');
                                for (int i = 0; i < v6_s1.Length; i++)
                                {
                                    if (v6_s1[i].Length == 0 || v6_s1[i].Length > IPV6_MAX_ITEM_LENGTH)
                                    {
                                        return false;
                                    }
                                }
                                for (int i = 0; i < v6_s1.Length; i++)
                                {
                                    if (int.Parse(v6_s1[i], System.Globalization.NumberStyles.AllowHexSpecifier) > IPV6_RANGE_NUM)
                                    {
                                        return false;
                                    }
                                }
                                string[] v6_s2 = s2.Split(':');
                                for (int i = 0; i < v6_s2.Length; i++)
                                {
                                    if (v6_s2[i].Length == 0 || v6_s2[i].Length > IPV6_MAX_ITEM_LENGTH)
                                    {
                                        return false;
                                    }
                                }
                                for (int i = 0; i < v6_s2.Length; i++)
                                {
                                    if (int.Parse(v6_s2[i], System.Globalization.NumberStyles.AllowHexSpecifier) > IPV6_RANGE_NUM)
                                    {
                                        return false;
                                    }
                                }
                                if ((v6_s1.Length + v6_s2.Length) > IPV6_COLON_NUM)
                                {
                                    return false;
                                }
                            }
                        }
                    }
                    else
                    {
                        // Without "::", a full address has eight groups and so exactly seven
                        // colons.
                        if (colon_num != IPV6_COLON_NUM)
                        {
                            return false;
                        }

                        string[] s_split = ip_addr.Split(':');
                        for (int i = 0; i < s_split.Length; i++)
                        {
                            // Empty groups also catch a leading or trailing single colon.
                            if (s_split[i].Length == 0 || s_split[i].Length > IPV6_MAX_ITEM_LENGTH)
                            {
                                return false;
                            }
                        }
                        for (int i = 0; i < s_split.Length; i++)
                        {
                            if (int.Parse(s_split[i], System.Globalization.NumberStyles.AllowHexSpecifier) > IPV6_RANGE_NUM)
                            {
                                return false;
                            }
                        }
                    }
                }
                return true;
            }
            set { }
        }
        /// <summary>
        /// Same rules as Ipv4Match but applied to the given tail instead of the whole address; the
        /// parameter hides the ip_addr field.
        /// </summary>
        public bool Ipv4Match_in_ipv6(string ip_addr)
        {
            int period_num = 0;
            //if ip_addr length is more than 15, invalid
            if (ip_addr.Length > IPV4_MAX_LENGTH)
            {
                return false;
            }
            for (int i = 0; i < ip_addr.Length; i++)
            {
                if (ip_addr[i] < '0' || ip_addr[i] > '9')
                {
                    if (ip_addr[i] == '.')
                    {
                        period_num++;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            /// check the number of period      
            if (period_num != IPV4_PERIOD_NUM)
            {
                return false;
            }

            string[] ips_block_split = ip_addr.Split('.');
            /// check every number which is separated by a period
            /// check the number of each string and range
            for (int i = 0; i < ips_block_split.Length; i++)
            {
                if (ips_block_split[i].Length == 0 || ips_block_split[i].Length > IPV4_MAX_ITEM_LENGTH)
                {
                    return false;
                }
            }
            for (int i = 0; i < ips_block_split.Length; i++)
            {
                if (int.Parse(ips_block_split[i]) > IPV4_RANGE_NUM)
                {
                    return false;
                }
            }

            return true;
        }
    }
}
