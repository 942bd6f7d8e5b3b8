/*
 * Dialog that chooses between an automatic job name and a typed one, and stores the choice in the
 * shared PrintDataProp.JobName, where null stands for automatic. Loaded reads that value to preset
 * the radio buttons and text, and OK writes it back. Typed text is cut to at most 255 UTF-8 bytes.
 * The cut is held off while an IME composition is open, so unconfirmed characters are not trimmed.
 */
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using TalviTec.ClientTool.DropUtilityCommon;
using System.Windows.Input;
using TalviTec.ClientTool.ProdcutDropUtilityApp.Properties;


namespace TalviTec.ClientTool.ProdcutDropUtilityApp
{
    /// <summary>
    /// JobNameCustomizeView.xaml の相互作用ロジック
    /// </summary>
    public partial class JobNameCustomizeView : Window
    {
        /// <summary>
        /// True between the start of an IME composition and its confirmation, and OnTextChanged
        /// skips its check while it is set.
        /// </summary>
        private bool _imeFlag = false; 
        /// <summary>
        /// Byte lengths are measured in UTF-8, so one Japanese character counts as 3 bytes and one
        /// character outside the BMP as 4.
        /// </summary>
        Encoding enc = System.Text.Encoding.GetEncoding("utf-8");

        public JobNameCustomizeView()
        {
            InitializeComponent();

            #region ReadOnlyだと日本語入力できないのでハンドルしてresolveする
            // Preview handlers are added through TextCompositionManager so that the IME start,
            // update and commit events reach this textbox.
            TextCompositionManager.AddPreviewTextInputHandler(
                JNCV_TEXT_JOBNAME,
                OnPreviewTextInput);
            TextCompositionManager.AddPreviewTextInputStartHandler(
                JNCV_TEXT_JOBNAME,
                OnPreviewTextInputStart);
            TextCompositionManager.AddPreviewTextInputUpdateHandler(
                JNCV_TEXT_JOBNAME,
                OnPreviewTextInputUpdate);
            JNCV_TEXT_JOBNAME.TextChanged += OnTextChanged;
            #endregion 日本語入力可
        }

        private void JNCV_BUTTON_OK_Click(object sender, RoutedEventArgs e)
        {
            // IsChecked is a nullable bool, so comparing with true treats null as not checked.
            if (true == JNCV_RADIO_AUTO.IsChecked)
            {
                // Null means automatic, and JNCV_WND_Loaded maps a null back to the auto radio
                // button.
                ProductSystemManager.GetInstance().PrintDataProp.JobName = null;
            }
            else
            {
                //文字列が無いと弾く
                if (JNCV_TEXT_JOBNAME.Text.Length == 0)
                {
                    // Returns without closing, so the user can type a name or switch to automatic.
                    UtilityMethod.InfoMessage(PrinterDriverAPPRSC.INFO_MSG_JobNameBlank);
                    return;   
                }
                else
                {
                    ProductSystemManager.GetInstance().PrintDataProp.JobName = JNCV_TEXT_JOBNAME.Text;
                }
            }
            // Only this path sets DialogResult to true. Cancel closes without it, so ShowDialog
            // returns false.
            DialogResult = true;
            this.Close();
        }

        private void JNCV_BUTTON_CANCEL_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Window_Loadedに書いていた処理を移動 
        /// NOK修理CS1701で発生していた(色の設定が反映されなかった問題)が以下の通り解消したので移動
        ///  バインド前だったのがバインド後に変更となり色設定反映された(WPFの不具合？)
        ///  アプリ起動時に使われるメソッド調べる編
        ///  https://social.msdn.microsoft.com/Forums/ja-JP/927076f1-122b-4ff9-9fbb-9d279fdd1035/wpf851651165116511651165116511651165116511651165116511?forum=vsja
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void JNCV_WND_Loaded(object sender, RoutedEventArgs e)
        {
            // Reads the same shared value that OK writes, so reopening the dialog shows the last
            // choice.
            if (ProductSystemManager.GetInstance().PrintDataProp.JobName == null)
            {
                JNCV_RADIO_AUTO.IsChecked = true;
            }
            else
            {
                JNCV_RADIO_CUSTOM.IsChecked = true;
                JNCV_TEXT_JOBNAME.Text = ProductSystemManager.GetInstance().PrintDataProp.JobName;
            }
        }

        /// <summary>
        /// IMEを使用しない場合(e.TextCompositionがnullの場合)
        /// TextChangedで文字数のチェックをします
        /// IMEを使用した場合(e.TextCompositionがnullでない場合)
        /// TextChangedでの文字数のチェックを行わず、OnPreviewTextInputUpdate、
        /// OnPreviewTextInputで文字数をチェックします
        /// </summary>     
        private void OnTextChanged(object sender, TextChangedEventArgs e)
        {
            System.Windows.Controls.TextBox txtbox = sender as System.Windows.Controls.TextBox;

            // While a composition is open, trimming would change text the IME still owns, so the
            // check waits for the commit.
            if (_imeFlag)
            {
                return;
            }

            // SelectionStartを取得する
            int i = txtbox.SelectionStart;

            // バイト数取得
            int byteCount = enc.GetByteCount(txtbox.Text);

            // バイト数が255バイトより大きい場合
            if (byteCount > 255)
            {
                // 255バイトに切る
                txtbox.TextChanged -= OnTextChanged;
                // The handler is removed while Text is set so that this assignment does not call
                // OnTextChanged again.
                txtbox.Text = getText(txtbox.Text, 255);
                txtbox.TextChanged += OnTextChanged;
            }

            // SelectionStartを設定する
            if (i <= txtbox.Text.Length)
            {
                // Puts the caret back where it was, or at the new end if the cut made the text
                // shorter than the old caret index.
                txtbox.Select(i, 0);
            }
            else
            {
                txtbox.Select(txtbox.Text.Length, 0);
            }
        }

        /// <summary>
        /// テキストの取得処理
        /// </summary>     
        private string getText(string target, int byteCount)
        {
            // Counts UTF-16 code units to keep, so the result can go straight to Substring.
            int charCount = 0;
            int byteLength = 0;
            // 文字単位でループを回します
            for (int i = 0; i < target.Length; i++)
            {
                // A surrogate pair is measured as one unit so a 4-byte character is never split in
                // half.
                int len = (char.IsHighSurrogate(target[i]) && i + 1 < target.Length && char.IsLowSurrogate(target[i + 1])) ? 2 : 1;
                // バイト数を取得して加算する
                byteLength += enc.GetByteCount(target.Substring(i, len));
                // Example: 86 characters of "あ" add 3 bytes each; at the 86th the total reaches
                // 258, which is over 255, so the loop stops with charCount 85.
                if (byteLength <= byteCount)
                {
                    charCount += len;
                    // Skips the low surrogate already counted, since the loop's own i++ moves only
                    // one step.
                    i += len - 1;
                }
                else
                {
                    break;
                }
            }

            return target.Substring(0, charCount);
        }

        /// <summary>
        /// 選択された文字(IME利用時)
        /// </summary>     
        private void OnPreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            _imeFlag = false;
        }

        /// <summary>
        /// 未確定文字(IME利用時)
        /// </summary>     
        private void OnPreviewTextInputStart(object sender, TextCompositionEventArgs e)
        {
            // Set when a composition starts, and cleared by OnPreviewTextInput or by an update
            // with empty composition text.
            _imeFlag = true;
        }

        /// <summary>
        /// IMEが文字候補を確定した場合に呼び出される
        /// composition.CompositionTextLength基本的に変化する文字列の枠のことだが、入力が確定しない時、もしくは確定したときはCompositeEditor()
        /// ここではCompositionEditorTextの変化、つまり入力して文字列が確定して文字列が保管されたときにイベント発生
        /// 入力文字列が確定して文字列でたら、_imeFlagをfalseにしてOnTextChangedの処理に進む
        /// </summary> 
        private void OnPreviewTextInputUpdate(object sender, TextCompositionEventArgs e)
        {
            // Empty composition text means nothing is pending, so normal length checking can
            // resume.
            if (e.TextComposition.CompositionText.Length == 0)
            {
                _imeFlag = false;
            }
        }
    }
}
