/*
 * Job property view whose constructor, after building the XAML tree, limits the ProfileName text
 * box by length and attaches a ByteInputFilter that handles its text changes.
 */
namespace TalviTec.PPSP.JobProperty.Views
{
    using System.Windows;
    using System.Windows.Controls;
    using TalviTec.PPSP.Controls;
    using TalviTec.PPSP.Framework;
    using TalviTec.PPSP.Services;
    using TalviTec.PPSP.JobProperty.ViewModels;
    using System.Windows.Media.Animation;
    using TalviTec.PPSP.JobProperty.Models;
    using UserControl = TalviTec.PPSP.Controls.UserControl;

    /// <summary>
    /// 余白最適化 = 新形式のPIJ という生成先指定時のプロパティ ビュー クラスです。
    /// </summary>
    public partial class DestinationTypeResource : UserControl, IJobProperty
    {
        /// <summary>
        /// コンストラクタです
        /// </summary>
        public DestinationTypeResource()
        {
            InitializeComponent();
            // The same constant sets both MaxByteLength and MaxLength, so the two limits on
            // ProfileName stay equal.
            this.ProfileName.MaxByteLength = ByteInputFilter.RESOURCE_NAME_BYTE_LENGTH;
            this.ProfileName.MaxLength = ByteInputFilter.RESOURCE_NAME_BYTE_LENGTH;
            ByteInputFilter byteInputFilter = new ByteInputFilter();
            // The filter is configured before being attached, so its rules already apply to the
            // first text change.
            byteInputFilter.ProhibitWinDefaultChars();
            byteInputFilter.AddTextChangedEventHander(this.ProfileName);
        }
    }
}
