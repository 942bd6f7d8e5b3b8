/*
 * Sets up the touch variant of the import dialog's input fields. After InitializeComponent creates
 * the controls, the name box gets a byte-length limit that counts multibyte characters and a
 * filter that blocks the Windows-default forbidden characters, and the comment box gets a
 * character limit.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Portability.Controls;
using TalviTec.PPSP.Portability.Helper;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Common.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Foundation.Resources.Messages;


namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    /// <summary>

    /// インポートダイアログビュー(タッチ用)

    /// </summary>
    public partial class JobResImportCommonTouchView : TalviTec.PPSP.Controls.UserControl
    {
        /// <summary>

        /// 定義ファイル名読み込み時の不正な文字数を判定できる様、<br />

        /// マルチバイト文字を含めた最大バイト長をカスタムプロパティへ設定する

        /// </summary>
        public JobResImportCommonTouchView()
        {
            InitializeComponent();

            //定義ファイル名読み込み時に、ファイル名の文字数による切り捨てと削除が発生するため、<br />
            //マルチバイト文字を含めた最大バイト長をカスタムプロパティへ設定する
            txtRecName.MaxByteLength = ByteInputFilter.RESOURCE_NAME_BYTE_LENGTH;

            // 入力文字の制御に定義ファイル名用のチェック設定を追加する
            var filter = new ByteInputFilter();
            // 定義ファイル名の禁止文字(Win_Default)判定を設定する
            filter.ProhibitWinDefaultChars();
            // Without this registration the filter exists but never checks what is typed into the
            // name box.
            filter.AddTextChangedEventHander(txtRecName);

            // 定義コメントの最大文字数を設定する
            txtRecComment.MaxLength = InputFilter.RESOURCE_COMMENT_LETTER_LENGTH;
        }
    }
}
