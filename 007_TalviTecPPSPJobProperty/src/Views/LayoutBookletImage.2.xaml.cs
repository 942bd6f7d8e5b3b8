/*
 * LayoutBookletImage view constructor; only loads the layout defined in XAML.
 */
namespace TalviTec.PPSP.JobProperty.Views
{
    partial class LayoutBookletImage : IJobProperty
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public LayoutBookletImage()
        {
            InitializeComponent();
        }
    }
}
