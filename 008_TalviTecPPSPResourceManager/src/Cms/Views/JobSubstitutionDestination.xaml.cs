/*
 * Code-behind that loads the view and limits ProfileName input by byte length. It also attaches a
 * filter that rejects prohibited characters as the text changes.
 */
using TalviTec.PPSP.Framework;

namespace TalviTec.PPSP.ResourceManager.Cms.Views {
    /// <summary>
    /// JobSubstitutionDestinationのクラスです。
    /// </summary>
    public partial class JobSubstitutionDestination {
        #region Constructors and Destructors
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public JobSubstitutionDestination() {
            this.InitializeComponent();
            this.ProfileName.MaxByteLength = 256;
            this.ProfileName.MaxLength = ByteInputFilter.RESOURCE_NAME_BYTE_LENGTH;
            // ProhibitSpotChars is called before the handler is attached, so the filter already
            // has its rule when the first text change arrives.
            ByteInputFilter filter = new ByteInputFilter();
            filter.ProhibitSpotChars();
            filter.AddTextChangedEventHander(this.ProfileName);
        }
        #endregion
    }
}
