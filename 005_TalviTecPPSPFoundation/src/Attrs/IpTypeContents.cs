/*
 * Lists which IP address families a value may hold: IPv4 only, IPv6 only, or both.
 */
using System.ComponentModel.DataAnnotations;

namespace TalviTec.PPSP.Foundation.Attrs
{
    public enum IpTypeContents
    {
        IPv4,
        IPv6,
        Both
    }
}
