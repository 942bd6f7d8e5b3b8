/*
 * Fixed unsigned codes for file-stream results, calibration chart types and paper-size kinds.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.IO.IsolatedStorage;
using System.Windows;
using TalviTec.PPSP.Data;
using TalviTec.PPSP.Framework;

namespace TalviTec.PPSP.Framework
{
    /// <summary>
	/// CEP GMIO File Stream Exception
	/// </summary>
    public enum CEP_FSTREAM_EXCEPTION : uint
	{
		/// <summary>
		/// OK is 0, so a default value reads as success.
		/// </summary>
		OK							= 0,
		ERROR						= 1,
		UACCESSEXCEPTION			= 2,
		EXCEPTION					= 3,
		NOTEXIST					= 4
	}

    /// <summary>
    /// キャリブレーションパターンサイズ
    /// </summary>
    public enum CEP_CALIB_MESCHART : uint
    {
        /// <summary>
        /// Numbering starts at 1, so a default value of 0 matches no member.
        /// </summary>
        TYPE_105 = 1,
        TYPE_100 = 2,
        TYPE_252 = 3,
        TYPE_288 = 4
    }
}

namespace TalviTec.PPSP.Framework.Printer.Models
{
    public enum XYZ_RSC_PAPERSIZE_TYPE : uint
    {
        /// <remarks />
        PREDEFINE = 0,

        /// <remarks />
        USERDEFINE = 1,
    }
}
