/*
 * Sets up the profile name and comment inputs when the view is built. The name is capped at 48 by
 * MaxByteLength and passes through a byte filter set to prohibit the Windows default characters.
 * The comment is capped by the shared resource comment length.
 */
using TalviTec.PPSP.ResourceManager.Cms;
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Cms.DensityAdjust.Views
{
    /// <summary>
    /// 　DensityAdjustPropNameView.xaml の相互作用ロジック
    /// </summary>
    public partial class DensityAdjustPropNameView : TalviTec.PPSP.Controls.UserControl
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DensityAdjustPropNameView()
        {
            this.InitializeComponent();
            this.ProfileName.MaxByteLength = 48;
            var filter = new ByteInputFilter();
            filter.ProhibitWinDefaultChars();
            filter.AddTextChangedEventHander(this.ProfileName);
            this.CommentTextBox.MaxLength = InputFilter.RESOURCE_COMMENT_LETTER_LENGTH;
        }
    }
}
