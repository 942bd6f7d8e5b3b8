/*
 * A panel with four text boxes for the C, M, Y and K print-simulation names, each with an edit
 * button. The constructor limits every box to 64 bytes. It also attaches a byte input filter that
 * rejects the slash, square brackets, parentheses, braces and angle brackets.
 */
using System.Windows.Controls;
using TalviTec.PPSP.Controls;
using System.Windows;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager;

namespace TalviTec.PPSP.JobProperty.Views
{
    public partial class BothColorPrintSimulationCMYK : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        public BothColorPrintSimulationCMYK()
        {
            InitializeComponent();


            // 入力可能なバイト数を64Byteまで(半角64、全角64)
            CText.MaxByteLength = 64;
            // Each box gets its own filter instance. The same three steps are repeated for M, Y
            // and K, so a change to the limit or the character set must be made four times.
            ByteInputFilter cFilter = new ByteInputFilter();
            cFilter.SetProhibitedChars(@"/[](){}<>");
            cFilter.AddTextChangedEventHander(CText);

            // 入力可能なバイト数を64Byteまで(半角64、全角64)
            MText.MaxByteLength = 64;
            ByteInputFilter mFilter = new ByteInputFilter();
            mFilter.SetProhibitedChars(@"/[](){}<>");
            mFilter.AddTextChangedEventHander(MText);

            // 入力可能なバイト数を64Byteまで(半角64、全角64)
            YText.MaxByteLength = 64;
            ByteInputFilter yFilter = new ByteInputFilter();
            yFilter.SetProhibitedChars(@"/[](){}<>");
            yFilter.AddTextChangedEventHander(YText);

            // 入力可能なバイト数を64Byteまで(半角64、全角64)
            KText.MaxByteLength = 64;
            ByteInputFilter kFilter = new ByteInputFilter();
            kFilter.SetProhibitedChars(@"/[](){}<>");
            kFilter.AddTextChangedEventHander(KText);
        }
    }
}
