using System.Diagnostics.CodeAnalysis;

namespace TalviTec.PPSP.Services
{
    // Defined according to "functional_idl/ucs_idl_Enum.idl".
    // Comment with the structure name of ucs.
    // Modifier is ucm_.
    [ExcludeFromCodeCoverage]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("StyleCop.CSharp.MaintainabilityRules", 
        "SA1402:FileMayOnlyContainASingleClass", Justification="UcmComStructuresEnum file contains only related enumerations grouped in to a single UcmComStructuresEnum class.")]
    public class UcmComStructuresEnum
    {
        // For structure of ucs_idl_Enum.idl
        #region Enum of structures list

        #region UCM_ADDR_TYPE

        /// <summary>
        /// UCM_ADDR_TYPE Cast form.
        /// For information about the address format of the communication is about to do.
        /// </summary>
        public enum UCM_ADDR_TYPE : uint
        {
            /// <summary>
            /// UCM_ADDR_TYPE Unicast style
            /// </summary>
            UNICAST = 0,

            /// <summary>
            /// UCM_ADDR_TYPE Broadcast style
            /// </summary>
            BROADCAST = 0x1,

            /// <summary>
            /// UCM_ADDR_TYPE Multi-cast form
            /// </summary>
            MULTICAST = 0x2
        }

        #endregion

        #region UCM_COLOR

        /// <summary>
        /// UCM_COLOR A value indicating the color for which to set.
        /// </summary>
        public enum UCM_COLOR : uint
        {
            /// <summary>
            /// Without color
            /// </summary>
            NONE = 0,

            /// <summary>
            /// Yellow
            /// </summary>
            Y = 0x00000001,

            /// <summary>
            /// Magenta
            /// </summary>
            M = 0x00000002,

            /// <summary>
            /// Cyan
            /// </summary>
            C = 0x00000004,

            /// <summary>
            /// Black
            /// </summary>
            K = 0x00000008,

            /// <summary>
            /// Spot 1
            /// </summary>
            S1 = 0x00000010,

            /// <summary>
            /// Spot 2
            /// </summary>
            S2 = 0x00000020
        }

        #endregion

        #region UCM_CONFIG_MODE

        /// <summary>
        /// UCM_CONFIG_MODE Specify the system of status notification
        /// </summary>
        public enum UCM_CONFIG_MODE : uint
        {
            /// <summary>
            /// UCM_CONFIG_MODE Normal system status notification
            /// </summary>
            NORMAL = 0,

            /// <summary>
            /// UCM_CONFIG_MODE System during startup status notification
            /// </summary>
            CEP = 0x1,

            /// <summary>
            /// UCM_CONFIG_MODE Configuration state notification during configuration change
            /// </summary>
            CEPRIP = 0x2
        }

        #endregion

        #region UCM_DISK_TYPE

        /// <summary>
        /// UCM_DISK_TYPE Partitioning format
        /// </summary>
        public enum UCM_DISK_TYPE : uint
        {
            /// <summary>
            /// UCM_DISK_TYPE Partition area
            /// </summary>
            PARTITION = 0x1,

            /// <summary>
            /// UCM_DISK_TYPE Analytes page buffer
            /// </summary>
            RIPBUFFER = 0x2,

            /// <summary>
            /// UCM_DISK_TYPE After processing buffer
            /// </summary>
            BEPBUFFER = 0x3
        }

        #endregion

        #region UCM_NOTIFY_TASK_MODE

        /// <summary>
        /// UCM_NOTIFY_TASK_MODE A value indicating the cause of a task notification halted, the ready state of the task notification
        /// </summary>
        public enum UCM_NOTIFY_TASK_MODE : uint
        {
            /// <summary>
            /// UCM_NOTIFY_TASK_MODE Notification bit set to stop
            /// </summary>
            STOP = 0x10,

            /// <summary>
            /// UCM_NOTIFY_TASK_MODE Notification of disappointment halt bits
            /// </summary>
            CANCEL_STOP = 0x11,

            /// <summary>
            /// UCM_NOTIFY_TASK_MODE Notification notification ready bit setting
            /// </summary>
            READY = 0x20,

            /// <summary>
            /// UCM_NOTIFY_TASK_MODE Notification bit will not be ready notification
            /// </summary>
            CANCEL_READY = 0x21
        }

        #endregion

        #region UCM_REMOTE_FILEOPE

        /// <summary>
        /// UCM_REMOTE_FILEOPE File operation type
        /// </summary>
        public enum UCM_REMOTE_FILEOPE : uint
        {
            /// <summary>
            /// UCM_REMOTE_FILEOPE Making a directory operation
            /// </summary>
            MAKEDIR = 0x1,

            /// <summary>
            /// UCM_REMOTE_FILEOPE Directory delete operation
            /// </summary>
            REMOVEDIR = 0x2,

            /// <summary>
            /// UCM_REMOTE_FILEOPE Empty Directory Operations
            /// </summary>
            CLEANDIR = 0x3,

            /// <summary>
            /// UCM_REMOTE_FILEOPE File delete operation
            /// </summary>
            REMOVE = 0x4,

            /// <summary>
            /// UCM_REMOTE_FILEOPE File copy operation
            /// </summary>
            COPY = 0x5,

            /// <summary>
            /// UCM_REMOTE_FILEOPE Operation of the duplicate directory (by moving, when removing overlap)
            /// </summary>
            COPYDIR = 0x6,

            /// <summary>
            /// UCM_REMOTE_FILEOPE Renaming operation
            /// </summary>
            RENAME = 0x7
        }

        #endregion

        #region UCM_SIDE

        /// <summary>
        /// UCM_SIDE A value indicating the surface for which to set
        /// </summary>
        public enum UCM_SIDE : uint
        {
            /// <summary>
            /// Without specifying the page surface
            /// </summary>
            NONE = 0,

            /// <summary>
            /// Front side
            /// </summary>
            FRONT = 0x00000001,

            /// <summary>
            /// Back
            /// </summary>
            BACK = 0x00000002,

            /// <summary>
            /// Both sides
            /// </summary>
            BOTH = 0x00000004
        }

        #endregion

        #region UCM_UNIT_TYPE

        /// <summary>
        /// UCM_UNIT_TYPE Unit type
        /// </summary>
        public enum UCM_UNIT_TYPE : uint
        {
            /// <summary>
            /// UCM_UNIT_TYPE Unspecified
            /// </summary>
            NONE = 0,

            /// <summary>
            /// UCM_UNIT_TYPE CEP department
            /// </summary>
            CEP = 0x1,

            /// <summary>
            /// UCM_UNIT_TYPE RIP
            /// </summary>
            RIP = 0x2,

            /// <summary>
            /// UCM_UNIT_TYPE BEP part
            /// </summary>
            BEP = 0x3,

            /// <summary>
            /// UCM_UNIT_TYPE DIA
            /// </summary>
            DIA = 0x4
        }

        #endregion

        #endregion
    }
}
