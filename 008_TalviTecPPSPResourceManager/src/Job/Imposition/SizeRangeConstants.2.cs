/*
 * Fixed input bounds for imposition sizes as integer constants in the unit named on the class.
 * Each nested struct groups the Min, Max and, where present, Max_EX and Default of one kind of
 * value. Margins and blank space are non-negative. Layout adjustments and creep offsets are signed
 * and symmetric about zero. Paper and finished sizes share the same Max and Max_EX, but finished
 * sizes allow a smaller Min.
 */
namespace TalviTec.PPSP.ResourceManager.Job.Imposition
{
    /// <summary>
    /// Define Constants.
    /// Units: 1/600 inch
    /// </summary>
    public class SizeRangeConstants
    {
        /// <summary>
        /// Define the value for calclating number of sheets.
        /// </summary>
        public const int ReferenceSizeOfCalclatingNumberOfSheets = 80;

        /// <summary>
        /// Define the default index of SheetSize for Default Imposition.
        /// It corresponds to the first value of dictionary of SheetSizeTypeModel for Default Imposition.
        /// </summary>
        public const int DefaultSheetSizeOfDefaultImposition = 0;

        #region "Range Structure"
        /// <summary>
        /// RepeatMargin and BlankSpace have identical bounds.
        /// </summary>
        public struct RepeatMargin
        {
            public const int Min = 0;                   // 0mm
            public const int Max = 276661;              // 120mm
        }

        public struct BlankSpace
        {
            public const int Min = 0;                   // 0mm
            public const int Max = 276661;              // 120mm
        }

        /// <summary>
        /// Symmetric bounds allow a shift of the same size in either direction; CreepOffset uses
        /// the same range.
        /// </summary>
        public struct LayoutAdjust
        {
            public const int Min = -276661;             // -120mm
            public const int Max = 276661;              // 120mm
        }

        public struct CreepOffset
        {
            public const int Min = -276661;             // -120mm
            public const int Max = 276661;              // 120mm
        }

        public struct PaperSizeWidth
        {
            public const int Min = 55559;               // 24mm
            /// <summary>
            /// Max_EX is a second, larger upper bound beside Max; the callers choose which one
            /// applies.
            /// </summary>
            public const int Max = 374400;              // サイズ範囲外 1625mm
            public const int Max_EX = 680315;           // 1295mm
            /// <summary>
            /// Same value as FinishedSizeHeight.Default.
            /// </summary>
            public const int Default = 168378;          // Portrait Default: 210mm, Landscape Default: 297mm
        }

        public struct PaperSizeHeight
        {
            public const int Min = 55559;               // 24mm
            public const int Max = 374400;              // サイズ範囲外 1625mm
            public const int Max_EX = 680315;           // 1295mm
            public const int Default = 238110;          // Portrait Default: 297mm, Land scape Default: 210mm
        }

        public struct FinishedSizeWidth
        {
            public const int Min = 5669;                // 2mm
            public const int Max = 374400;              // サイズ範囲外 1625mm
            public const int Max_EX = 680315;           // 1295mm
            /// <summary>
            /// Lies between Min and Max, as every Default in this class does.
            /// </summary>
            public const int Default = 119055;          // Portrait Default: 147.5mm, Landscape Default:105mm
        }

        public struct FinishedSizeHeight
        {
            public const int Min = 5669;                // 2mm
            public const int Max = 374400;              // サイズ範囲外 1625mm
            public const int Max_EX = 680315;               // 1295mm
            public const int Default = 168378;          // Portrait Default: 210mm, Landscape Default:147.5mm
        }

        /// <summary>
        /// Custom sizes define Min, Max and Default only, with no Max_EX.
        /// </summary>
        public struct CustomSizeWidth
        {
            public const int Min = 86400;               // 360mm
            public const int Max = 309600;             // 1290mm
            public const int Default = 259200;          // 1080mm
        }

        public struct CustomSizeHeight
        {
            public const int Min = 57600;              // 240mm
            public const int Max = 504000;              // 2100mm
            public const int Default = 172800;          // 720mm
        }
        #endregion
    }
}
