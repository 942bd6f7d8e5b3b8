/*
 * Holds a fixed table of paper size codes with their width and height in tenths of a millimetre,
 * built once by the static constructor. Callers either go from a code to its entry with GetInfo,
 * or from measured dimensions to the first entry within a fixed tolerance with GetMatchSize.
 * GetMatchSize14400 first converts values given in 1/14400 inch into table units, and
 * Width14400/Height14400 convert the other way. Instances cannot be created outside the class, so
 * the table is the only source of MediaSizeInfo objects. Its order decides which entry wins when
 * several codes share the same or nearly the same dimensions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Foundation.Localizability;

namespace TalviTec.PPSP.Framework.Printer
{
    public class MediaSizeInfo
    {
        /// <summary>
        /// Width in tenths of a millimetre: the conversion in Width14400 multiplies by 14400/254,
        /// and 254 of these units make one inch. Entries are stored as listed, so Width can be
        /// larger than Height for landscape codes.
        /// </summary>
        public uint Width { get; private set; }

        /// <summary>
        /// Same unit as Width. Matching never swaps the two axes, so 2970x2100 and 2100x2970 are
        /// different entries.
        /// </summary>
        public uint Height { get; private set; }

        /// <summary>
        /// Code this entry describes, and the key GetInfo searches on.
        /// </summary>
        public CommonInfoEnum.COMM_MEDIA_SIZE Size { get; private set; }

        /// <summary>
        /// Display text is produced from Size on every read and is not stored.
        /// </summary>
        public string Name { get { return EnumUtility.GetString(Size); } }

        /// <summary>
        /// 既定単位(14400分の1インチ)で表記されたサイズ
        /// </summary>
        public uint Width14400 { get { return Width * 14400 / 254; } }

        /// <summary>
        /// 既定単位(14400分の1インチ)で表記されたサイズ
        /// </summary>
        public uint Height14400 { get { return Height * 14400 / 254; } }

        /// <summary>
        /// 指定のCOMM_MEDIA_SIZEに対応したサイズ情報を返します
        /// </summary>
        /// <param name="size"></param>
        /// <returns></returns>
        public static MediaSizeInfo GetInfo(CommonInfoEnum.COMM_MEDIA_SIZE size)
        {
            // Linear scan of the static table, compared on the Size code only.
            var result = from msize in _mediaSizeTable
                         where msize.Size == size
                         select msize;

            // Returns null when the code has no entry. Each code is listed once, so at most one
            // entry can match.
            return result.FirstOrDefault();
        }

        /// <summary>
        /// 指定の横、縦サイズに最も適切なサイズ情報を返します
        /// </summary>
        /// <param name="width"></param>
        /// <param name="height"></param>
        /// <returns></returns>
        public static MediaSizeInfo GetMatchSize(int width, int height)
        {
            // 18 table units is 1.8 mm. It applies separately to each axis and includes its
            // bounds, so a difference of exactly 18 still matches.
            int allowance = 18;  //誤差の許容範囲(アバウト)

            // uint minus int is evaluated as long in C#, so a measured value larger than the table
            // value gives a negative difference rather than a wrapped uint. Both axes must fall
            // within the allowance, and width is only compared with Width, so a rotated sheet only
            // matches its rotated entry.
            var result = from msize in _mediaSizeTable
                         where Math.Abs(msize.Width - width) <= allowance && Math.Abs(msize.Height - height) <= allowance
                         select msize;

            // Returns the first match in table order, not the closest, or null if none is within
            // range. For example, 2710x1960 is within 10 units of both OTHER_195_27 (2700x1950)
            // and OTHER_272_194 (2720x1970), and the earlier OTHER_195_27 is returned. Entries
            // with identical dimensions are never returned here when an earlier entry has the same
            // size, such as OTHER after A3_YOKO or OTHER4 after OTHER2.
            return result.FirstOrDefault();
        }

        /// <summary>
        /// 指定の横、縦サイズに最も適切なサイズ情報を返します
        /// </summary>
        /// <param name="width14400"></param>
        /// <param name="height14400"></param>
        /// <returns></returns>
        public static MediaSizeInfo GetMatchSize14400(int width14400, int height14400)
        {
            // (x * 254 + 14399) / 14400 rounds up for non-negative x. For example, 168377 gives
            // 42767758 + 14399 = 42782157, and / 14400 = 2970, so Width14400 of the 2970 entry
            // converts back to 2970. The int product x * 254 only fits while x stays below roughly
            // 8,454,600.
            return GetMatchSize((width14400 * 254 + 14399) / 14400, (height14400 * 254 + 14399) / 14400);
        }

        /// <summary>
        /// Gives the shared table itself in declared order, the same order the lookups scan.
        /// </summary>
        public static IEnumerable<MediaSizeInfo> GetAllSizes()
        {
            return _mediaSizeTable;
        }

        /// <summary>
        /// Private, so only the table built in this class creates instances, and the private
        /// setters can only be set there.
        /// </summary>
        private MediaSizeInfo()
        {
        }

        /// <summary>
        /// Single shared table behind every lookup. It is never reassigned after the static
        /// constructor runs.
        /// </summary>
        static MediaSizeInfo[] _mediaSizeTable;

        /// <summary>
        /// Runs once, before the first access to any static member, so the lookups always see a
        /// filled table.
        /// </summary>
        static MediaSizeInfo()
        {
            // Order matters: GetMatchSize returns the first entry within tolerance, so moving a
            // row can change which code a measured size resolves to.
            _mediaSizeTable = new MediaSizeInfo[]
            {
                new MediaSizeInfo { Width = 2970, Height = 4200, Size = CommonInfoEnum.COMM_MEDIA_SIZE.A3 },
                new MediaSizeInfo { Width = 2970, Height = 2100, Size = CommonInfoEnum.COMM_MEDIA_SIZE.A3_YOKO },
                new MediaSizeInfo { Width = 2100, Height = 2970, Size = CommonInfoEnum.COMM_MEDIA_SIZE.A3_TATE},
                new MediaSizeInfo { Width = 1480, Height = 2100, Size = CommonInfoEnum.COMM_MEDIA_SIZE.A3_TATE_SHIT},

                new MediaSizeInfo { Width = 2570, Height = 3640, Size = CommonInfoEnum.COMM_MEDIA_SIZE.A4},
                new MediaSizeInfo { Width = 2570, Height = 1820, Size = CommonInfoEnum.COMM_MEDIA_SIZE.A4_YOKO},
                new MediaSizeInfo { Width = 1820, Height = 2570, Size = CommonInfoEnum.COMM_MEDIA_SIZE.A4_TATE},
                new MediaSizeInfo { Width = 1280, Height = 1820, Size = CommonInfoEnum.COMM_MEDIA_SIZE.A4_TATE_SHIT},

                new MediaSizeInfo { Width = 1397, Height = 2159, Size = CommonInfoEnum.COMM_MEDIA_SIZE.LETTER},
                new MediaSizeInfo { Width = 2540, Height = 2032, Size = CommonInfoEnum.COMM_MEDIA_SIZE.LETTER_YOKO},
                new MediaSizeInfo { Width = 2032, Height = 2540, Size = CommonInfoEnum.COMM_MEDIA_SIZE.LETTER_TATE},
                new MediaSizeInfo { Width = 2794, Height = 2159, Size = CommonInfoEnum.COMM_MEDIA_SIZE.LEGAL},

                new MediaSizeInfo { Width = 2159, Height = 2794, Size = CommonInfoEnum.COMM_MEDIA_SIZE.LEGAL_TATE},
                new MediaSizeInfo { Width = 2159, Height = 3302, Size = CommonInfoEnum.COMM_MEDIA_SIZE.FOOLSCAP},
                new MediaSizeInfo { Width = 2159, Height = 3556, Size = CommonInfoEnum.COMM_MEDIA_SIZE.LEGAL14},
                new MediaSizeInfo { Width = 2794, Height = 4318, Size = CommonInfoEnum.COMM_MEDIA_SIZE.TABLO},
                new MediaSizeInfo { Width = 3048, Height = 4572, Size = CommonInfoEnum.COMM_MEDIA_SIZE.ANSI_C},
                new MediaSizeInfo { Width = 3200, Height = 4500, Size = CommonInfoEnum.COMM_MEDIA_SIZE.C3_ENVELOPE},

                new MediaSizeInfo { Width = 1000, Height = 1480, Size = CommonInfoEnum.COMM_MEDIA_SIZE.C5_ENVELOPE},
                new MediaSizeInfo { Width = 2000, Height = 1480, Size = CommonInfoEnum.COMM_MEDIA_SIZE.C5_ENVELOPE_YOKO},
                new MediaSizeInfo { Width = 1480, Height = 2000, Size = CommonInfoEnum.COMM_MEDIA_SIZE.C5_ENVELOPE_TATE},
                new MediaSizeInfo { Width = 2960, Height = 2000, Size = CommonInfoEnum.COMM_MEDIA_SIZE.C5_ENVELOPE_YOKO_SHIT},
                new MediaSizeInfo { Width = 2000, Height = 2960, Size = CommonInfoEnum.COMM_MEDIA_SIZE.C5_ENVELOPE_TATE_SHIT},
                new MediaSizeInfo { Width = 11890, Height = 16820, Size = CommonInfoEnum.COMM_MEDIA_SIZE.A3_OVERSIZE},
                new MediaSizeInfo { Width = 11890, Height = 8410, Size = CommonInfoEnum.COMM_MEDIA_SIZE.A3_OVERSIZE_YOKO},
                new MediaSizeInfo { Width = 8410, Height = 11890, Size = CommonInfoEnum.COMM_MEDIA_SIZE.A3_OVERSIZE_TATE},
                new MediaSizeInfo { Width = 8410, Height = 5940, Size = CommonInfoEnum.COMM_MEDIA_SIZE.A3_OVERSIZE_YOKO_SHIT},
                new MediaSizeInfo { Width = 5940, Height = 8410, Size = CommonInfoEnum.COMM_MEDIA_SIZE.A3_OVERSIZE_TATE_SHIT},
                new MediaSizeInfo { Width = 5940, Height = 4200, Size = CommonInfoEnum.COMM_MEDIA_SIZE.A4_OVERSIZE},
                new MediaSizeInfo { Width = 4200, Height = 5940, Size = CommonInfoEnum.COMM_MEDIA_SIZE.A4_OVERSIZE_TATE},
                new MediaSizeInfo { Width = 4200, Height = 2970, Size = CommonInfoEnum.COMM_MEDIA_SIZE.A4_OVERSIZE_TATE_SHIT},
                new MediaSizeInfo { Width = 10300, Height = 14560, Size = CommonInfoEnum.COMM_MEDIA_SIZE.B4_OVERSIZE},
                new MediaSizeInfo { Width = 10300, Height = 7280, Size = CommonInfoEnum.COMM_MEDIA_SIZE.B4_OVERSIZE_YOKO},
                new MediaSizeInfo { Width = 7280, Height = 10300, Size = CommonInfoEnum.COMM_MEDIA_SIZE.B4_OVERSIZE_TATE},
                new MediaSizeInfo { Width = 7280, Height = 5150, Size = CommonInfoEnum.COMM_MEDIA_SIZE.B4_OVERSIZE_YOKO_SHIT},
                new MediaSizeInfo { Width = 5150, Height = 7280, Size = CommonInfoEnum.COMM_MEDIA_SIZE.B4_OVERSIZE_TATE_SHIT},
                new MediaSizeInfo { Width = 5150, Height = 3640, Size = CommonInfoEnum.COMM_MEDIA_SIZE.B5_OVERSIZE},
                new MediaSizeInfo { Width = 3640, Height = 5150, Size = CommonInfoEnum.COMM_MEDIA_SIZE.B5_OVERSIZE_KATSU},
                new MediaSizeInfo { Width = 3640, Height = 2570, Size = CommonInfoEnum.COMM_MEDIA_SIZE.B5_OVERSIZE_TATE_SHIT},
                new MediaSizeInfo { Width = 4318, Height = 2794, Size = CommonInfoEnum.COMM_MEDIA_SIZE.LEDGER_OVERSIZE},
                new MediaSizeInfo { Width = 6096, Height = 4572, Size = CommonInfoEnum.COMM_MEDIA_SIZE.LEDGER_OVERSIZE_12INCH_RULER},
                new MediaSizeInfo { Width = 4572, Height = 6096, Size = CommonInfoEnum.COMM_MEDIA_SIZE.LEDGER_OVERSIZE_12INCH_RULER_12INCH_TATE},
                new MediaSizeInfo { Width = 9144, Height = 6096, Size = CommonInfoEnum.COMM_MEDIA_SIZE.OTHER90B},
                new MediaSizeInfo { Width = 6096, Height = 9144, Size = CommonInfoEnum.COMM_MEDIA_SIZE.OTHER90TB},
                new MediaSizeInfo { Width = 12190, Height = 9144, Size = CommonInfoEnum.COMM_MEDIA_SIZE.OTHER90_OVERSIZE},
                new MediaSizeInfo { Width = 9144, Height = 12190, Size = CommonInfoEnum.COMM_MEDIA_SIZE.OTHER90B_OVERSIZE},
                new MediaSizeInfo { Width = 13716, Height = 18288, Size = CommonInfoEnum.COMM_MEDIA_SIZE.OTHER90T_OVERSIZE},
                new MediaSizeInfo { Width = 2970, Height = 2100, Size = CommonInfoEnum.COMM_MEDIA_SIZE.OTHER},//DAI
                new MediaSizeInfo { Width = 2570, Height = 1820, Size = CommonInfoEnum.COMM_MEDIA_SIZE.OTHER1},//HAN
                new MediaSizeInfo { Width = 2100, Height = 1480, Size = CommonInfoEnum.COMM_MEDIA_SIZE.OTHER2}, //SHO
                new MediaSizeInfo { Width = 2794, Height = 2159, Size = CommonInfoEnum.COMM_MEDIA_SIZE.OTHER3}, //SHO
                new MediaSizeInfo { Width = 2100, Height = 1480, Size = CommonInfoEnum.COMM_MEDIA_SIZE.OTHER4},  //KR
                new MediaSizeInfo { Width = 5940, Height = 4200, Size = CommonInfoEnum.COMM_MEDIA_SIZE.OTHER5},  //HC
                new MediaSizeInfo { Width = 5140, Height = 3640, Size = CommonInfoEnum.COMM_MEDIA_SIZE.OTHER6},  //HCH
                new MediaSizeInfo { Width = 3280, Height = 4530, Size = CommonInfoEnum.COMM_MEDIA_SIZE.OTHER7},  //HD
                new MediaSizeInfo { Width = 3302, Height = 4572, Size = CommonInfoEnum.COMM_MEDIA_SIZE.OTHER7I},
                new MediaSizeInfo { Width = 1620, Height = 1140, Size = CommonInfoEnum.COMM_MEDIA_SIZE.OTHER8_10},
                new MediaSizeInfo { Width = 1480, Height = 980, Size = CommonInfoEnum.COMM_MEDIA_SIZE.OTHER8I},
                new MediaSizeInfo { Width = 2350, Height = 1050, Size = CommonInfoEnum.COMM_MEDIA_SIZE.OTHER8_10_HAN},
                new MediaSizeInfo { Width = 2350, Height = 1200, Size = CommonInfoEnum.COMM_MEDIA_SIZE.OTHER8_10_3HAN},
                new MediaSizeInfo { Width = 1050, Height = 1480, Size = CommonInfoEnum.COMM_MEDIA_SIZE.OTHER8_10_HAN_KATSU},
                new MediaSizeInfo { Width = 3048, Height = 4826, Size = CommonInfoEnum.COMM_MEDIA_SIZE.OTHER16K2},
                new MediaSizeInfo { Width = 3280, Height = 4530, Size = CommonInfoEnum.COMM_MEDIA_SIZE.OTHER16K3},
                new MediaSizeInfo { Width = 3200, Height = 4880, Size = CommonInfoEnum.COMM_MEDIA_SIZE.OTHER16K4},
                new MediaSizeInfo { Width = 6604, Height = 4572, Size = CommonInfoEnum.COMM_MEDIA_SIZE.OTHER16K_13_169},
                new MediaSizeInfo { Width = 3302, Height = 4826, Size = CommonInfoEnum.COMM_MEDIA_SIZE.OTHER16K_13_169_KATSU},
                new MediaSizeInfo { Width = 1200, Height = 2350, Size = CommonInfoEnum.COMM_MEDIA_SIZE.OTHER_1_2_1},
                new MediaSizeInfo { Width = 2290, Height = 3240, Size = CommonInfoEnum.COMM_MEDIA_SIZE.OTHER_229_324},
                new MediaSizeInfo { Width = 1620, Height = 2290, Size = CommonInfoEnum.COMM_MEDIA_SIZE.OTHER_162_229},
                new MediaSizeInfo { Width = 1480, Height = 1050, Size = CommonInfoEnum.COMM_MEDIA_SIZE.OTHER_10_HAN},
                new MediaSizeInfo { Width = 1820, Height = 1280, Size = CommonInfoEnum.COMM_MEDIA_SIZE.OTHER_18_203},
                new MediaSizeInfo { Width = 3302, Height = 2286, Size = CommonInfoEnum.COMM_MEDIA_SIZE.OTHER_13_169},
                new MediaSizeInfo { Width = 3302, Height = 2159, Size = CommonInfoEnum.COMM_MEDIA_SIZE.OTHER_85_13},
                new MediaSizeInfo { Width = 3556, Height = 2159, Size = CommonInfoEnum.COMM_MEDIA_SIZE.OTHER_85_14},
                new MediaSizeInfo { Width = 2670, Height = 3880, Size = CommonInfoEnum.COMM_MEDIA_SIZE.OTHER_267_389},
                new MediaSizeInfo { Width = 2670, Height = 1940, Size = CommonInfoEnum.COMM_MEDIA_SIZE.OTHER_194_267},
                new MediaSizeInfo { Width = 2400, Height = 3320, Size = CommonInfoEnum.COMM_MEDIA_SIZE.OTHER_24_331},
                new MediaSizeInfo { Width = 1940, Height = 2670, Size = CommonInfoEnum.COMM_MEDIA_SIZE.OTHER_194_267_2},
                new MediaSizeInfo { Width = 2667, Height = 1842, Size = CommonInfoEnum.COMM_MEDIA_SIZE.OTHER_184_266},
                new MediaSizeInfo { Width = 1016, Height = 1524, Size = CommonInfoEnum.COMM_MEDIA_SIZE.OTHER_6_4},
                new MediaSizeInfo { Width = 2700, Height = 3900, Size = CommonInfoEnum.COMM_MEDIA_SIZE.OTHER_27_39},
                new MediaSizeInfo { Width = 1950, Height = 2700, Size = CommonInfoEnum.COMM_MEDIA_SIZE.OTHER_195_269},
                new MediaSizeInfo { Width = 2700, Height = 1950, Size = CommonInfoEnum.COMM_MEDIA_SIZE.OTHER_195_27},
                new MediaSizeInfo { Width = 1480, Height = 1050, Size = CommonInfoEnum.COMM_MEDIA_SIZE.OTHER_10_HAN2},
                new MediaSizeInfo { Width = 2290, Height = 3240, Size = CommonInfoEnum.COMM_MEDIA_SIZE.OTHER_21_33},
                new MediaSizeInfo { Width = 1620, Height = 2290, Size = CommonInfoEnum.COMM_MEDIA_SIZE.OTHER_162_227},
                new MediaSizeInfo { Width = 1480, Height = 1000, Size = CommonInfoEnum.COMM_MEDIA_SIZE.OTHER_10_HAN_KATSU},
                new MediaSizeInfo { Width = 1270, Height = 1880, Size = CommonInfoEnum.COMM_MEDIA_SIZE.OTHER_12_53_18_5},
                new MediaSizeInfo { Width = 1500, Height = 2200, Size = CommonInfoEnum.COMM_MEDIA_SIZE.OTHER_15_22},
                new MediaSizeInfo { Width = 1030, Height = 1820, Size = CommonInfoEnum.COMM_MEDIA_SIZE.OTHER_10_18_DAIJUUROKU_14K},
                new MediaSizeInfo { Width = 910, Height = 550, Size = CommonInfoEnum.COMM_MEDIA_SIZE.OTHER_9_55_14K},
                new MediaSizeInfo { Width = 6604, Height = 4826, Size = CommonInfoEnum.COMM_MEDIA_SIZE.OTHER_13902_169_14K},
                new MediaSizeInfo { Width = 1820, Height = 1280, Size = CommonInfoEnum.COMM_MEDIA_SIZE.OTHER_182_128_14K},
                new MediaSizeInfo { Width = 2340, Height = 1590, Size = CommonInfoEnum.COMM_MEDIA_SIZE.OTHER_234_159_ISONO},
                new MediaSizeInfo { Width = 1590, Height = 2340, Size = CommonInfoEnum.COMM_MEDIA_SIZE.OTHER_159_234_ISONO},
                new MediaSizeInfo { Width = 3180, Height = 2340, Size = CommonInfoEnum.COMM_MEDIA_SIZE.OTHER_318_234},
                new MediaSizeInfo { Width = 2340, Height = 3180, Size = CommonInfoEnum.COMM_MEDIA_SIZE.OTHER_234_318},
                new MediaSizeInfo { Width = 3180, Height = 4690, Size = CommonInfoEnum.COMM_MEDIA_SIZE.OTHER_318_469},
                new MediaSizeInfo { Width = 2720, Height = 1970, Size = CommonInfoEnum.COMM_MEDIA_SIZE.OTHER_272_194},
                new MediaSizeInfo { Width = 1970, Height = 2720, Size = CommonInfoEnum.COMM_MEDIA_SIZE.OTHER_194_272},
                new MediaSizeInfo { Width = 2720, Height = 3940, Size = CommonInfoEnum.COMM_MEDIA_SIZE.OTHER_272_394},
                new MediaSizeInfo { Width = 2700, Height = 3820, Size = CommonInfoEnum.COMM_MEDIA_SIZE.OTHER_27_38},
                new MediaSizeInfo { Width = 2770, Height = 2160, Size = CommonInfoEnum.COMM_MEDIA_SIZE.OTHER_272_216},
                new MediaSizeInfo { Width = 2160, Height = 2770, Size = CommonInfoEnum.COMM_MEDIA_SIZE.OTHER_216_272},
                new MediaSizeInfo { Width = 1140, Height = 1620, Size = CommonInfoEnum.COMM_MEDIA_SIZE.OTHER_114_162},
                new MediaSizeInfo { Width = 980, Height = 1480, Size = CommonInfoEnum.COMM_MEDIA_SIZE.OTHER_98_148},
                new MediaSizeInfo { Width = 1050, Height = 2350, Size = CommonInfoEnum.COMM_MEDIA_SIZE.OTHER_105_235},
                new MediaSizeInfo { Width = 1200, Height = 2350, Size = CommonInfoEnum.COMM_MEDIA_SIZE.OTHER_120_235},
                new MediaSizeInfo { Width = 2350, Height = 1200, Size = CommonInfoEnum.COMM_MEDIA_SIZE.OTHER_235_120},

             };
        }
    }
}
