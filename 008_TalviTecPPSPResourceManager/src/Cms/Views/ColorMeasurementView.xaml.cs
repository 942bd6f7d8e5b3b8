namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    /// <summary>
    /// SaveAs(in meaurement result information)クラス
    /// </summary>
    public partial class ColorMeasurementView
    {
        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        public ColorMeasurementView()
        {
            this.InitializeComponent();

            // Names are limited by byte length rather than character count, and Windows-prohibited
            // file-name characters are filtered as the user types.
            this.SaveFileName.MaxByteLength = TalviTec.PPSP.Framework.ByteInputFilter.RESOURCE_NAME_BYTE_LENGTH;
            TalviTec.PPSP.Framework.ByteInputFilter byteInputFilter = new Framework.ByteInputFilter();
            byteInputFilter.ProhibitWinDefaultChars();
            byteInputFilter.AddTextChangedEventHander(this.SaveFileName);
        }
    }
}
