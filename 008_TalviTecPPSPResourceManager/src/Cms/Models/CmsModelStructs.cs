/*
 * Plain value types that carry image, page and adjustment data for the color model layer, several
 * of them shaped for native interop. C# structs use sequential layout by default, so the marshaled
 * form follows declaration order, and each ByValArray field becomes an inline buffer of SizeConst
 * elements. Copying any of these structs copies IntPtr values and array references, not the memory
 * they point to.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    /// <summary>
    /// InputImageInfo
    /// </summary>
    public struct InputImageInfo
    {
        /// <summary>
        /// This is a raw pointer, so every copy of InputImageInfo refers to the same native
        /// instance.
        /// </summary>
        public IntPtr _miniFinisherInstance;
        public uint inColor;
        public uint inTag;
        public string photoProfileName;
        public string textProfileName;
        public int inBrightnessAdjustment;
        public DateTime startTime;
        public DateTime initStartTime;
        public bool isPageMoveFlg;
        public bool isLoad;
        public int jobId;
        public int pageNo;
        public string tempPath;
        public string deviceLinkProfileName;
    }

    /// <summary>
    /// ORG_PAGETRC_INFO_T
    /// </summary>
    public struct ORG_PAGETRC_INFO_T
    {
        public uint memberID;
        /// <summary>
        /// The page info is nested by value, so it is copied whenever ORG_PAGETRC_INFO_T is copied.
        /// </summary>
        public XYZ_PAGETRC_INFO_T pageTrcInfo;
    }

    /// <summary>
    /// OutputImageData
    /// </summary>
    public struct OutputImageData
    {
        public int result;
        public int imageDataSize;
        /// <summary>
        /// The pointer travels with its size, width and height, and nothing in this struct releases
        /// that memory.
        /// </summary>
        public IntPtr previewImage;
        public int previewImageWidth;
        public int previewImageHeight;
        public DateTime startTime;
        public bool isPageMoveFlg;
        public uint outTagInfo;
    }

    /// <summary>
    /// PrintChartType
    /// </summary>
    public static class PrintChartType
    {
        /// <summary>
        /// Public const strings are copied into each calling assembly at compile time, so a changed
        /// value takes effect there only after those assemblies are rebuilt.
        /// </summary>
        public const string CPMP_DRAFT_I1 = "CPMP_Draft_i1";
        public const string CPMP_FULL_I1 = "CPMP_Full_i1";
        public const string CPMP_STANDARD_I1 = "CPMP_Standard_i1";
        public const string CPMP_FULL_I1IO = "CPMP_Full_i1iO";
        public const string CPMP_FULL_ISIS = "CPMP_Full_iSis";
        public const string CPMP_FULL_ISISXL = "CPMP_Full_iSisXL";
    }

    /// <summary>
    /// XYZ_PAGETRC_INFO_T
    /// </summary>
    public struct XYZ_PAGETRC_INFO_T
    {
        public uint physicalNo;
        public uint logicalNo;
        public byte imgUacApply;
        /// <summary>
        /// In the marshaled layout this is a fixed 50-element block. The managed array is null in a
        /// default-constructed struct until it is assigned. Field order, including the single bytes
        /// between the arrays, fixes the native offsets.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 50)]
        public sbyte[] imgUacRscName;
        public byte imgUacWhence;
        public byte textUacApply;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 50)]
        public sbyte[] textUacRscName;
        public byte textUacWhence;
        public byte brightnessNum;
        public byte brightnessWhence;
        public byte colorImgSettingToText;
        public byte adjustPerPage;
    }

    /// <summary>
    /// XYZ_RIVMF_ANCHOR_POINT_T
    /// </summary>
    public struct XYZ_RIVMF_ANCHOR_POINT_T
    {
        /// <summary>
        /// Two 16-bit coordinates, which makes 4 bytes per point.
        /// </summary>
        public short x;
        public short y;
    }

    /// <summary>
    /// XYZ_RIVMINIFINISHER_ANCHOR_T
    /// </summary>
    public struct XYZ_RIVMINIFINISHER_ANCHOR_T
    {
        /// <summary>
        /// This is six count-and-array pairs. Each array is an inline block of 32 points, so 32 × 4
        /// = 128 bytes per array in the marshaled form. All six arrays are null in
        /// default(XYZ_RIVMINIFINISHER_ANCHOR_T) until they are assigned.
        /// </summary>
        public ushort anchorCount1;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public XYZ_RIVMF_ANCHOR_POINT_T[] anchorPoint1;
        public ushort anchorCount2;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public XYZ_RIVMF_ANCHOR_POINT_T[] anchorPoint2;
        public ushort anchorCount3;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public XYZ_RIVMF_ANCHOR_POINT_T[] anchorPoint3;
        public ushort anchorCount4;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public XYZ_RIVMF_ANCHOR_POINT_T[] anchorPoint4;
        public ushort anchorCount5;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public XYZ_RIVMF_ANCHOR_POINT_T[] anchorPoint5;
        public ushort anchorCount6;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public XYZ_RIVMF_ANCHOR_POINT_T[] anchorPoint6;
    }

    /// <summary>
    /// XYZ_RIVMINIFINISHER_CHANGE_OPTION
    /// </summary>
    public struct XYZ_RIVMINIFINISHER_CHANGE_OPTION
    {
        /// <summary>
        /// Three 50-element sbyte buffers are interleaved with single-byte fields, and keeping this
        /// order keeps their native offsets.
        /// </summary>
        public ushort changeOption;
        public byte brightness;
        public byte imageUserAdjust;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 50)]
        public sbyte[] imageUserAdjustName;
        public byte textUserAdjust;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 50)]
        public sbyte[] textUserAdjustName;
        public byte colorImgSettingToText;
        public byte cmykImageCorrect;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 50)]
        public sbyte[] deviceLinkProfileName;
    }

    /// <summary>
    /// XYZ_RIVMINIFINISHER_COLORINFO
    /// </summary>
    public struct XYZ_RIVMINIFINISHER_COLORINFO
    {
        public uint densityK;
        public uint densityC;
        public uint densityM;
        public uint densityY;
        public uint densityCT;
    }

    /// <summary>
    /// XYZ_RIVMINIFINISHER_POSITION
    /// </summary>
    public struct XYZ_RIVMINIFINISHER_POSITION
    {
        public uint x;
        public uint y;
    }

    /// <summary>
    /// XYZ_RIVMINIFINISHER_SETINFO_T
    /// </summary>
    public struct XYZ_RIVMINIFINISHER_SETINFO_T
    {
        /// <summary>
        /// The resolutions are unsigned while clearColor is signed, so only clearColor can hold
        /// negative values.
        /// </summary>
        public uint resolutionX;
        public uint resolutionY;
        public int clearColor;
    }
}
