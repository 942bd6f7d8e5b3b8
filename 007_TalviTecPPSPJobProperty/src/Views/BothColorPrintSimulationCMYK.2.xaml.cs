/*
 * Constructor sets up the C, M, Y and K profile text boxes the same way. Each box gets a 64-byte
 * limit and its own ByteInputFilter, which blocks the characters / [ ] ( ) { } < > and is attached
 * to that box's text-changed handling.
 */
using TalviTec.PPSP.Framework;

namespace TalviTec.PPSP.JobProperty.Views
{
    partial class BothColorPrintSimulationCMYK : IJobProperty
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public BothColorPrintSimulationCMYK()
        {
            InitializeComponent();

            // Any change to the limit or the blocked characters must be repeated for all four
            // boxes.
            CText.MaxByteLength = 64;          // C プロファイル
            ByteInputFilter cfilter = new ByteInputFilter();
            cfilter.SetProhibitedChars("/[](){}<>");
            cfilter.AddTextChangedEventHander(CText);

            MText.MaxByteLength = 64;          // M プロファイル
            ByteInputFilter mfilter = new ByteInputFilter();
            mfilter.SetProhibitedChars("/[](){}<>");
            mfilter.AddTextChangedEventHander(MText);

            YText.MaxByteLength = 64;          // Y プロファイル
            ByteInputFilter yfilter = new ByteInputFilter();
            yfilter.SetProhibitedChars("/[](){}<>");
            yfilter.AddTextChangedEventHander(YText);

            KText.MaxByteLength = 64;          // K プロファイル
            ByteInputFilter kfilter = new ByteInputFilter();
            kfilter.SetProhibitedChars("/[](){}<>");
            kfilter.AddTextChangedEventHander(KText);
        }
    }
}
