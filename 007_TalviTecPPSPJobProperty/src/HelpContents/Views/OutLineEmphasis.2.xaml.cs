namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    using TalviTec.PPSP.Controls;

    /// <summary>
    /// OutlineEmphasis.xaml の相互作用ロジック
    /// </summary>
    public partial class OutlineEmphasis 
    {
        /// <summary>
        /// Initializes a new instance of the OutlineEmphasis class.
        /// </summary>
        public OutlineEmphasis()
        {
            // Builds the help panel's content from its markup.
            this.InitializeComponent();
        }
    }
}
