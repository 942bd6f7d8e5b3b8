/*
 * Lists logon roles with values starting at 1, so no member equals the default 0.
 */
namespace TalviTec.PPSP.Foundation.States
{
    public enum LogonLevel
    {
        Administrator = 1,
        Operator = 2,
        User = 3,
        Engineer = 4,
        /// <summary>
        /// Continues from Engineer as 5, and later members count on to GUEST at 11.
        /// </summary>
        Customer,
        MachineAdmin,
        SystemAdmin,
        CustomerAdmin,
        Device,
        None,
        GUEST,
    }
}
