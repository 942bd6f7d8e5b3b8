#region Using
using System;
using System.Collections.Generic;
using System.Linq;

using TalviTec.PPSP.Services;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.PPSP.Foundation.Localizability;
#endregion

namespace TalviTec.PPSP.Framework.Printer
{
    /// <summary>
    /// Information of media size
    /// </summary>
    public class MediaSizeInfo
    {
        /// <summary>
        /// All Sizes
        /// </summary>
        private static MediaSizeInfo[] _mediaSizeTable =
        {
            /*00*/ new MediaSizeInfo {
                // The 0 x 0 entries carry no real size. Because GetMatchSize is tolerance based,
                // any input of 18 or less on both sides matches this first entry and returns
                // 'other'. Direction and PairingSize are left at their default values here.
                Width = 0, Height = 0, 
                Size = CommonInfoEnum.COMM_MEDIA_SIZE.other,
            },

            // Rows 01 to 03 are codes 1 to 3 (A3, A4 LEF, A4 SEF), the numbers the paper-size lists, the
            // job and the n-up/booklet reset use; the numbered rows below count the same way (32 is A3 LEF).
            /*01*/ new MediaSizeInfo {
                Width =  2970, Height =  4200, 
                Size = CommonInfoEnum.COMM_MEDIA_SIZE.SIZE_A3,
                Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF,
                PairingSize = (CommonInfoEnum.COMM_MEDIA_SIZE)32,
            },
            /*02*/ new MediaSizeInfo {
                Width =  2970, Height =  2100, 
                Size = CommonInfoEnum.COMM_MEDIA_SIZE.SIZE_A4_LEF,
                Direction = XYZ_RSC_PAPERSIZE_DIRECTION.LEF,
                PairingSize = CommonInfoEnum.COMM_MEDIA_SIZE.SIZE_A4_SEF,
            },
            /*03*/ new MediaSizeInfo{
                Width =  2100, Height =  2970, 
                Size = CommonInfoEnum.COMM_MEDIA_SIZE.SIZE_A4_SEF,
                Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF,
                PairingSize = CommonInfoEnum.COMM_MEDIA_SIZE.SIZE_A4_LEF,
            },
            /*04*/ new MediaSizeInfo{
                Width =  1480, Height =  2100, 
                Size = CommonInfoEnum.COMM_MEDIA_SIZE.ta5Rotated,
                Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF,
                PairingSize = (CommonInfoEnum.COMM_MEDIA_SIZE)53,
            },
            /*05*/ new MediaSizeInfo {
                Width =  2570, Height =  3640, 
                Size = CommonInfoEnum.COMM_MEDIA_SIZE.b4,
                Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF,
                PairingSize = (CommonInfoEnum.COMM_MEDIA_SIZE)40,
            },
            /*06*/ new MediaSizeInfo {
                Width =  2570, Height =  1820, 
                Size = CommonInfoEnum.COMM_MEDIA_SIZE.b4Rotated,
                Direction = XYZ_RSC_PAPERSIZE_DIRECTION.LEF,
                PairingSize = CommonInfoEnum.COMM_MEDIA_SIZE.b4Rotated270Rotation,
            },
            /*07*/ new MediaSizeInfo {
                Width =  1820, Height =  2570, 
                Size = CommonInfoEnum.COMM_MEDIA_SIZE.b4Rotated270Rotation,
                Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF,
                PairingSize = CommonInfoEnum.COMM_MEDIA_SIZE.b4Rotated,
            },
            /*08*/ new MediaSizeInfo {
                Width =  1280, Height =  1820,
                Size = CommonInfoEnum.COMM_MEDIA_SIZE.b5Invert270Rotation,
                Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF,
                PairingSize = (CommonInfoEnum.COMM_MEDIA_SIZE)105,
            },
            /*09*/ new MediaSizeInfo {
                Width =  1397, Height =  2159, 
                Size = CommonInfoEnum.COMM_MEDIA_SIZE.b5Rotated,
                Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF,
            },
            /*10*/ new MediaSizeInfo {
                Width =  2540, Height =  2032, 
                Size = CommonInfoEnum.COMM_MEDIA_SIZE.na10x8,
                Direction = XYZ_RSC_PAPERSIZE_DIRECTION.LEF,
                PairingSize = CommonInfoEnum.COMM_MEDIA_SIZE.na8x10Rotated90Rotation,
            },
            /*11*/ new MediaSizeInfo {
                Width =  2032, Height =  2540, 
                Size = CommonInfoEnum.COMM_MEDIA_SIZE.na8x10Rotated90Rotation,
                Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF,
                PairingSize = CommonInfoEnum.COMM_MEDIA_SIZE.na10x8,
            },
            /*12*/ new MediaSizeInfo {
                Width =  2794, Height =  2159, 
                Size = CommonInfoEnum.COMM_MEDIA_SIZE.naLetter,
                Direction = XYZ_RSC_PAPERSIZE_DIRECTION.LEF,
                PairingSize = CommonInfoEnum.COMM_MEDIA_SIZE.naLetterRotated,
            },
            /*13*/ new MediaSizeInfo {
                Width =  2159, Height =  2794, 
                Size = CommonInfoEnum.COMM_MEDIA_SIZE.naLetterRotated,
                Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF,
                PairingSize = CommonInfoEnum.COMM_MEDIA_SIZE.naLetter,
            },
            /*14*/ new MediaSizeInfo {
                Width =  2159, Height =  3302, 
                Size = CommonInfoEnum.COMM_MEDIA_SIZE.naIndexCard5x8,
                Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF,
                PairingSize = (CommonInfoEnum.COMM_MEDIA_SIZE)74,
            },
            /*15*/ new MediaSizeInfo {
                Width =  2159, Height =  3556, 
                Size = CommonInfoEnum.COMM_MEDIA_SIZE.naIndexCard8x5RotatedMillimeter,
                Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF,
                PairingSize = (CommonInfoEnum.COMM_MEDIA_SIZE)75,
            },
            /*16*/ new MediaSizeInfo {
                Width =  2794, Height =  4318, 
                Size = CommonInfoEnum.COMM_MEDIA_SIZE.naGovernmentLetter,
                Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF,
                PairingSize = (CommonInfoEnum.COMM_MEDIA_SIZE)41,
            },
            /*17*/ new MediaSizeInfo {
                Width =  3048, Height =  4572, 
                Size = CommonInfoEnum.COMM_MEDIA_SIZE.naLedger,
                Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF,
            },
            /*18*/ new MediaSizeInfo {
                Width =  3200, Height =  4500, 
                Size = CommonInfoEnum.COMM_MEDIA_SIZE.naCSheet,
                Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF,
            },
            /*19*/ new MediaSizeInfo {
                Width =  1000, Height =  1480, 
                Size = CommonInfoEnum.COMM_MEDIA_SIZE.naIndexCardSize4x6,
                Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF,
                PairingSize = (CommonInfoEnum.COMM_MEDIA_SIZE)90,
            },
            /*20*/ new MediaSizeInfo {
                Width =  2000, Height =  1480, 
                Size = (CommonInfoEnum.COMM_MEDIA_SIZE)21,
                Direction = XYZ_RSC_PAPERSIZE_DIRECTION.LEF,
                PairingSize = (CommonInfoEnum.COMM_MEDIA_SIZE)22,
            },
            /*21*/ new MediaSizeInfo {
                Width =  1480, Height =  2000, 
                Size = (CommonInfoEnum.COMM_MEDIA_SIZE)22,
                Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF,
                PairingSize = (CommonInfoEnum.COMM_MEDIA_SIZE)21,
            },
            /*22*/ new MediaSizeInfo {
                Width =  2960, Height =  2000, 
                Size = (CommonInfoEnum.COMM_MEDIA_SIZE)23,
                Direction = XYZ_RSC_PAPERSIZE_DIRECTION.LEF,
                PairingSize = (CommonInfoEnum.COMM_MEDIA_SIZE)24,
            },
            /*23*/ new MediaSizeInfo {
                Width =  2000, Height =  2960, 
                Size = (CommonInfoEnum.COMM_MEDIA_SIZE)24,
                Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF,
                PairingSize = (CommonInfoEnum.COMM_MEDIA_SIZE)23,
            },
            /*24*/ new MediaSizeInfo {
                Width = 11890, Height = 16820, 
                Size = (CommonInfoEnum.COMM_MEDIA_SIZE)25,
                Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF,
            },
            /*25*/ new MediaSizeInfo {
                Width = 11890, Height =  8410, 
                Size = (CommonInfoEnum.COMM_MEDIA_SIZE)26,
                Direction = XYZ_RSC_PAPERSIZE_DIRECTION.LEF,
                PairingSize = (CommonInfoEnum.COMM_MEDIA_SIZE)27,
            },
            /*26*/ new MediaSizeInfo {
                Width =  8410, Height = 11890, 
                Size = (CommonInfoEnum.COMM_MEDIA_SIZE)27,
                Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF,
                PairingSize = (CommonInfoEnum.COMM_MEDIA_SIZE)26,
            },
            /*27*/ new MediaSizeInfo {
                Width =  8410, Height =  5940, 
                Size = (CommonInfoEnum.COMM_MEDIA_SIZE)28,
                Direction = XYZ_RSC_PAPERSIZE_DIRECTION.LEF,
                PairingSize = (CommonInfoEnum.COMM_MEDIA_SIZE)29,
            },
            /*28*/ new MediaSizeInfo {
                Width =  5940, Height =  8410, 
                Size = (CommonInfoEnum.COMM_MEDIA_SIZE)29,
                Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF,
                PairingSize = (CommonInfoEnum.COMM_MEDIA_SIZE)28,
            },
            /*29*/ new MediaSizeInfo {
                Width =  5940, Height =  4200, 
                Size = (CommonInfoEnum.COMM_MEDIA_SIZE)30,
                Direction = XYZ_RSC_PAPERSIZE_DIRECTION.LEF,
                PairingSize = (CommonInfoEnum.COMM_MEDIA_SIZE)31,
            },
            /*30*/ new MediaSizeInfo {
                Width =  4200, Height =  5940, 
                Size = (CommonInfoEnum.COMM_MEDIA_SIZE)31,
                Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF,
                PairingSize = (CommonInfoEnum.COMM_MEDIA_SIZE)30,
            },
            /*31*/ new MediaSizeInfo {
                Width =  4200, Height =  2970, 
                Size = (CommonInfoEnum.COMM_MEDIA_SIZE)32,
                Direction = XYZ_RSC_PAPERSIZE_DIRECTION.LEF,
                PairingSize = CommonInfoEnum.COMM_MEDIA_SIZE.SIZE_A3,
            },
            /*32*/ new MediaSizeInfo {
                Width = 10300, Height = 14560, 
                Size = (CommonInfoEnum.COMM_MEDIA_SIZE)33,
                Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF,
            },
            /*33*/ new MediaSizeInfo {
                Width = 10300, Height =  7280, 
                Size = (CommonInfoEnum.COMM_MEDIA_SIZE)34,
                Direction = XYZ_RSC_PAPERSIZE_DIRECTION.LEF,
                PairingSize = (CommonInfoEnum.COMM_MEDIA_SIZE)35,
            },
            /*34*/ new MediaSizeInfo {
                Width =  7280, Height = 10300, 
                Size = (CommonInfoEnum.COMM_MEDIA_SIZE)35,
                Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF,
                PairingSize = (CommonInfoEnum.COMM_MEDIA_SIZE)34,
            },
            /*35*/ new MediaSizeInfo {
                Width =  7280, Height =  5150, 
                Size = (CommonInfoEnum.COMM_MEDIA_SIZE)36,
                Direction = XYZ_RSC_PAPERSIZE_DIRECTION.LEF,
                PairingSize = (CommonInfoEnum.COMM_MEDIA_SIZE)37,
            },
            /*36*/ new MediaSizeInfo {
                Width =  5150, Height =  7280, 
                Size = (CommonInfoEnum.COMM_MEDIA_SIZE)37,
                Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF,
                PairingSize = (CommonInfoEnum.COMM_MEDIA_SIZE)36,
            },
            /*37*/ new MediaSizeInfo {
                Width =  5150, Height =  3640, 
                Size = (CommonInfoEnum.COMM_MEDIA_SIZE)38,
                Direction = XYZ_RSC_PAPERSIZE_DIRECTION.LEF,
                PairingSize = (CommonInfoEnum.COMM_MEDIA_SIZE)39,
            },
            /*38*/ new MediaSizeInfo {
                Width =  3640, Height =  5150, 
                Size = (CommonInfoEnum.COMM_MEDIA_SIZE)39,
                Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF,
                PairingSize = (CommonInfoEnum.COMM_MEDIA_SIZE)38,
            },
            /*39*/ new MediaSizeInfo {
                Width =  3640, Height =  2570, 
                Size = (CommonInfoEnum.COMM_MEDIA_SIZE)40,
                Direction = XYZ_RSC_PAPERSIZE_DIRECTION.LEF,
                PairingSize = CommonInfoEnum.COMM_MEDIA_SIZE.b4,
            },
            /*40*/ new MediaSizeInfo {
                Width =  4318, Height =  2794, 
                Size = (CommonInfoEnum.COMM_MEDIA_SIZE)41,
                Direction = XYZ_RSC_PAPERSIZE_DIRECTION.LEF,
                PairingSize = CommonInfoEnum.COMM_MEDIA_SIZE.naGovernmentLetter,
            },
            /*41*/ new MediaSizeInfo {
                Width =  6096, Height =  4572, 
                Size = (CommonInfoEnum.COMM_MEDIA_SIZE)42,
                Direction = XYZ_RSC_PAPERSIZE_DIRECTION.LEF,
                PairingSize = (CommonInfoEnum.COMM_MEDIA_SIZE)43,
            },
            /*42*/ new MediaSizeInfo {
                Width =  4572, Height =  6096, 
                Size = (CommonInfoEnum.COMM_MEDIA_SIZE)43,
                Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF,
                PairingSize = (CommonInfoEnum.COMM_MEDIA_SIZE)42,
            },
            /*43*/ new MediaSizeInfo {
                Width =  9144, Height =  6096, 
                Size = (CommonInfoEnum.COMM_MEDIA_SIZE)44,
                Direction = XYZ_RSC_PAPERSIZE_DIRECTION.LEF,
                PairingSize = (CommonInfoEnum.COMM_MEDIA_SIZE)45,
            },
            /*44*/ new MediaSizeInfo {
                Width =  6096, Height =  9144, 
                Size = (CommonInfoEnum.COMM_MEDIA_SIZE)45,
                Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF,
                PairingSize = (CommonInfoEnum.COMM_MEDIA_SIZE)44,
            },
            /*45*/ new MediaSizeInfo {
                Width = 12190, Height =  9144, 
                Size = (CommonInfoEnum.COMM_MEDIA_SIZE)46,
                Direction = XYZ_RSC_PAPERSIZE_DIRECTION.LEF,
                PairingSize = (CommonInfoEnum.COMM_MEDIA_SIZE)47,
            },
            /*46*/ new MediaSizeInfo {
                Width =  9144, Height = 12190, 
                Size = (CommonInfoEnum.COMM_MEDIA_SIZE)47,
                Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF,
                PairingSize = (CommonInfoEnum.COMM_MEDIA_SIZE)46,
            },
            /*47*/ new MediaSizeInfo {
                Width = 13716, Height = 18288, 
                Size = (CommonInfoEnum.COMM_MEDIA_SIZE)48,
                Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF,
            },
            /*48*/ new MediaSizeInfo {
                Width =  2970, Height =  2100, 
                Size = (CommonInfoEnum.COMM_MEDIA_SIZE)49,
                Direction = XYZ_RSC_PAPERSIZE_DIRECTION.LEF,
            },
            /*49*/ new MediaSizeInfo {
                Width =  2570, Height =  1820, 
                Size = (CommonInfoEnum.COMM_MEDIA_SIZE)50,
                Direction = XYZ_RSC_PAPERSIZE_DIRECTION.LEF,
            },
            /*50*/ new MediaSizeInfo {
                Width =  2100, Height =  1480, 
                Size = (CommonInfoEnum.COMM_MEDIA_SIZE)51,
                Direction = XYZ_RSC_PAPERSIZE_DIRECTION.LEF,
            },
            /*51*/ new MediaSizeInfo {
                Width =  2794, Height =  2159, 
                Size = (CommonInfoEnum.COMM_MEDIA_SIZE)52,
                Direction = XYZ_RSC_PAPERSIZE_DIRECTION.LEF,
            },
            /*52*/ new MediaSizeInfo {
                Width =  2100, Height =  1480, 
                Size = (CommonInfoEnum.COMM_MEDIA_SIZE)53,
                Direction = XYZ_RSC_PAPERSIZE_DIRECTION.LEF,
                PairingSize = CommonInfoEnum.COMM_MEDIA_SIZE.ta5Rotated,
            },
            /*53*/ new MediaSizeInfo {
                Width =  5940, Height =  4200, 
                Size = (CommonInfoEnum.COMM_MEDIA_SIZE)54,
                Direction = XYZ_RSC_PAPERSIZE_DIRECTION.LEF,
            },
            /*54*/ new MediaSizeInfo {
                Width =  5140, Height =  3640, 
                Size = (CommonInfoEnum.COMM_MEDIA_SIZE)55,
                Direction = XYZ_RSC_PAPERSIZE_DIRECTION.LEF,
            },
            /*55*/ new MediaSizeInfo {
                Width =  3280, Height =  4530, 
                Size = (CommonInfoEnum.COMM_MEDIA_SIZE)56,
                Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF,
            },
            /*56*/ new MediaSizeInfo {
                Width =  3302, Height =  4572, 
                Size = (CommonInfoEnum.COMM_MEDIA_SIZE)57,
                Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF,
            },
            /*57*/ new MediaSizeInfo {
                Width =  1620, Height =  1140, 
                Size = (CommonInfoEnum.COMM_MEDIA_SIZE)58,
                Direction = XYZ_RSC_PAPERSIZE_DIRECTION.LEF,
                PairingSize = (CommonInfoEnum.COMM_MEDIA_SIZE)117,
            },
            /*58*/ new MediaSizeInfo {
                Width =  1480, Height =   980, 
                Size = (CommonInfoEnum.COMM_MEDIA_SIZE)59,
                Direction = XYZ_RSC_PAPERSIZE_DIRECTION.LEF,
                PairingSize = (CommonInfoEnum.COMM_MEDIA_SIZE)118,
            },
            /*59*/ new MediaSizeInfo {
                Width =  2350, Height =  1050, 
                Size = (CommonInfoEnum.COMM_MEDIA_SIZE)60,
                Direction = XYZ_RSC_PAPERSIZE_DIRECTION.LEF,
                PairingSize = (CommonInfoEnum.COMM_MEDIA_SIZE)119,
            },
            /*60*/ new MediaSizeInfo {
                Width =  2350, Height =  1200, 
                Size = (CommonInfoEnum.COMM_MEDIA_SIZE)61,
                Direction = XYZ_RSC_PAPERSIZE_DIRECTION.LEF,
                PairingSize = (CommonInfoEnum.COMM_MEDIA_SIZE)68,
            },
            /*61*/ new MediaSizeInfo {
                Width =  1050, Height =  1480, 
                Size = (CommonInfoEnum.COMM_MEDIA_SIZE)62,
                Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF,
                PairingSize = (CommonInfoEnum.COMM_MEDIA_SIZE)85,
            },
            /*62*/ new MediaSizeInfo {
                Width =  3048, Height =  4826, 
                Size = (CommonInfoEnum.COMM_MEDIA_SIZE)63,
                Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF,
            },
            /*63*/ new MediaSizeInfo {
                Width =  3280, Height =  4530, 
                Size = (CommonInfoEnum.COMM_MEDIA_SIZE)64,
                Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF,
            },
            /*64*/ new MediaSizeInfo {
                Width =  3200, Height =  4880, 
                Size = (CommonInfoEnum.COMM_MEDIA_SIZE)65,
                Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF,
            },
            /*65*/ new MediaSizeInfo {
                Width =  6604, Height =  4572, 
                Size = (CommonInfoEnum.COMM_MEDIA_SIZE)66,
                Direction = XYZ_RSC_PAPERSIZE_DIRECTION.LEF,
            },
            /*66*/ new MediaSizeInfo {
                Width =  3302, Height =  4826, 
                Size = (CommonInfoEnum.COMM_MEDIA_SIZE)67,
                Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF,
            },
            /*67*/ new MediaSizeInfo {
                Width =  1200, Height =  2350, 
                Size = (CommonInfoEnum.COMM_MEDIA_SIZE)68,
                Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF,
                PairingSize = (CommonInfoEnum.COMM_MEDIA_SIZE)61,
            },
            /*68*/ new MediaSizeInfo {
                Width =  2290, Height =  3240, 
                Size = (CommonInfoEnum.COMM_MEDIA_SIZE)69,
                Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF,
            },
            /*69*/ new MediaSizeInfo {
                Width =  1620, Height =  2290, 
                Size = (CommonInfoEnum.COMM_MEDIA_SIZE)70,
                Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF,
            },
            /*70*/ new MediaSizeInfo {
                Width =  1480, Height =  1050, 
                Size = (CommonInfoEnum.COMM_MEDIA_SIZE)71,
                Direction = XYZ_RSC_PAPERSIZE_DIRECTION.LEF,
            },
            /*71*/ new MediaSizeInfo {
                Width =  1820, Height =  1280, 
                Size = (CommonInfoEnum.COMM_MEDIA_SIZE)72,
                Direction = XYZ_RSC_PAPERSIZE_DIRECTION.LEF,
            },
            /*72*/ new MediaSizeInfo {
                Width =  3302, Height =  2286, 
                Size = (CommonInfoEnum.COMM_MEDIA_SIZE)73,
                Direction = XYZ_RSC_PAPERSIZE_DIRECTION.LEF,
            },
            /*73*/ new MediaSizeInfo {
                Width =  3302, Height =  2159, 
                Size = (CommonInfoEnum.COMM_MEDIA_SIZE)74,
                Direction = XYZ_RSC_PAPERSIZE_DIRECTION.LEF,
                PairingSize = CommonInfoEnum.COMM_MEDIA_SIZE.naIndexCard5x8,
            },
            /*74*/ new MediaSizeInfo {
                Width =  3556, Height =  2159, 
                Size = (CommonInfoEnum.COMM_MEDIA_SIZE)75,
                Direction = XYZ_RSC_PAPERSIZE_DIRECTION.LEF,
                PairingSize = CommonInfoEnum.COMM_MEDIA_SIZE.naIndexCard8x5RotatedMillimeter,
            },
            /*75*/ new MediaSizeInfo {
                Width =  2670, Height =  3880, 
                Size = (CommonInfoEnum.COMM_MEDIA_SIZE)76,
                Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF,
            },
            /*76*/ new MediaSizeInfo {
                Width =  2670, Height =  1940, 
                Size = (CommonInfoEnum.COMM_MEDIA_SIZE)77,
                Direction = XYZ_RSC_PAPERSIZE_DIRECTION.LEF,
                PairingSize = (CommonInfoEnum.COMM_MEDIA_SIZE)79,
            },
            /*77*/ new MediaSizeInfo {
                Width =  2400, Height =  3320, 
                Size = (CommonInfoEnum.COMM_MEDIA_SIZE)78,
                Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF,
            },
            /*78*/ new MediaSizeInfo {
                Width =  1940, Height =  2670, 
                Size = (CommonInfoEnum.COMM_MEDIA_SIZE)79,
                Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF,
                PairingSize = (CommonInfoEnum.COMM_MEDIA_SIZE)77,
            },
            /*79*/ new MediaSizeInfo {
                Width =  2667, Height =  1842, 
                Size = (CommonInfoEnum.COMM_MEDIA_SIZE)80,
                Direction = XYZ_RSC_PAPERSIZE_DIRECTION.LEF,
            },
            /*80*/ new MediaSizeInfo {
                Width =  1016, Height =  1524, 
                Size = (CommonInfoEnum.COMM_MEDIA_SIZE)81,
                Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF,
            },
            /*81*/ new MediaSizeInfo {
                Width =  2700, Height =  3900, 
                Size = (CommonInfoEnum.COMM_MEDIA_SIZE)82,
                Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF,
            },
            /*82*/ new MediaSizeInfo {
                Width =  1950, Height =  2700, 
                Size = (CommonInfoEnum.COMM_MEDIA_SIZE)83,
                Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF,
                PairingSize = (CommonInfoEnum.COMM_MEDIA_SIZE)84,
            },
            /*83*/ new MediaSizeInfo {
                Width =  2700, Height =  1950, 
                Size = (CommonInfoEnum.COMM_MEDIA_SIZE)84,
                Direction = XYZ_RSC_PAPERSIZE_DIRECTION.LEF,
                PairingSize = (CommonInfoEnum.COMM_MEDIA_SIZE)83,
            },
            /*84*/ new MediaSizeInfo {
                Width =  1480, Height =  1050, 
                Size = (CommonInfoEnum.COMM_MEDIA_SIZE)85,
                Direction = XYZ_RSC_PAPERSIZE_DIRECTION.LEF,
                PairingSize = (CommonInfoEnum.COMM_MEDIA_SIZE)62,
            },
            /*85*/ new MediaSizeInfo {
                Width =  2290, Height =  3240, 
                Size = (CommonInfoEnum.COMM_MEDIA_SIZE)88,
                Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF,
            },
            /*86*/ new MediaSizeInfo {
                Width =  1620, Height =  2290, 
                Size = (CommonInfoEnum.COMM_MEDIA_SIZE)89,
                Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF,
            },
            /*87*/ new MediaSizeInfo {
                Width =  1480, Height =  1000, 
                Size = (CommonInfoEnum.COMM_MEDIA_SIZE)90,
                Direction = XYZ_RSC_PAPERSIZE_DIRECTION.LEF,
                PairingSize = CommonInfoEnum.COMM_MEDIA_SIZE.naIndexCardSize4x6,
            },
            /*88*/ new MediaSizeInfo {
                Width =  1270, Height =  1880, 
                Size = (CommonInfoEnum.COMM_MEDIA_SIZE)100,
                Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF,
            },
            /*89*/ new MediaSizeInfo {
                Width =  1500, Height =  2200, 
                Size = (CommonInfoEnum.COMM_MEDIA_SIZE)101,
                Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF,
            },
            /*90*/ new MediaSizeInfo {
                Width =  1030, Height =  1820, 
                Size = (CommonInfoEnum.COMM_MEDIA_SIZE)102,
                Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF,
            },
            /*91*/ new MediaSizeInfo {
                Width =   910, Height =   550, 
                Size = (CommonInfoEnum.COMM_MEDIA_SIZE)103,
                Direction = XYZ_RSC_PAPERSIZE_DIRECTION.LEF,
            },
            /*92*/ new MediaSizeInfo {
                Width =  6604, Height =  4826, 
                Size = (CommonInfoEnum.COMM_MEDIA_SIZE)104,
                Direction = XYZ_RSC_PAPERSIZE_DIRECTION.LEF,
            },
            /*93*/ new MediaSizeInfo {
                Width =  1820, Height =  1280, 
                Size = (CommonInfoEnum.COMM_MEDIA_SIZE)105,
                Direction = XYZ_RSC_PAPERSIZE_DIRECTION.LEF,
                PairingSize = CommonInfoEnum.COMM_MEDIA_SIZE.b5Invert270Rotation,
            },
            /*94*/ new MediaSizeInfo {
                Width =  2340, Height =  1590, 
                Size = (CommonInfoEnum.COMM_MEDIA_SIZE)106,
                Direction = XYZ_RSC_PAPERSIZE_DIRECTION.LEF,
                PairingSize = (CommonInfoEnum.COMM_MEDIA_SIZE)107,
            },
            /*95*/ new MediaSizeInfo {
                Width =  1590, Height =  2340, 
                Size = (CommonInfoEnum.COMM_MEDIA_SIZE)107,
                Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF,
                PairingSize = (CommonInfoEnum.COMM_MEDIA_SIZE)106,
            },
            /*96*/ new MediaSizeInfo {
                Width =  3180, Height =  2340, 
                Size = (CommonInfoEnum.COMM_MEDIA_SIZE)108,
                Direction = XYZ_RSC_PAPERSIZE_DIRECTION.LEF,
                PairingSize = (CommonInfoEnum.COMM_MEDIA_SIZE)109,
            },
            /*97*/ new MediaSizeInfo {
                Width =  2340, Height =  3180, 
                Size = (CommonInfoEnum.COMM_MEDIA_SIZE)109,
                Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF,
                PairingSize = (CommonInfoEnum.COMM_MEDIA_SIZE)108,
            },
            /*98*/ new MediaSizeInfo {
                Width =  3180, Height =  4690, 
                Size = (CommonInfoEnum.COMM_MEDIA_SIZE)110,
                Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF,
            },
            /*99*/ new MediaSizeInfo {
                Width =  2720, Height =  1970, 
                Size = (CommonInfoEnum.COMM_MEDIA_SIZE)111,
                Direction = XYZ_RSC_PAPERSIZE_DIRECTION.LEF,
                PairingSize = (CommonInfoEnum.COMM_MEDIA_SIZE)112,
            },
            /*100*/ new MediaSizeInfo {
                Width =  1970, Height =  2720, 
                Size = (CommonInfoEnum.COMM_MEDIA_SIZE)112,
                Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF,
                PairingSize = (CommonInfoEnum.COMM_MEDIA_SIZE)111,
            },
            /*101*/ new MediaSizeInfo {
                Width =  2720, Height =  3940, 
                Size = (CommonInfoEnum.COMM_MEDIA_SIZE)113,
                Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF,
            },
            /*102*/ new MediaSizeInfo {
                Width =  2700, Height =  3820, 
                Size = (CommonInfoEnum.COMM_MEDIA_SIZE)114,
                Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF,
            },
            /*103*/ new MediaSizeInfo {
                Width =  2770, Height =  2160, 
                Size = (CommonInfoEnum.COMM_MEDIA_SIZE)115,
                Direction = XYZ_RSC_PAPERSIZE_DIRECTION.LEF,
                PairingSize = (CommonInfoEnum.COMM_MEDIA_SIZE)116,
            },
            /*104*/ new MediaSizeInfo {
                Width =  2160, Height =  2770, 
                Size = (CommonInfoEnum.COMM_MEDIA_SIZE)116,
                Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF,
                PairingSize = (CommonInfoEnum.COMM_MEDIA_SIZE)115,
            },
            /*105*/ new MediaSizeInfo {
                Width =  1140, Height =  1620, 
                Size = (CommonInfoEnum.COMM_MEDIA_SIZE)117,
                Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF,
                PairingSize = (CommonInfoEnum.COMM_MEDIA_SIZE)58,
            },
            /*106*/ new MediaSizeInfo {
                Width =   980, Height =  1480, 
                Size = (CommonInfoEnum.COMM_MEDIA_SIZE)118,
                Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF,
                PairingSize = (CommonInfoEnum.COMM_MEDIA_SIZE)59,
            },
            /*107*/ new MediaSizeInfo {
                Width =  1050, Height =  2350, 
                Size = (CommonInfoEnum.COMM_MEDIA_SIZE)119,
                Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF,
                PairingSize = (CommonInfoEnum.COMM_MEDIA_SIZE)60,
            },
            /*108*/ new MediaSizeInfo {
                Width =  2350, Height =  1200, 
                Size = (CommonInfoEnum.COMM_MEDIA_SIZE)120,
                Direction = XYZ_RSC_PAPERSIZE_DIRECTION.LEF,
                PairingSize = (CommonInfoEnum.COMM_MEDIA_SIZE)121,
            },
            /*109*/ new MediaSizeInfo {
                Width =  1200, Height =  2350, 
                Size = (CommonInfoEnum.COMM_MEDIA_SIZE)121,
                Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF,
                PairingSize = (CommonInfoEnum.COMM_MEDIA_SIZE)120,
            },
            /*110*/ new MediaSizeInfo {
                Width =  4572, Height =  3556, 
                Size = (CommonInfoEnum.COMM_MEDIA_SIZE)122,
                Direction = XYZ_RSC_PAPERSIZE_DIRECTION.LEF,
            },
            /*111*/ new MediaSizeInfo {
                Width =  4572, Height =  3048, 
                Size = (CommonInfoEnum.COMM_MEDIA_SIZE)123,
                Direction = XYZ_RSC_PAPERSIZE_DIRECTION.LEF,
            },
            /*112*/ new MediaSizeInfo {
                Width =  4572, Height =  2794, 
                Size = (CommonInfoEnum.COMM_MEDIA_SIZE)124,
                Direction = XYZ_RSC_PAPERSIZE_DIRECTION.LEF,
            },
            /*113*/ new MediaSizeInfo {
                Width =  3810, Height =  3048, 
                Size = (CommonInfoEnum.COMM_MEDIA_SIZE)125,
                Direction = XYZ_RSC_PAPERSIZE_DIRECTION.LEF,
            },
            /*114*/ new MediaSizeInfo {
                Width =  3810, Height =  2794, 
                Size = (CommonInfoEnum.COMM_MEDIA_SIZE)126,
                Direction = XYZ_RSC_PAPERSIZE_DIRECTION.LEF,
            },
            /*115*/ new MediaSizeInfo {
                Width = 0, Height = 0, 
                Size = (CommonInfoEnum.COMM_MEDIA_SIZE)127,
            },
            // The sheet and the finished size that the imposition editor resets to (LayoutPropsModel's
            // ResetOutputPaperSize and ResetFinishedSize): 297 x 420, and the page image's bounds, which
            // have no size of their own (0 x 0, as 127 above).
            /*116*/ new MediaSizeInfo {
                Width =  2970, Height =  4200, 
                Size = CommonInfoEnum.COMM_MEDIA_SIZE.CS0297X0420,
                Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF,
            },
            /*117*/ new MediaSizeInfo {
                Width = 0, Height = 0, 
                Size = CommonInfoEnum.COMM_MEDIA_SIZE.CS_Screen_image_pg_bounds,
            },
        };

        /// <summary>
        /// Gets the width. [unit: 0.1 mm]
        /// </summary>
        public uint Width { get; private set; }

        /// <summary>
        /// Gets the height. [unit: 0.1 mm]
        /// </summary>
        public uint Height { get; private set; }

        /// <summary>
        /// Gets the size.
        /// </summary>
        public CommonInfoEnum.COMM_MEDIA_SIZE Size { get; private set; }

        /// <summary>
        /// Gets the direction.
        /// </summary>
        public XYZ_RSC_PAPERSIZE_DIRECTION Direction { get; private set; }

        /// <summary>
        /// Gets the PairingSize.
        /// </summary>
        public CommonInfoEnum.COMM_MEDIA_SIZE PairingSize { get; private set; }

        /// <summary>
        /// Gets the name (localized).
        /// </summary>
        public string Name
        {
            // Computed on every read. Nothing is cached here.
            get
            {
                // The text depends on the localization in effect when the property is read, not
                // when the entry was created.
                return Size.GetString();
            }
        }

        /// <summary>
        /// Gets the width. [unit: 1/14400 inch]
        /// </summary>
        public uint Width14400 { get { return Width * 14400 / 254; } }

        /// <summary>
        /// Gets the height. [unit: 1/14400 inch]
        /// </summary>
        public uint Height14400 { get { return Height * 14400 / 254; } }

        /// <summary>
        /// Private constructor
        /// </summary>
        private MediaSizeInfo() { }

        /// <summary>
        /// Gets media size info
        /// </summary>
        /// <param name="size">media size</param>
        /// <returns></returns>
        public static MediaSizeInfo GetInfo(CommonInfoEnum.COMM_MEDIA_SIZE size)
        {
            // Looks up by code only. Codes are expected to be unique in the table. If a code were
            // duplicated, the earlier entry would hide the later one.
            var q = _mediaSizeTable.Where(x => x.Size == size);
            // Returns null for a code that has no entry, so callers must check before using the
            // result.
            return q.FirstOrDefault();
        }

        /// <summary>
        /// Returns a media size that pairs the specified media size.
        /// Returns 'other' if the pairing size is unknown.
        /// </summary>
        /// <param name="size">media size</param>
        /// <returns>pairing media size</returns>
        public static CommonInfoEnum.COMM_MEDIA_SIZE GetPairingSize(CommonInfoEnum.COMM_MEDIA_SIZE size)
        {
            // Same lookup by code as GetInfo.
            var q = _mediaSizeTable.Where(x => x.Size == size);
            // An entry that exists but sets no PairingSize yields the enum's zero value, not a
            // logged miss. So entries without a rotated counterpart (for example naLedger) are not
            // reported by the log line below.
            if (q.FirstOrDefault() != null)
            {
                // Pairs are meant to be mutual: SIZE_A4_LEF names SIZE_A4_SEF and that
                // entry names SIZE_A4_LEF back. When adding an entry, update both sides of a pair.
                return q.FirstOrDefault().PairingSize;
            }
            // Reached only when the code has no table entry at all.
            Logger.Info("{0} is not found.", size);
            // 'other' is also the code of the first table entry, so callers cannot tell an unknown
            // code from a real pairing by the value alone.
            return CommonInfoEnum.COMM_MEDIA_SIZE.other;
        }

        /// <summary>
        /// Gets media size info
        /// </summary>
        /// <param name="width">width (0.1 mm)</param>
        /// <param name="height">height (0.1 mm)</param>
        /// <returns>match media size</returns>
        public static MediaSizeInfo GetMatchSize(int width, int height)
        {
            // 18 units is 1.8 mm, applied separately to width and to height.
            const int allowance = 18; // Tolerance of paper size difference [0.1 mm]
            // Matches on both dimensions at once, so the input must have the same orientation as
            // the entry (for example 2100 x 2970 matches only the portrait entry, never 2970 x
            // 2100). Each side may differ by at most 18 tenths of a millimetre. A uint minus an
            // int is computed as long in C#, so a measured size larger than the entry cannot wrap
            // around to a huge unsigned number.
            var q = _mediaSizeTable.Where(x => Math.Abs(x.Width - width) <= allowance && Math.Abs(x.Height - height) <= allowance);
            // The first entry in table order within tolerance wins, not the nearest one. Several
            // entries share dimensions (2970 x 2100 appears under SIZE_A4_LEF and again further
            // down), so the earlier entry always shadows the later ones. Returns null when nothing
            // is within tolerance.
            return (q.FirstOrDefault());
        }

        /// <summary>
        /// Gets media size info from width14400 and height14400 [1/14400 inch]
        /// </summary>
        /// <param name="width14400">width[1/14400 inch]</param>
        /// <param name="height14400">height[1/14400 inch]</param>
        /// <returns>match media size</returns>
        public static MediaSizeInfo GetMatchSize14400(int width14400,int height14400)
        {
            // Converts 1/14400 inch to 0.1 mm by rounding up rather than truncating. This undoes
            // the truncation in Width14400: 2970 becomes 168377 there, and 168377 * 254 =
            // 42767758, plus 14399 gives 42782157, divided by 14400 gives 2970 again. Plain
            // truncation would give 2969. The product is computed in int, so inputs must stay
            // below about 8454660 (int.MaxValue / 254).
            int width = ((width14400 * 254) + 14399) / 14400;
            // Same round-up conversion as the width, with the same input range.
            int height = ((height14400 * 254) + 14399) / 14400;

            // The rounded values still go through the 18-unit tolerance, so small conversion drift
            // is absorbed there.
            return GetMatchSize(width, height);
        }

        /// <summary>
        /// Gets all sizes.
        /// </summary>
        /// <returns></returns>
        public static IEnumerable<MediaSizeInfo> GetAllSizes()
        {
            // Hands out the table array itself, not a copy, in declaration order. That order is
            // the same order the lookups above rely on for first-match results.
            return _mediaSizeTable;
        }
    }
}
