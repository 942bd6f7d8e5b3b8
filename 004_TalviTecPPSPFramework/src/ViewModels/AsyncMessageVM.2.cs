/*
 * Holds everything a message dialog shows, and the WPF view binds to its read-only properties. A
 * caller creates the model, calls SetMessageParams once, and after that the getters derive the
 * title, icon, button visibility and text, default button, detail areas and option text from the
 * stored fields. The icon and title lists are static, so every instance shares them. The first
 * constructor call fills them from the WPF application resources and string resources. Both lists
 * are indexed by the integer value of AsyncMessageType, so their order must match that enum's
 * numbering.
 */
#region Using Directives

using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;

using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Portability;

using Application = TalviTec.PPSP.Portability.Application;

#endregion

namespace TalviTec.PPSP.Framework.ViewModels
{
    /// <summary>
    /// 確認ダイアログ置き換えダイアログのViewModel
    /// </summary>
    public class AsyncMessageVM : ViewModelBase
    {

        /// <summary>
        /// ダイアログタイトルリソース一覧
        /// </summary>
        public static List<string> titles = new List<string>();

        /// <summary>
        /// ダイアログアイコンリソース一覧
        /// </summary>
        private static List<ImageSource> icons = new List<ImageSource>();

        /// <summary>
        /// ダイアログタイトル
        /// </summary>
        private string mTitle;

        /// <summary>
        /// ダイアログアイコン種別
        /// </summary>
        private AsyncMessageType mType;

        /// <summary>
        /// メッセージ
        /// </summary>
        private string mMsg;

        /// <summary>
        /// 表示ボタン一覧
        /// </summary>
        private int mBtns;

        /// <summary>
        /// 既定ボタン
        /// </summary>
        private int mDefaultBtn;

        /// <summary>
        /// 「以降、同様の処理を行う」の表示/非表示の可否
        /// </summary>
        private bool mSameOptionVisibility;

        /// <summary>
        /// 「以降、同様の処理を行う」の状態
        /// </summary>
        private bool mSameOption;

        /// <summary>
        /// 以降、同様の処理を行うのチェックボックスに表示するテキストのリソースキー
        /// </summary>
        private string mOptionMsgTag;

        /// <summary>
        /// 確認ダイアログ置き換えダイアログのViewModelコンストラクタ
        /// </summary>
        public AsyncMessageVM()
        {
            // アイコン一覧が空の場合は作成
            // アイコンは「エラー」「情報」「警告」「情報」の４つ
            if (icons.Count <= 0)
            {
                // Index order is Error, Info, Warning, then Info again for the fourth type.
                // MessageIcon reads this list by (int)mType, so moving an entry changes which icon
                // each type shows.
                icons.Add(System.Windows.Application.Current.Resources["Icon_Error_32"] as BitmapImage);
                icons.Add(System.Windows.Application.Current.Resources["Icon_Info_32"] as BitmapImage);
                icons.Add(System.Windows.Application.Current.Resources["Icon_Warning_32"] as BitmapImage);
                icons.Add(System.Windows.Application.Current.Resources["Icon_Info_32"] as BitmapImage);
            }

            // タイトル一覧が空の場合は作成
            // タイトルは「エラー」「情報」「注意」「確認」と空文字の５つ
            if (titles.Count <= 0)
            {
                // These follow the same index order as the icons. TitleString uses them only when
                // the caller passes a null title.
                titles.Add(TalviTec.PPSP.Foundation.MessageUtil.FormattedApplicationString(
                    "asyncMsg_title_error"));
                titles.Add(TalviTec.PPSP.Foundation.MessageUtil.FormattedApplicationString(
                    "asyncMsg_title_info"));
                titles.Add(TalviTec.PPSP.Foundation.MessageUtil.FormattedApplicationString(
                    "asyncMsg_title_warning"));
                titles.Add(TalviTec.PPSP.Foundation.MessageUtil.FormattedApplicationString(
                    "asyncMsg_title_question"));
                // This fifth entry gives titles one more slot than icons. TitleString indexes
                // titles for every type, including None, while MessageIcon never indexes icons for
                // None.
                titles.Add(TalviTec.PPSP.Foundation.MessageUtil.FormattedApplicationString(
                    ""));
            }
        }

        /// <summary>
        /// ダイアログのタイトル用テキスト
        /// </summary>
        public string MessageTitle
        {
            get
            {
                return mTitle;
            }
        }

        /// <summary>
        /// ダイアログのメッセージ用テキスト
        /// </summary>
        public string MessageText
        {
            get
            {
                return mMsg;
            }
        }

        /// <summary>
        /// ダイアログのタイトル用アイコン
        /// </summary>
        public ImageSource MessageIcon
        {
            get
            {
                ImageSource ret = null;
                // None gives a null icon here, and IconVisibility collapses the icon for the same
                // case.
                if (mType != AsyncMessageType.None)
                {
                    ret = icons[(int)mType];
                }
                return ret;
            }
        }

        /// <summary>
        /// ダイアログのタイトル用アイコンの可視状態
        /// </summary>
        public Visibility IconVisibility
        {
            get
            {
                Visibility ret = Visibility.Visible;
                if (mType == AsyncMessageType.None)
                {
                    ret = Visibility.Collapsed;
                }
                return ret;
            }
        }

        /// <summary>
        /// OKボタンの可視状態
        /// </summary>
        public Visibility OkButtonVisibility
        {
            get
            {
                // mBtns is a bit set, so each button checks only its own flag. For example, if
                // buttons is Ok combined with Cancel, only OkButtonVisibility and
                // CancelButtonVisibility return Visible.
                return ((mBtns & (int)AsyncMessageButton.Ok) > 0) ? Visibility.Visible :
                    Visibility.Collapsed;
            }
        }

        /// <summary>
        /// キャンセルボタンの可視状態
        /// </summary>
        public Visibility CancelButtonVisibility
        {
            get
            {
                return ((mBtns & (int)AsyncMessageButton.Cancel) > 0) ? Visibility.Visible :
                    Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Ｙｅｓボタンの可視状態
        /// </summary>
        public Visibility YesButtonVisibility
        {
            get
            {
                return ((mBtns & (int)AsyncMessageButton.Yes) > 0) ? Visibility.Visible :
                    Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Ｎｏボタンの可視状態
        /// </summary>
        public Visibility NoButtonVisibility
        {
            get
            {
                return ((mBtns & (int)AsyncMessageButton.No) > 0) ? Visibility.Visible :
                    Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Ｒｅｔｒｙボタンの可視状態
        /// </summary>
        public Visibility RetryButtonVisibility
        {
            get
            {
                return ((mBtns & (int)AsyncMessageButton.Retry) > 0) ? Visibility.Visible :
                    Visibility.Collapsed;
            }
        }

        /// <summary>
        /// 中止ボタンの可視状態
        /// </summary>
        public Visibility StopButtonVisibility
        {
            get
            {
                return ((mBtns & (int)AsyncMessageButton.Stop) > 0) ? Visibility.Visible :
                    Visibility.Collapsed;
            }
        }

        /// <summary>
        /// 無視ボタンの可視状態
        /// </summary>
        public Visibility IgnoreButtonVisibility
        {
            get
            {
                return ((mBtns & (int)AsyncMessageButton.Ignore) > 0) ? Visibility.Visible :
                    Visibility.Collapsed;
            }
        }

        /// <summary>
        /// OKボタンの表示テキスト
        /// </summary>
        public string OkButtonText
        {
            get
            {
                // Every button text follows this rule: the commonKey_ string is used only when
                // running as WPF with a mouse as the pointing device, and the common_ string
                // otherwise.
                return Application.IsWpf && SystemConfiguration.Current.PointingDevice ==
                    PointingDevice.Mouse ?
                    ApplicationStrings.commonKey_ok_btn : ApplicationStrings.common_ok_btn;
            }
        }

        /// <summary>
        /// キャンセルボタンの表示テキスト
        /// </summary>
        public string CancelButtonText
        {
            get
            {
                return Application.IsWpf && SystemConfiguration.Current.PointingDevice ==
                    PointingDevice.Mouse ? ApplicationStrings.commonKey_cancel_btn :
                    ApplicationStrings.common_cancel_btn;
            }
        }

        /// <summary>
        /// Ｙｅｓボタンの表示テキスト
        /// </summary>
        public string YesButtonText
        {
            get
            {
                return Application.IsWpf && SystemConfiguration.Current.PointingDevice ==
                    PointingDevice.Mouse ? ApplicationStrings.commonKey_yes_btn :
                    ApplicationStrings.common_yes_btn;
            }
        }

        /// <summary>
        /// Ｎｏボタンの表示テキスト
        /// </summary>
        public string NoButtonText
        {
            get
            {
                return Application.IsWpf && SystemConfiguration.Current.PointingDevice ==
                    PointingDevice.Mouse ? ApplicationStrings.commonKey_no_btn :
                    ApplicationStrings.common_no_btn;
            }
        }

        /// <summary>
        /// 中止ボタンの表示テキスト
        /// </summary>
        public string StopButtonText
        {
            get
            {
                return Application.IsWpf && SystemConfiguration.Current.PointingDevice ==
                    PointingDevice.Mouse ? ApplicationStrings.commonKey_stop_btn :
                    ApplicationStrings.common_stop_btn;
            }
        }

        /// <summary>
        /// Ｒｅｔｒｙボタンの表示テキスト
        /// </summary>
        public string RetryButtonText
        {
            get
            {
                return Application.IsWpf && SystemConfiguration.Current.PointingDevice ==
                    PointingDevice.Mouse ? ApplicationStrings.commonKey_retry_btn :
                    ApplicationStrings.common_retry_btn;
            }
        }

        /// <summary>
        /// 無視ボタンの表示テキスト
        /// </summary>
        public string IgnoreButtonText
        {
            get
            {
                return Application.IsWpf && SystemConfiguration.Current.PointingDevice ==
                    PointingDevice.Mouse ? ApplicationStrings.commonKey_ignore_btn :
                    ApplicationStrings.common_ignore_btn;
            }
        }

        /// <summary>
        /// OKボタンがデフォルトボタンかを取得する
        /// </summary>
        public bool OkIsDefault
        {
            // This is an equality test, not a bit test. defaultButton must be a single button
            // flag; a combined value makes every Is*Default property false.
            get { return (mDefaultBtn == (int)AsyncMessageButton.Ok); }
        }

        /// <summary>
        /// Cancelボタンがデフォルトボタンかを取得する
        /// </summary>
        public bool CancelIsDefault
        {
            get { return (mDefaultBtn == (int)AsyncMessageButton.Cancel); }
        }

        /// <summary>
        /// Yesボタンがデフォルトボタンかを取得する
        /// </summary>
        public bool YesIsDefault
        {
            get { return (mDefaultBtn == (int)AsyncMessageButton.Yes); }
        }

        /// <summary>
        /// Noボタンがデフォルトボタンかを取得する
        /// </summary>
        public bool NoIsDefault
        {
            get { return (mDefaultBtn == (int)AsyncMessageButton.No); }
        }

        /// <summary>
        /// Retryボタンがデフォルトボタンかを取得する
        /// </summary>
        public bool RetryIsDefault
        {
            get { return (mDefaultBtn == (int)AsyncMessageButton.Retry); }
        }

        /// <summary>
        /// Stopボタンがデフォルトボタンかを取得する
        /// </summary>
        public bool StopIsDefault
        {
            get { return (mDefaultBtn == (int)AsyncMessageButton.Stop); }
        }

        /// <summary>
        /// Ignoreボタンがデフォルトボタンかを取得する
        /// </summary>
        public bool IgnoreIsDefault
        {
            get { return (mDefaultBtn == (int)AsyncMessageButton.Ignore); }
        }

        /// <summary>
        /// 確認ダイアログ置き換えダイアログの表示に必要な情報を格納する
        /// </summary>
        /// <param name="type">ダイアログアイコン種別</param>
        /// <param name="buttons">表示ボタン一覧</param>
        /// <param name="defaultButton">既定ボタン</param>
        /// <param name="title">ダイアログタイトル</param>
        /// <param name="msg">メッセージ</param>
        /// <param name="sameOption">「以降、同様の処理を行う」の可視状態</param>
        /// <param name="optionMsgTag">以降、同様の処理を行うのチェックボックスに
        /// 表示するテキストのリソースキー</param>
        public void SetMessageParams(AsyncMessageType type, int buttons, int defaultButton,
            string title,
            string msg, bool sameOption, string optionMsgTag = null)
        {
            // The method only assigns fields and raises no change notification itself. It should
            // therefore run before the view reads these properties.
            mType = type;
            mBtns = buttons;
            mDefaultBtn = defaultButton;

            // ダイアログタイトルが未指定の場合はアイコン種別に応じた文字列を
            // 指定されている場合はキーで指定されている文字列を設定する
            mTitle = TitleString(mType, title);

            mMsg = msg;
            mSameOptionVisibility = sameOption;
            mOptionMsgTag = optionMsgTag;
        }

        /// <summary>
        /// ダイアログのタイトル用テキストを返す
        /// </summary>
        /// <param name="type">ダイアログアイコン種別</param>
        /// <param name="titleTag">キーで指定されている文字列</param>
        /// <returns></returns>
        private static string TitleString(AsyncMessageType type, string titleTag)
        {
            string ret = "";

            // Only null selects the built-in title for the type. Any other value, including an
            // empty string, is treated as a message key.
            if (titleTag == null)
            {
                ret = titles[(int)type];
            }
            else
            {
                // A custom title goes through FormattedMessageString, while the built-in titles
                // are built with FormattedApplicationString.
                ret = TalviTec.PPSP.Foundation.MessageUtil.FormattedMessageString(titleTag);
            }

            return ret;
        }

        /// <summary>
        /// 「以降、同様の処理を行う」の可視状態を取得する
        /// </summary>
        public Visibility SameOptionVisibility
        {
            get
            {
                return mSameOptionVisibility ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        /// <summary>
        /// 「以降、同様の処理を行う」の状態を取得/設定する
        /// </summary>
        public bool SameOption
        {
            // SetMessageParams does not reset this value, so an instance that is reused keeps the
            // check state of the previous message.
            get
            {
                return mSameOption;
            }
            set
            {
                mSameOption = value;
            }
        }

        /// <summary>
        /// 詳細エリアの可視状態を取得する
        /// </summary>
        public Visibility ShowInfoArea
        {
            get
            {
                // Info and Question share the info area, Warn and Error each have their own area,
                // and None collapses all three.
                return
                    (mType == AsyncMessageType.Info || mType == AsyncMessageType.Question) ?
                    Visibility.Visible : Visibility.Collapsed;
            }
        }

        /// <summary>
        /// 詳細エリアの可視状態を取得する
        /// </summary>
        public Visibility ShowWarnArea
        {
            get
            {
                return (mType == AsyncMessageType.Warn) ? Visibility.Visible :
                    Visibility.Collapsed;
            }
        }

        /// <summary>
        /// 詳細エリアの可視状態を取得する
        /// </summary>
        public Visibility ShowErrorArea
        {
            get
            {
                return (mType == AsyncMessageType.Error) ? Visibility.Visible :
                    Visibility.Collapsed;
            }
        }

        /// <summary>
        /// 「以降、同様の処理を行う」のテキストを取得する
        /// </summary>
        public string SameProcessText
        {
            get
            {
                // A caller-supplied resource key takes priority over the text chosen by message
                // type.
                if (mOptionMsgTag != null)
                {
                    // ResourceManager.GetString returns null when the key is not found, so an
                    // unknown key leaves the check box text empty.
                    return ApplicationStrings.ResourceManager.GetString(mOptionMsgTag);
                }
                else if (mType == AsyncMessageType.Warn || mType == AsyncMessageType.Question)
                {
                    return ApplicationStrings.asyncMsg_sameProcess_cb;
                }
                else
                {
                    // Error, Info and None all end up here.
                    return ApplicationStrings.asyncMsg_sameProcess_error;
                }
            }
        }
    }
}
