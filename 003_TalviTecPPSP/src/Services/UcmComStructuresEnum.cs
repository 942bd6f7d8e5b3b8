namespace TalviTec.PPSP.Services
{
    /// <summary>
    /// UcmComStructuresEnum
    /// </summary>
    public class UcmComStructuresEnum
    {
        /// <summary>
        /// Zero means no mode given, not simplex; simplex is 1.
        /// </summary>
        public enum UCM_DUPLEX_MODE : uint
        {
            NONE = 0,
            SIMPLEX = 1,
            DUPLEX = 2
        }

        /// <summary>
        /// Numbered 0, 1, 2 rather than as bits, so the modes are exclusive and cannot be ORed
        /// together.
        /// </summary>
        public enum UCM_CONFIG_MODE : uint
        {
            NORMAL = 0x00000000,
            CEP = 0x00000001,
            CEPRIP = 0x00000002
        }

        /// <summary>
        /// Each colour is a separate bit, so several can be ORed into one mask; for example Y | K
        /// gives 0x00000009.
        /// </summary>
        public enum UCM_COLOR : uint
        {
            NONE = 0x00000000,
            Y = 0x00000001,
            M = 0x00000002,
            C = 0x00000004,
            K = 0x00000008,
            S1 = 0x00000010,
            S2 = 0x00000020
        }

        /// <summary>
        /// BOTH is its own bit (4), not FRONT | BACK; 0x3 matches no named member.
        /// </summary>
        public enum UCM_SIDE : uint
        {
            NONE = 0x00000000,
            FRONT = 0x00000001,
            BACK = 0x00000002,
            BOTH = 0x00000004
        }

        public enum UCM_ADDR_TYPE : uint
        {
            UNICAST = 0,
            BROADCAST = 1,
            MULTICAST = 2
        }

        public enum UCM_DISK_TYPE : uint
        {
            PARTITION = 1,
            RIPBUFFER = 2,
            BEPBUFFER = 3
        }

        public enum UCM_EXTCMD_BUSY_ACT : uint
        {
            WAIT = 0,
            ERROR = 1
        }

        /// <summary>
        /// Values count upward rather than being bits, so units cannot be combined; BEP (3) is not
        /// CEP | RIP.
        /// </summary>
        public enum UCM_UNIT_TYPE : uint
        {
            NONE = 0x00000000,
            CEP = 0x00000001,
            RIP = 0x00000002,
            BEP = 0x00000003,
            DIA = 0x00000004
        }

        /// <summary>
        /// Each CANCEL_ code is its action plus 1, so bit 0 marks a cancel and the high nibble
        /// selects stop (0x10) or ready (0x20).
        /// </summary>
        public enum UCM_NOTIFY_TASK_MODE : uint
        {
            STOP = 0x00000010,
            CANCEL_STOP = 0x00000011,
            READY = 0x00000020,
            CANCEL_READY = 0x00000021
        }

        public enum UCM_REMOTE_FILEOPE : uint
        {
            MAKEDIR = 1,
            REMOVEDIR = 2,
            CLEANDIR = 3,
            REMOVE = 4,
            COPY = 5,
            COPYDIR = 6,
            RENAME = 7
        }
    }
}
