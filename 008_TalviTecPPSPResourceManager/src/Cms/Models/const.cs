/*
 * Declares two value types for native interop that carry per-page settings: physical and logical
 * page numbers, image and text resource names with their flag bytes, and brightness values. The
 * outer type pairs a member ID with the inner record.
 */
using System;
using System.Runtime.InteropServices;

// =================================================================================
// Printer¼«?¨±§M
// =================================================================================

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    // ½å
    public struct XYZ_PAGETRC_INFO_T
    {
        public UInt32 physicalNo;
        public UInt32 logicalNo;
        public Byte imgUacApply;
        /// <summary>
        /// Marshaled inline as a fixed 50-element array. The struct has no StructLayout attribute,
        /// so it is sequential and field order here defines the native layout.
        /// </summary>
        [MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst = 50)]
        public SByte[] imgUacRscName;
        public Byte imgUacWhence;
        public Byte textUacApply;
        [MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst = 50)]
        public SByte[] textUacRscName;
        public Byte textUacWhence;
        public Byte brightnessNum;
        public Byte brightnessWhence;
        public Byte colorImgSettingToText;
        public Byte adjustPerPage;
    };

    // Printer¼«?¨±§M tãGX^æúðqµÈ¢æñ­
    public struct ORG_PAGETRC_INFO_T
    {
        public UInt32 memberID;
        public XYZ_PAGETRC_INFO_T pageTrcInfo;
    };
}
