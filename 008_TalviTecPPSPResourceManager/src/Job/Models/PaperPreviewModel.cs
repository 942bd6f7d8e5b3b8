/*
 * Holds the paper and mark settings shown in a paper preview dialog, filled from a print-service
 * property dictionary. UpdateSource stores the dictionary. When it is non-empty, Inject copies the
 * paper size and pin-hole flag into the public properties, along with each mark group's use
 * setting, positions and same-side flag, plus sizes for registration marks. OnModelPropertyUpdated
 * then tells listeners to reread them. The properties are plain auto-properties, so they keep
 * their last values until the next non-empty update.
 */
namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    using System;
    using TalviTec.PPSP.Foundation.Attrs;
    using TalviTec.PPSP.Framework.Models;
    using TalviTec.PPSP.ResourceManager.Job.Imposition;

    public class PaperPreviewModel : DefaultDialogModel
    {
        /// <summary>
        /// On Model Property Updated.
        /// </summary>
        public event EventHandler OnModelPropertyUpdated;
        /// <summary>
        /// PaperPreviewModel
        /// </summary>
        public PaperPreviewModel() : base() { }

        /// <summary>
        /// Preview Pict
        /// </summary>
        private PrintService.PropDict PreviewPict { get; set; }

        /// <summary>
        /// Is Empty
        /// </summary>
        public bool Empty { get { return PreviewPict == null || PreviewPict.Length == 0; } }

        /// <summary>
        /// Update Source
        /// </summary>
        /// <param name="dict">dictionary</param>
        public void UpdateSource(TalviTec.PPSP.PrintService.PropDict dict)
        {
            // The dictionary is stored before the emptiness test, so a null or zero-length dict
            // leaves Empty true afterwards while the mark properties keep the values from the last
            // non-empty update.
            PreviewPict = dict;
            // Nothing is injected and no event is raised for empty input, so listeners are only
            // notified after the properties have actually been refreshed.
            if (Empty) { return; }

            Inject(PreviewPict);
            // Raised only after every property has been set, so handlers read a complete set of
            // values; skipped when no handler is attached.
            if (OnModelPropertyUpdated != null) { OnModelPropertyUpdated(this, EventArgs.Empty); }
        }

        /// <summary>
        /// Inject
        /// </summary>
        /// <param name="dict">dictionary</param>
        private void Inject(PrintService.PropDict dict)
        {
            // Each call reads one key and converts it to the property's type; the key strings must
            // match the dictionary's names exactly, and the mark keys contain an underscore
            // (RegistMark_HorSize1) that the property names drop.
            PinHole = dict.Get<bool>("PinHole");
            PaperWidthValue = dict.Get<uint>("PaperWidthValue");
            PaperLengthValue = dict.Get<uint>("PaperLengthValue");

            // Registration marks are the only group read with sizes as well as positions; each
            // group reads its use setting, horizontal and vertical values for indexes 1 and 2, and
            // a SameSide1 flag.
            RegistMarkUse = dict.Get<CustomLayoutEnum.MARK_USE>("RegistMarkUse");
            RegistMarkHorSize1 = dict.Get<uint>("RegistMark_HorSize1");
            RegistMarkVerSize1 = dict.Get<uint>("RegistMark_VerSize1");
            RegistMarkHorPos1 = dict.Get<uint>("RegistMark_HorPos1");
            RegistMarkVerPos1 = dict.Get<uint>("RegistMark_VerPos1");
            RegistMarkHorSize2 = dict.Get<uint>("RegistMark_HorSize2");
            RegistMarkVerSize2 = dict.Get<uint>("RegistMark_VerSize2");
            RegistMarkHorPos2 = dict.Get<uint>("RegistMark_HorPos2");
            RegistMarkVerPos2 = dict.Get<uint>("RegistMark_VerPos2");
            RegistMarkSameSide1 = dict.Get<bool>("RegistMark_SameSide1");

            // Tombo marks, verify codes and page numbers follow the same pattern without sizes:
            // use setting, four positions and a SameSide1 flag.
            TomboMarkUse = dict.Get<CustomLayoutEnum.MARK_USE>("TomboMarkUse");
            TomboMarkHorPos1 = dict.Get<uint>("TomboMark_HorPos1");
            TomboMarkVerPos1 = dict.Get<uint>("TomboMark_VerPos1");
            TomboMarkHorPos2 = dict.Get<uint>("TomboMark_HorPos2");
            TomboMarkVerPos2 = dict.Get<uint>("TomboMark_VerPos2");
            TomboMarkSameSide1 = dict.Get<bool>("TomboMark_SameSide1");

            VerifyCodeUse = dict.Get<CustomLayoutEnum.MARK_USE>("VerifyCodeUse");
            VerifyCodeHorPos1 = dict.Get<uint>("VerifyCode_HorPos1");
            VerifyCodeVerPos1 = dict.Get<uint>("VerifyCode_VerPos1");
            VerifyCodeHorPos2 = dict.Get<uint>("VerifyCode_HorPos2");
            VerifyCodeVerPos2 = dict.Get<uint>("VerifyCode_VerPos2");
            VerifyCodeSameSide1 = dict.Get<bool>("VerifyCode_SameSide1");

            PageNumberUse = dict.Get<CustomLayoutEnum.MARK_USE>("PageNumberUse");
            PageNumberHorPos1 = dict.Get<uint>("PageNumber_HorPos1");
            PageNumberVerPos1 = dict.Get<uint>("PageNumber_VerPos1");
            PageNumberHorPos2 = dict.Get<uint>("PageNumber_HorPos2");
            PageNumberVerPos2 = dict.Get<uint>("PageNumber_VerPos2");
            PageNumberSameSide1 = dict.Get<bool>("PageNumber_SameSide1");
        }

        // HOLES
        [DefaultValue(false)]
        public bool PinHole { get; set; }

        // SET_PAPER_SIZE_FOR_CUSTOM
        [DefaultValue(0u)]
        public UInt32 PaperLengthValue { get; set; }
        /// <summary>
        /// PaperWidthValue and PaperLengthValue are unsigned, like the positions and sizes below,
        /// and are read from keys with the same names.
        /// </summary>
        [DefaultValue(0u)]
        public UInt32 PaperWidthValue { get; set; }

        // REGISTRATION
        [DefaultValue(CustomLayoutEnum.MARK_USE.UNUSED)]
        public CustomLayoutEnum.MARK_USE RegistMarkUse { get; set; }
        [DefaultValue(0u)]
        public UInt32 RegistMarkHorSize1 { get; set; }
        [DefaultValue(0u)]
        public UInt32 RegistMarkVerSize1 { get; set; }
        [DefaultValue(0u)]
        public UInt32 RegistMarkHorPos1 { get; set; }
        [DefaultValue(0u)]
        public UInt32 RegistMarkVerPos1 { get; set; }
        [DefaultValue(0u)]
        public UInt32 RegistMarkHorSize2 { get; set; }
        [DefaultValue(0u)]
        public UInt32 RegistMarkVerSize2 { get; set; }
        [DefaultValue(0u)]
        public UInt32 RegistMarkHorPos2 { get; set; }
        [DefaultValue(0u)]
        public UInt32 RegistMarkVerPos2 { get; set; }
        /// <summary>
        /// The SameSide1 flags and PinHole are the only bool properties; each SameSide1 flag
        /// declares a default of true, while every numeric value declares 0.
        /// </summary>
        [DefaultValue(true)]
        public bool RegistMarkSameSide1 { get; set; }

        // TOMBO
        [DefaultValue(CustomLayoutEnum.MARK_USE.UNUSED)]
        public CustomLayoutEnum.MARK_USE TomboMarkUse { get; set; }
        [DefaultValue(0u)]
        public UInt32 TomboMarkHorPos1 { get; set; }
        [DefaultValue(0u)]
        public UInt32 TomboMarkVerPos1 { get; set; }
        [DefaultValue(0u)]
        public UInt32 TomboMarkHorPos2 { get; set; }
        [DefaultValue(0u)]
        public UInt32 TomboMarkVerPos2 { get; set; }
        [DefaultValue(true)]
        public bool TomboMarkSameSide1 { get; set; }

        // VERIFY CODE
        [DefaultValue(CustomLayoutEnum.MARK_USE.UNUSED)]
        public CustomLayoutEnum.MARK_USE VerifyCodeUse { get; set; }
        [DefaultValue(0u)]
        public UInt32 VerifyCodeHorPos1 { get; set; }
        [DefaultValue(0u)]
        public UInt32 VerifyCodeVerPos1 { get; set; }
        [DefaultValue(0u)]
        public UInt32 VerifyCodeHorPos2 { get; set; }
        [DefaultValue(0u)]
        public UInt32 VerifyCodeVerPos2 { get; set; }
        [DefaultValue(true)]
        public bool VerifyCodeSameSide1 { get; set; }

        // PAGE NUMBER
        [DefaultValue(CustomLayoutEnum.MARK_USE.UNUSED)]
        public CustomLayoutEnum.MARK_USE PageNumberUse { get; set; }
        [DefaultValue(0u)]
        public UInt32 PageNumberHorPos1 { get; set; }
        [DefaultValue(0u)]
        public UInt32 PageNumberVerPos1 { get; set; }
        [DefaultValue(0u)]
        public UInt32 PageNumberHorPos2 { get; set; }
        [DefaultValue(0u)]
        public UInt32 PageNumberVerPos2 { get; set; }
        [DefaultValue(true)]
        public bool PageNumberSameSide1 { get; set; }
    }
}
