/*
 * Wraps delegates as a bindable shortcut command that can also hold child commands. The
 * constructor stores the execute, can-execute and is-selected delegates, and loads the label text
 * and up to four icon bitmaps from application resources. Many read-only properties derive the
 * button layout from UseSmall. Setting UseSmall raises a change notification for every property
 * and pushes the value down to each child, so all layout bindings refresh together. IsSelected
 * falls back to asking the children when no selection delegate was given.
 */
using System;
using System.Linq;
using System.Text;
using TalviTec.PPSP.Framework.Models;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using System.Windows.Media.Imaging;
using BitmapImage = System.Windows.Media.Imaging.BitmapImage;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Portability;
using System.Windows.Input;
using TalviTec.PPSP.Foundation.Resources.Messages;

namespace TalviTec.PPSP.Framework.ViewModels
{	
	public class DelegateShortcutCommand : NotificationObject, IShortcutCommand, ICommand
	{	
		//--------------------------------------------
		// Constructor
		//--------------------------------------------
		#region Constructor
		public DelegateShortcutCommand(string id, string msgId = null, string iconSource = null, Action<object> execute = null, Func<bool> canExecute = null, Func<bool> isSelected = null)
		{
			ExecuteCommand = execute;
			CanExecuteCommand = canExecute;
			IsSelectedCommand = isSelected;
			ShortcutID = id;
			
			// msgId is a resource key, and the text looked up from it is what gets stored in
			// MsgID; a missing key leaves MsgID null.
			if (msgId != null)
			{
				MsgID = ApplicationStrings.ResourceManager.GetString(msgId);
			}

			if (iconSource != null)
			{
				// Icons come from four keys derived from iconSource. For example, "Print" looks up
				// Print, Print_Back, Print_32 and Print_32_Back. An absent resource, or one that
				// is not a BitmapImage, leaves that icon null.
				var bi32 = Portability.Application.Current.Resources[iconSource] as BitmapImage;
				if (bi32 != null)
				{
					Icon = bi32;
				}

				var bi32Back = Portability.Application.Current.Resources[iconSource + "_Back"] as BitmapImage;
				if (bi32Back != null)
				{
					IconBack = bi32Back;
				}

				var bi64 = Portability.Application.Current.Resources[iconSource + "_32"] as BitmapImage;
				if (bi64 != null)
				{
					Icon32 = bi64;
				}

				var bi64Back = Portability.Application.Current.Resources[iconSource + "_32_Back"] as BitmapImage;
				if (bi64Back != null)
				{
					Icon32Back = bi64Back;
				}
			}
		}
		#endregion Constructor

		//--------------------------------------------
		// Properties
		//--------------------------------------------
		#region Properties
		public string ShortcutID { get; private set; }

		public string MsgID { get; set; }

		public uint FontSize
		{
			get
			{
				// The en-US locale gives size 11; every other locale gets 10.
				uint min = 10;
				uint max = 11;

				if (AppSettings.Current.CurrentLocale == "en-US")
				{
					return max;
				}
				return min;
			}
		}

        public string MsgNoLineBreak
        {
            get
            {
                // MsgID must be non-null here; it stays null when the constructor got no msgId.
                return MsgID.Replace("\r", "").Replace("\n", "");
            }
        }

		public string ToolTipText
		{
			get
			{
				// With a found key binding, the tooltip is MsgID followed by the binding's display
				// string in parentheses. With no binding name, or no binding found, it is MsgID
				// alone.
				if (string.IsNullOrEmpty(KeyBindingName) == false)
				{
                    var keyBind = KeyboardBindings.Current.GetKeyBinding(KeyBindingName);
                    if (keyBind != null)
                    {
                        return string.Format("{0} ({1})", MsgID, keyBind.DisplayString());
                    }
				}
				return MsgID;
			}
		}

		public BitmapImage Icon { get; set; }

		public BitmapImage IconBack { get; set; }

		public BitmapImage Icon32 { get; set; }

		public BitmapImage Icon32Back { get; set; }

		public BitmapImage BtnIcon
		{
			get
			{
				if (UseSmall == false)
				{
					return Icon32;
				}
				return Icon;
			}
		}

		public BitmapImage BtnIconBack
		{
			get
			{
				if (UseSmall == false)
				{
					return Icon32Back;
				}
				return IconBack;
			}
		}

		public double IconHeight
		{
			get
			{
				return UseSmall ? 16 : 32;
			}
		}

		/// <summary>
		/// The Grid properties give two layouts. In large mode the image is at row 0 and the text
		/// at row 2, both in column 0. In small mode the image and text share row 1, with the image
		/// in column 0 and the text in column 1.
		/// </summary>
		public GridLength GridRow1
		{
			get
			{
				if (UseSmall == false)
				{
					return new GridLength(1, GridUnitType.Auto);
				}
				else
				{
					return new GridLength(1, GridUnitType.Star);
				}
			}
		}

		public GridLength GridRow2
		{
			get
			{
				if (UseSmall == false)
				{
					return new GridLength(1, GridUnitType.Star);
				}
				else
				{
					return new GridLength(1, GridUnitType.Auto);
				}
			}
		}

		public GridLength GridRow3
		{
			get
			{
				if (UseSmall == false)
				{
					return new GridLength(1, GridUnitType.Auto);
				}
				else
				{
					return new GridLength(1, GridUnitType.Star);
				}
			}
		}

		public GridLength GridCol1
		{
			get
			{
				if (UseSmall == false)
				{
					return new GridLength(1, GridUnitType.Star);
				}
				else
				{
					return new GridLength(1, GridUnitType.Auto);
				}
			}
		}

		public GridLength GridCol2
		{
			get
			{
				if (UseSmall == false)
				{
					return new GridLength(0, GridUnitType.Auto);
				}
				else
				{
					return new GridLength(1, GridUnitType.Star);
				}
			}
		}

		public GridLength GridCol3
		{
			get
			{
				if (UseSmall == false)
				{
					return new GridLength(0, GridUnitType.Auto);
				}
				else
				{
					return new GridLength(0, GridUnitType.Auto);
				}
			}
		}

		public int GridRowImg
		{
			get
			{
				if (UseSmall == false)
				{
					return 0;
				}
				else
				{
					return 1;
				}
			}
		}

		public int GridRowDel
		{
			get
			{
				if (UseSmall == false)
				{
					return 0;
				}
				else
				{
					return 1;
				}
			}
		}

		public int GridRowTxt
		{
			get
			{
				if (UseSmall == false)
				{
					return 2;
				}
				else
				{
					return 1;
				}
			}
		}

		public int GridColImg
		{
			get
			{
				if (UseSmall == false)
				{
					return 0;
				}
				else
				{
					return 0;
				}
			}
		}

		public int GridColDel
		{
			get
			{
				if (UseSmall == false)
				{
					return 0;
				}
				else
				{
					return 1;
				}
			}
		}

		public int GridColTxt
		{
			get
			{
				if (UseSmall == false)
				{
					return 0;
				}
				else
				{
					return 1;
				}
			}
		}

		public void ReplaceMsgAndIcon(string iconkey, string msgkey, params object[] args)
		{
			if (msgkey != null)
			{
				string str = ApplicationStrings.ResourceManager.GetString(msgkey);
				// The text is formatted only when args are given, so text containing braces is
				// used verbatim when no args are passed.
				if (0 < args.Length)
				{
					str = string.Format(str, args);
				}
				this.MsgID = str;
				// These properties are plain auto-properties, so each change raises its own
				// notification here.
				this.OnPropertyChanged("MsgID");
			}
			if (iconkey != null)
			{
				// A missing resource keeps the previous icon instead of clearing it.
				var bi32 = Portability.Application.Current.Resources[iconkey] as BitmapImage;
				if (bi32 != null)
				{
					Icon = bi32;
					OnPropertyChanged("Icon");
				}
				var bi32Back = Portability.Application.Current.Resources[iconkey + "_Back"] as BitmapImage;
				if (bi32Back != null)
				{
					IconBack = bi32Back;
					OnPropertyChanged("IconBack");
				}
				var bi64 = Portability.Application.Current.Resources[iconkey + "_32"] as BitmapImage;
				if (bi64 != null)
				{
					Icon32 = bi64;
					OnPropertyChanged("Icon32");
				}
				var bi64Back = Portability.Application.Current.Resources[iconkey + "_32_Back"] as BitmapImage;
				if (bi64Back != null)
				{
					Icon32Back = bi64Back;
					OnPropertyChanged("Icon32Back");
				}
			}
		}


		#endregion Properties
		
		//--------------------------------------------
        // ColumnSpan
        //--------------------------------------------
        #region ColumnSpan
        public Visibility HasChildIconVisiblity
        {
            get
            {
                // Collapsed when there are no child commands.
                if (Children.Count <= 0)
                {
                    return Visibility.Collapsed;
                }
                return Visibility.Visible;
            }
        }
        #endregion ColumnSpan
        public string Category {get;set;}
		//--------------------------------------------
		// ReadOnlyな 計算値
		//--------------------------------------------
		#region -- UseSmall --
		private bool _useSmall;
		public bool UseSmall
		{
			get
			{
				return _useSmall;
			}
			set
			{
				// The notification fires only on a real change, but the value is pushed to the
				// children every time. Re-setting the same value therefore still re-syncs any
				// child that was changed separately.
				if (_useSmall != value)
				{
					_useSmall = value;
					// A null property name tells bindings that every property changed, which
					// refreshes all the UseSmall-derived layout values at once.
					OnPropertyChanged(null);
				}

				foreach (var child in Children)
				{
					child.UseSmall = value;
				}
			}
		}

		/// <summary>
		/// These are static and writable, so a change affects all instances; no notification is
		/// raised when they change.
		/// </summary>
		public static double SmallButtonHeight = 33;
		public static double NormalButtonHeight = 66;

		public double ButtonHeight
		{
			get
			{
				if (UseSmall == false)
				{
					return NormalButtonHeight;
				}
				else
				{
					return SmallButtonHeight;
				}
			}
		}
		#endregion -- UseSmall --
			
		//--------------------------------------------
		// ICommand
		//--------------------------------------------
		#region ICommand
		public void OnCanExecuteChanged()
		{
			// Neither event is raised automatically, so callers must invoke this method whenever
			// the can-execute result may have changed.
			if (this.CanExecuteChanged != null)
			{
				this.CanExecuteChanged(this, new EventArgs());
            }
            OnPropertyChanged("IsEnabled");
		}

		public event EventHandler CanExecuteChanged;

		public bool CanExecute(object parameter)
		{
			// With no can-execute delegate the command is always executable; the parameter is
			// ignored.
			return (CanExecuteCommand != null ?
				CanExecuteCommand() : true);
		}

        public bool IsEnabled
        {
            get
            {
                return (CanExecuteCommand != null ?
                    CanExecuteCommand() : true);
            }
        }

		public bool IsSelected()
		{
			if (IsSelectedCommand == null)
			{
                // Without a selection delegate, the command counts as selected when any child
                // reports selected; with no children it is false.
                foreach (var sub in Children)
                {
                    if (sub.IsSelected() == true)
                    {
                        return true;
                    }
                }
                return false;
			}
			return IsSelectedCommand();
		}

		public void Execute(object parameter)
		{
			// A null execute delegate makes this a no-op. VisibilityRegisterCommand and
			// VisibilityUnRegisterCommand show opposite states based on the same null check.
			if (ExecuteCommand != null)
			{
				ExecuteCommand(parameter);
			}
		}
        public void UpdateProperty()
        {
            OnPropertyChanged(null);
        }

        public Visibility VisibilityRegisterCommand
        {
            get
            {
				if (ExecuteCommand == null)
				{
					return Visibility.Collapsed;
				}
                return Visibility.Visible;
            }
        }

        public Visibility VisibilityUnRegisterCommand
        {
            get
            {
                if (ExecuteCommand != null)
                {
                    return Visibility.Collapsed;
                }
                return Visibility.Visible;
            }
        }
		#endregion ICommand

		/// <summary>
		/// These are public fields, so reassigning a delegate raises no notification; call
		/// UpdateProperty or OnCanExecuteChanged afterwards.
		/// </summary>
		public Action<object> ExecuteCommand;
        public Action<object> ExecuteSubMenuCommand;
		public Func<bool> CanExecuteCommand;
		/// <summary>
		/// Children receive UseSmall from the parent and feed into IsSelected and
		/// HasChildIconVisiblity.
		/// </summary>
		public ObservableCollection<IShortcutCommand> Children = new ObservableCollection<IShortcutCommand>();
		public Func<bool> IsSelectedCommand;

		public bool Registed;

        string _keyBindingName;
        public string KeyBindingName
        {
            get
            {
                return _keyBindingName;
            }
            set
            {
                if (_keyBindingName != value)
                {
                    _keyBindingName = value;
                    OnPropertyChanged("KeyBindingName");
                    // The tooltip includes the binding, so it is notified too.
                    OnPropertyChanged("ToolTipText");
                }
            }
        }
	}
}
