namespace TalviTec.PPSP.JobProperty.Views
{
    using System.Windows;
    using TalviTec.PPSP.Controls;
     using TalviTec.PPSP.Framework;

    /// <summary>
    /// AutoSelectTrayPaperType.xaml の相互作用ロジック
    /// </summary>
    public partial class AutoSelectTrayPaperType : IJobProperty
    {
        /// <summary>
        /// Initializes a new instance of the AutoSelectTrayPaperType class.
        /// </summary>
        public AutoSelectTrayPaperType()
        {
            // The text box is created here, and the limits and filter below depend on it.
            this.InitializeComponent();

			//テキストの最大と最大バイト数を設定する
			this.paperTypeCustomName.MaxByteLength = 63;
			// Both the character count and the byte count are capped at 63, so text using
			// multi-byte characters reaches the byte cap first.
			this.paperTypeCustomName.MaxLength = 63;

            // The byte-based filter is attached to enforce the byte limit as the text changes.
            var inputFilter = new ByteInputFilter();
            inputFilter.AddTextChangedEventHander(this.paperTypeCustomName);
        }
    }
}
