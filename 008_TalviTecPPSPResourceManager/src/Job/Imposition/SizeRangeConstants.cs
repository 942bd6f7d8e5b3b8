namespace TalviTec.PPSP.ResourceManager.Job.Imposition
{
    /// <summary>
    /// Limits and defaults for imposition sizes and offsets, all in the same integer unit.
    /// </summary>
    public class SizeRangeConstants
    {
        public const int ReferenceSizeOfCalclatingNumberOfSheets = 80;
        public const int DefaultSheetSizeOfDefaultImposition = 0;

        /// <summary>
        /// Plain offsets and margins allow only 0 to 276661. The "Ex", creep, layout and tombo
        /// variants also allow the same range below zero.
        /// </summary>
        public struct BarcodeCutMarkOffset { public const int Min = 0; public const int Max = 276661; }
        public struct BlankSpace { public const int Min = 0; public const int Max = 276661; }
        public struct BlankSpaceEx { public const int Min = -276661; public const int Max = 276661; }
        public struct CreepOffset { public const int Min = -276661; public const int Max = 276661; }

        /// <summary>
        /// The HOUX and RISR_DISN variants share the same minimum but have different maximums.
        /// Custom finished sizes default to the minimum height of 43200.
        /// </summary>
        public struct CustomFinishedSizeHeight_HOUX { public const int Min = 43200; public const int Max = 439200; public const int Default = 43200; }
        public struct CustomFinishedSizeHeight_RISR_DISN { public const int Min = 43200; public const int Max = 504000; public const int Default = 43200; }
        public struct CustomFinishedSizeWidth_HOUX { public const int Min = 43200; public const int Max = 280800; public const int Default = 64800; }
        public struct CustomFinishedSizeWidth_RISR_DISN { public const int Min = 43200; public const int Max = 309600; public const int Default = 64800; }

        public struct CustomSizeHeight_HOUX { public const int Min = 43200; public const int Max = 439200; public const int Default = 172800; }
        /// <summary>
        /// The custom paper minimums are above the finished minimums for every variant but HOUX
        /// height, where both are 43200.
        /// </summary>
        public struct CustomSizeHeight_RISR_DISN { public const int Min = 57600; public const int Max = 504000; public const int Default = 172800; }
        public struct CustomSizeWidth_HOUX { public const int Min = 93600; public const int Max = 280800; public const int Default = 259200; }
        public struct CustomSizeWidth_RISR_DISN { public const int Min = 86400; public const int Max = 309600; public const int Default = 259200; }

        public struct CutMarkSize { public const int Min = 2835; public const int Max = 11339; }
        /// <summary>
        /// Max_EX is 680315 for both height and width, which lifts the cap well past the standard
        /// Max.
        /// </summary>
        public struct FinishedSizeHeight { public const int Min = 5669; public const int Max = 374400; public const int Max_EX = 680315; public const int Default = 168378; }
        public struct FinishedSizeWidth { public const int Min = 5669; public const int Max = 187200; public const int Max_EX = 680315; public const int Default = 119055; }
        public struct LayoutAdjust { public const int Min = -276661; public const int Max = 276661; }

        /// <summary>
        /// The default paper size is larger than the default finished size in both directions:
        /// 238110 against 168378 high, and 168378 against 119055 wide.
        /// </summary>
        public struct PaperSizeHeight { public const int Min = 83905; public const int Max = 374400; public const int Max_EX = 680315; public const int Default = 238110; }
        public struct PaperSizeWidth { public const int Min = 55559; public const int Max = 187200; public const int Max_EX = 680315; public const int Default = 168378; }
        public struct RepeatMargin { public const int Min = 0; public const int Max = 276661; }
        public struct TomboMarkOffset { public const int Min = -276661; public const int Max = 276661; }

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
    }
}
