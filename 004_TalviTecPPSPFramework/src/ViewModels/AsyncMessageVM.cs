using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Portability;
using Application = TalviTec.PPSP.Portability.Application;

namespace TalviTec.PPSP.Framework.ViewModels
{
	/// <summary>
	/// View model behind the asynchronous message dialog; every getter works off the fields that
	/// SetMessageParams fills, and SetMessageParams tells the view that they changed.
	/// </summary>
	public class AsyncMessageVM : ViewModelBase
	{
		// 画面に表示するメッセージ用ストリング
		private string mTitle;
		private AsyncMessageType mType;
		private string mMsg;
		private int mBtns;
		private int mDefaultBtn;
		private bool mSameOptionVisibility;
		private bool mSameOption;
		private string mOptionMsgTag;


		// 種別に応じて表示するアイコン
		static List<ImageSource> icons = new List<ImageSource>();
		// 種別に応じて表示するタイトル
		public static List<string> titles = new List<string>();


		/// <summary>
		/// The icon and title lists are static and filled only when empty, so the first instance
		/// loads them and every later instance shares them.
		/// </summary>
		public AsyncMessageVM()
		{
			// アイコン画像を設定
			if (icons.Count <= 0)
			{
				// The list order Error, Info, Warning, Question must match the AsyncMessageType
				// values, because MessageIcon indexes this list by the enum's integer value.
				icons.Add(System.Windows.Application.Current.Resources["Icon_Error_32"] as System.Windows.Media.Imaging.BitmapImage);
				icons.Add(System.Windows.Application.Current.Resources["Icon_Info_32"] as System.Windows.Media.Imaging.BitmapImage);
				icons.Add(System.Windows.Application.Current.Resources["Icon_Warning_32"] as System.Windows.Media.Imaging.BitmapImage);
				// The fourth slot reuses the info icon so that a Question type still finds an
				// entry at its index.
				icons.Add(System.Windows.Application.Current.Resources["Icon_Info_32"] as System.Windows.Media.Imaging.BitmapImage);// 一応、Icon_Info流用にしておく.
			}
			// タイトル文言を設定
			if (titles.Count <= 0)
			{
				// エラー
				titles.Add(MessageUtil.FormattedApplicationString("asyncMsg_title_error"));
				// 注意
				titles.Add(MessageUtil.FormattedApplicationString("asyncMsg_title_info"));
				// 警告
				titles.Add(MessageUtil.FormattedApplicationString("asyncMsg_title_warning"));
				// 確認
				titles.Add(MessageUtil.FormattedApplicationString("asyncMsg_title_question"));
				// なし
				titles.Add(MessageUtil.FormattedApplicationString(""));
			}
		}


		// 画面に表示するメッセージ用プロパティ
		// タイトル
		public string MessageTitle
		{
			get { return mTitle; }
		}

		// 文章
		public string MessageText
		{
			get { return mMsg; }
		}

		// アイコン本体
		public ImageSource MessageIcon
		{
			get
			{
				ImageSource iconSource = null;
				if (mType != AsyncMessageType.None)
				{
					// None is excluded here because the icon list holds only four entries, so
					// indexing by None would fall outside the list.
					iconSource = icons[((int)mType)];
				}
				return iconSource;
			}
		}

		//内容は異なるが、これも同じプロパティ
		// アイコンの表示非表示
		public Visibility IconVisibility
		{
			get
			{
				Visibility visi = Visibility.Visible;
				if (mType == AsyncMessageType.None)
				{
					visi = Visibility.Collapsed;
				}
				return visi;
			}
		}

		// ボタンの表示非表示
		public Visibility OkButtonVisibility
		{
			get
			{
				// mBtns is a bit set of AsyncMessageButton flags; each button shows only when its
				// own bit is present, so several buttons can be visible at once.
				if ((mBtns & AsyncMessageButton.OK_BTN) <= 0)
				{
					return Visibility.Collapsed;
				}
				return Visibility.Visible;
			}
		}

		public Visibility CancelButtonVisibility
		{
			get
			{
				if ((mBtns & AsyncMessageButton.CANCEL_BTN) <= 0)
				{
					return Visibility.Collapsed;
				}
				return Visibility.Visible;
			}
		}

		public Visibility YesButtonVisibility
		{
			get
			{
				if ((mBtns & AsyncMessageButton.YES_BTN) <= 0)
				{
					return Visibility.Collapsed;
				}
				return Visibility.Visible;
			}
		}

		public Visibility NoButtonVisibility
		{
			get
			{
				if ((mBtns & AsyncMessageButton.NO_BTN) <= 0)
				{
					return Visibility.Collapsed;
				}
				return Visibility.Visible;
			}
		}

		public Visibility RetryButtonVisibility
		{
			get
			{
				if ((mBtns & AsyncMessageButton.RETRY_BTN) <= 0)
				{
					return Visibility.Collapsed;
				}
				return Visibility.Visible;
			}
		}

		public Visibility StopButtonVisibility
		{
			get
			{
				if ((mBtns & AsyncMessageButton.STOP_BTN) <= 0)
				{
					return Visibility.Collapsed;
				}
				return Visibility.Visible;
			}
		}

		public Visibility IgnoreButtonVisibility
		{
			get
			{
				if ((mBtns & AsyncMessageButton.IGNORE_BTN) <= 0)
				{
					return Visibility.Collapsed;
				}
				return Visibility.Visible;
			}
		}

		public string OkButtonText
		{
			get
			{
				// The keyboard-style captions are used only when running under WPF with the mouse
				// pointing device; every other setup gets the common captions.
				if (Application.IsWpf && SystemConfiguration.Current.PointingDevice == PointingDeviceType.Mouse)
				{
					return ApplicationStrings.commonKey_ok_btn;
				}
				else
				{
					return ApplicationStrings.common_ok_btn;
				}
			}
		}

		public string CancelButtonText
		{
			get
			{
				if (Application.IsWpf && SystemConfiguration.Current.PointingDevice == PointingDeviceType.Mouse)
				{
					return ApplicationStrings.commonKey_cancel_btn;
				}
				else
				{
					return ApplicationStrings.common_cancel_btn;
				}
			}
		}

		public string YesButtonText
		{
			get
			{
				if (Application.IsWpf && SystemConfiguration.Current.PointingDevice == PointingDeviceType.Mouse)
				{
					return ApplicationStrings.commonKey_yes_btn;
				}
				else
				{
					return ApplicationStrings.common_yes_btn;
				}
			}
		}

		public string NoButtonText
		{
			get
			{
				if (Application.IsWpf && SystemConfiguration.Current.PointingDevice == PointingDeviceType.Mouse)
				{
					return ApplicationStrings.commonKey_no_btn;
				}
				else
				{
					return ApplicationStrings.common_no_btn;
				}
			}
		}

		public string StopButtonText
		{
			get
			{
				if (Application.IsWpf && SystemConfiguration.Current.PointingDevice == PointingDeviceType.Mouse)
				{
					return ApplicationStrings.commonKey_stop_btn;
				}
				else
				{
					return ApplicationStrings.common_stop_btn;
				}
			}
		}

		public string RetryButtonText
		{
			get
			{
				if (Application.IsWpf && SystemConfiguration.Current.PointingDevice == PointingDeviceType.Mouse)
				{
					return ApplicationStrings.commonKey_retry_btn;
				}
				else
				{
					return ApplicationStrings.common_retry_btn;
				}
			}
		}

		public string IgnoreButtonText
		{
			get
			{
				if (Application.IsWpf && SystemConfiguration.Current.PointingDevice == PointingDeviceType.Mouse)
				{
					return ApplicationStrings.commonKey_ignore_btn;
				}
				else
				{
					return ApplicationStrings.common_ignore_btn;
				}
			}
		}


		// 色
		public bool OkIsDefault
		{
			// Unlike mBtns, mDefaultBtn is compared for equality, so it must carry exactly one
			// flag; a combined value makes no button the default.
			get { return (mDefaultBtn == AsyncMessageButton.OK_BTN); }
		}

		public bool CancelIsDefault
		{
			get { return (mDefaultBtn == AsyncMessageButton.CANCEL_BTN); }
		}

		public bool YesIsDefault
		{
			get { return (mDefaultBtn == AsyncMessageButton.YES_BTN); }
		}

		public bool NoIsDefault
		{
			get { return (mDefaultBtn == AsyncMessageButton.NO_BTN); }
		}

		public bool RetryIsDefault
		{
			get { return (mDefaultBtn == AsyncMessageButton.RETRY_BTN); }
		}

		public bool StopIsDefault
		{
			get { return (mDefaultBtn == AsyncMessageButton.STOP_BTN); }
		}

		public bool IgnoreIsDefault
		{
			get { return (mDefaultBtn == AsyncMessageButton.IGNORE_BTN); }
		}


		/// <summary>
		/// 文章のセット
		/// </summary>
		/// <param name="msg"></param>
		public void SetMessageParams(AsyncMessageType type, int buttons, int defaultButton, string title, string msg, bool sameOption, string optionMsgTag = null)
		{
			mType = type;
			mBtns = buttons;
			mDefaultBtn = defaultButton;
			// The title is resolved here, once, so a later change to the titles list does not
			// affect a dialog that is already set up.
			mTitle = TitleString(mType, title);
			mMsg = msg;
			// This only decides whether the checkbox is shown; the checked state lives separately
			// in SameOption, which this call leaves unchanged.
			mSameOptionVisibility = sameOption;
			mOptionMsgTag = optionMsgTag;	// Windows版のみ
			// The view is given this model as DataContext before this call, so it reads every property again.
			OnPropertyChanged(null);
		}

		static private string TitleString(AsyncMessageType type, string titleTag)
		{
			string titleString = "";
			if(titleTag == null)
			{
				// With no title tag, the default title is picked by the type's integer value, so
				// the titles list must stay in the same order as AsyncMessageType.
				titleString = titles[((int)type)];
			}
			else
			{
				// A given tag is looked up as a message string, not an application string like the
				// defaults.
				titleString = MessageUtil.FormattedMessageString(titleTag);
			}
			return titleString;
		}

		//チェックボックスの表示非表示
		public Visibility SameOptionVisibility
		{
			get
			{
				if (!mSameOptionVisibility)
				{
					return Visibility.Collapsed;
				}
				return Visibility.Visible;
			}
		}

		public bool SameOption
		{
			get
			{
				return mSameOption;
			}
			set
			{
				mSameOption = value;
			}
		}





		// ---------------------------------------
		//ダイアログスタイル設定です。今のところ3種類。
		//1、メッセージ１個だけのやつ。
		//	注意、警告、エラー
		//	ConfirmWindow.xaml
		//
		//2、エリアが３つ想定のやつ（さらに上下のエリアを使うか使わないか、分類の２種類でトータル３つ）
		//	配線終了
		//	ConfirmWindowInfo.xaml
		//
		//3、エラー２多言語ver
		//	ConfirmWindowError.xaml
		//
		public Visibility ShowInfoArea
		{
			get
			{
				// WPF Only
				if (mType == AsyncMessageType.Info || mType == AsyncMessageType.Question)
				{
					return Visibility.Visible;
				}
				return Visibility.Collapsed;
			}
		}
		public Visibility ShowWarnArea
		{
			get
			{
				// WPF Only
				if (mType == AsyncMessageType.Warn)
				{
					return Visibility.Visible;
				}
				return Visibility.Collapsed;
			}
		}


		public Visibility ShowErrorArea
		{
			get
			{
				// WPF Only
				if (mType == AsyncMessageType.Error)
				{
					return Visibility.Visible;
				}
				return Visibility.Collapsed;
			}
		}
		//隠れてる「以降表示しない」チェックボックスのテキストを表示。
		//メッセージの種類によっては使わないので適宜は変えるようにしました。
		public string SameProcessText
		{
			get
			{
				// WPF Only
				if (mOptionMsgTag != null)
				{
					return ApplicationStrings.ResourceManager.GetString(mOptionMsgTag);
				}

				// Warn and Question share one checkbox caption; every other type, Info included,
				// gets the error caption.
				if (mType == AsyncMessageType.Warn || mType == AsyncMessageType.Question)
				{
					return ApplicationStrings.asyncMsg_sameProcess_cb;
				}
				else
				{
					return ApplicationStrings.asyncMsg_sameProcess_error;
				}
			}
		}
	}
}
