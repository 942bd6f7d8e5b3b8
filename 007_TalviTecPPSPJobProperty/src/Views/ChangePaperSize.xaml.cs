/*
 * Code-behind for the paper size change view. When either size text box gets focus and the job
 * view model has Crease or TopAndTailTrim on, it lists those settings and asks an asynchronous
 * yes/no question. The answer arrives in a callback that either clears the settings on the model
 * or moves focus off the text box. Without a JobPropsViewModel as DataContext, focus proceeds with
 * no question.
 */
using System.Windows;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.JobProperty.ViewModels;

namespace TalviTec.PPSP.JobProperty.Views
{
	/// <summary>
    /// ChangePaperSize.xaml の相互作用ロジック
	/// </summary>
    public partial class ChangePaperSize : TalviTec.PPSP.Controls.UserControl, IJobProperty
	{
        /// <summary>
        /// ChangePaperSize
        /// </summary>
        public ChangePaperSize()
		{
			this.InitializeComponent();

            // TextBox のテキスト表示領域にフォーカスが当たったら後続の処理
            widthText.TextBoxGotFocus += text_TextBoxGotFocus;
            // Both boxes share one handler; the focused element is told apart later through the
            // event's Source.
            lengthText.TextBoxGotFocus += text_TextBoxGotFocus;
		}

        /// <summary>
        /// TextBox テキスト表示領域にフォーカスが当たったら
        /// Crease または Top&amp;Tail Trim が設定されていれば確認ダイアログを表示する
        /// </summary>
        /// <param name="e"></param>
        void text_TextBoxGotFocus(RoutedEventArgs e)
        {
            var vm = this.DataContext as JobPropsViewModel;
            if (vm != null)
            {
                // The VM flags decide whether to ask, while the message lines and the clearing
                // below read the model flags.
                if (vm.Crease || vm.TopAndTailTrim)
                {
                    string tempText = "";

                    if (vm.Model.Crease)
                    {
                        // Each active setting adds one line "[key] : [value]" built from the
                        // model's key and value strings; with both settings on, the question shows
                        // two lines.
                        tempText += string.Format("[{0}] : [{1}]\n",
                            vm.Model.GetKeyString("Crease"),
                            vm.Model.GetKeyValueString("Crease", false));
                    }
                    if (vm.Model.TopAndTailTrim)
                    {
                        tempText += string.Format("[{0}] : [{1}]\n",
                            vm.Model.GetKeyString("TopAndTailTrim"),
                            vm.Model.GetKeyValueString("TopAndTailTrim", false));
                    }

                    // Runs once the user answers, not inside this focus handler, and captures vm
                    // and e so the answer applies to this job and this focus event. Yes turns off
                    // each setting that is on; No moves focus to a label or to the length box,
                    // depending on the event source.
                    AsyncMessageViewBase.NotifyEventHandler changePaperSizeHandler = (sender2, e2) =>
                        {
                            AsyncMessageResult r = e2.result;
                            if (r == AsyncMessageResult.Yes)
                            {
                                if (vm.Model.Crease)
                                    vm.Model.Crease = false;

                                if (vm.Model.TopAndTailTrim)
                                    vm.Model.TopAndTailTrim = false;
                            }
                            else if (r == AsyncMessageResult.No)
                            {
                                Label labelElement = e.Source as Label;
                                if (labelElement != null)
                                {
                                    if (labelElement.Name == widthText.Name)
                                    {
                                        widthLabel.Focusable = true;
                                        widthLabel.Focus();
                                    }
                                    else
                                    {
                                        lengthText.Focusable = true;
                                        lengthText.Focus();
                                    }
                                }
                                else
                                {
                                    widthLabel.Focusable = true;
                                    widthLabel.Focus();
                                }
                            }
                        };
                    // The question is named by its message key, and the built lines are passed as
                    // its text.
                    AsyncMessage.ShowMessageQuestion(changePaperSizeHandler,
                        "jobProps_chgPaperSize_change_question_creaseTopAndTail",
                        tempText);
                }
            }
        }
	}
}
