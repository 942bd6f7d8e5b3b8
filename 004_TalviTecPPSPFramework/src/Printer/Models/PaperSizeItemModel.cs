using TalviTec.PPSP.Services;
using System;
using TalviTec.PPSP.Framework.Queue.Models;
using TalviTec.PPSP.PrintService;
using System.ComponentModel;

namespace TalviTec.PPSP.Framework.Printer.Models
{
	/// <summary>
	/// Paper size entry built from a property dictionary; sizes are stored as raw units and
	/// converted for the UI.
	/// </summary>
	public class PaperSizeItemModel : Framework.Models.ItemModel
	{	
		public CommonInfoEnum.COMM_MEDIA_SIZE PaperSizeValue { get; set; }
		public string PrtRecVersion { get; set; }		
		public string PaperSizeName { get; set; }
		public string PaperSizeComment { get; set; }
		public DateTime LastUpdate { get; set; }
		
		public uint nPaperSizeDateTime {get; set; }
		public string PaperSizeDateTime
		{
			get
			{
				// The stored value is seconds since the Unix epoch in UTC, e.g. 86400 becomes
				// 1970-01-02 00:00 UTC, then shown in local time.
				DateTime dt1970 = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
				DateTime current;
				current = new DateTime();
				current = dt1970.AddSeconds((double)nPaperSizeDateTime);
				current = TimeZoneInfo.ConvertTime(current, TimeZoneInfo.Local);
				// Reading this property overwrites LastUpdate as a side effect.
				LastUpdate = current;
				// 変換
				return current.ToString();
			}
		}
		
		public uint nPaperSizeWidth { get; set; }
		public string PaperSizeWidth 
		{
			get
			{
				// The raw width is converted to the user's unit with 2 decimals; the setter
				// reverses this, so round trips may lose precision.
				return InternationalPreference.Current.ConvertCepToUi((int)nPaperSizeWidth, 2);
			}
			set
			{
				nPaperSizeWidth = (uint)(InternationalPreference.Current.ConvertUiToCep(value));
			}
		}
		
		public uint nPaperSizeHeight { get; set; }
		public string PaperSizeHeight 
		{
			get
			{
				return InternationalPreference.Current.ConvertCepToUi((int)nPaperSizeHeight, 2);
			}
			set
			{
				nPaperSizeHeight = (uint)(InternationalPreference.Current.ConvertUiToCep(value));
			}
		}
		
		public bool bPaperSizeVisible { get; set; }
		public string PaperSizeVisible { get; set; }
		
		public uint nPaperSizeConstNo { get; set; }
		public uint nPaperSizeType { get; set; }
		public string PaperSizeType
		{
			get
			{
				string strPaperType = "";
				// Type 0 is predefined; any other value is shown as custom.
				if (nPaperSizeType == 0)
				{
					strPaperType = Foundation.Resources.Messages.DataGridStrings.papersize_type_predefined;
				}
				else
				{
					strPaperType = Foundation.Resources.Messages.DataGridStrings.papersize_type_custom;
				}
				return strPaperType;
			}
		}

		private string _displayName = string.Empty;
		public string DisplayName //ディスプレイネーム
		{
			get
			{
				return _displayName;
			}
			set
			{
				_displayName = value;
				OnPropertyChanged("DisplayName");

			}
		}
		private string _displayComment = string.Empty;
		public string DisplayComment
		{
			get
			{
				return _displayComment;
			}
			set
			{
				_displayComment = value;
				OnPropertyChanged("DisplayComment");
			}
		}

		public XYZ_RSC_PAPERSIZE_DIRECTION Direction { get; set; }

		/// <summary>
		/// tandem printList
		/// </summary>
		public bool IsSplitPaper { get; set; }

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public PaperSizeItemModel(PropDict props)
		{
			// With no items every field keeps its default and the display name and comment stay
			// empty.
			if (props.item == null)
			{
				return;
			}
			foreach (var item in props.item)
			{
				switch (item.key)
				{
					case "PaperSizeName":
						this.PaperSizeName = (string)item.val;
						break;
					case "PaperSizeComment":
						this.PaperSizeComment = (string)item.val;
						break;
					case "PrtRecVersion":
						this.PrtRecVersion = (string)item.val;
						break;
					case "nPaperSizeDateTime":
						this.nPaperSizeDateTime = (uint)item.val;
						break;
					case "LastUpdate":
						this.LastUpdate = (DateTime)item.val;
						break;
					case "nPaperSizeWidth":
						this.nPaperSizeWidth = (uint)item.val;
						break;
					case "nPaperSizeHeight":
						this.nPaperSizeHeight = (uint)item.val;
						break;
					case "bPaperSizeVisible":
						this.bPaperSizeVisible = (bool)item.val;
						break;
					case "nPaperSizeType":
						this.nPaperSizeType = (uint)item.val;
						break;
					case "PaperSizeValue":
						// The same value is kept both as a raw number and as the media size enum.
						this.nPaperSizeConstNo = (uint)item.val;

						PaperSizeValue = (CommonInfoEnum.COMM_MEDIA_SIZE)item.val;

						// These four sizes are flagged as split paper for the tandem print list.
						if (PaperSizeValue == CommonInfoEnum.COMM_MEDIA_SIZE.TABLOID ||
								PaperSizeValue == CommonInfoEnum.COMM_MEDIA_SIZE.B4 ||
								PaperSizeValue == CommonInfoEnum.COMM_MEDIA_SIZE.A3 ||
								PaperSizeValue == CommonInfoEnum.COMM_MEDIA_SIZE.Folio)
						{
							IsSplitPaper = true;
						}

						break;
					case "Direction":
						Direction = (XYZ_RSC_PAPERSIZE_DIRECTION)item.val;
						break;
					default:
						break;
				}

			}

			//題名は用紙サイズ名称を使用する
			if (this.nPaperSizeType == 1)//カスタム用紙は固定でA4
			{
				PaperSizeValue = CommonInfoEnum.COMM_MEDIA_SIZE.A4;
			}

			var tempTemplate = new TemplateItemModel();
			DisplayName = tempTemplate.GetCurrentLocaleName(props, PaperSizeName);
			DisplayComment = tempTemplate.GetCurrentLocaleComment(props, PaperSizeComment);
		}

		public override string ToString()
		{
			return DisplayNameWithDirection;
		}

		public string DisplayNameWithDirection
		{
			get
			{
				// Custom sizes show no feed direction; other directions than SEF and LEF give an
				// empty direction text.
				if (nPaperSizeType == 1)
				{
					return DisplayName;
				}

				string strDirection = "";
				switch(Direction)
				{
					case XYZ_RSC_PAPERSIZE_DIRECTION.SEF:
						strDirection = Foundation.Resources.Messages.EnumStrings.XYZ_RSC_PAPERSIZE_DIRECTION_SEF;
						break;
					case XYZ_RSC_PAPERSIZE_DIRECTION.LEF:
						strDirection = Foundation.Resources.Messages.EnumStrings.XYZ_RSC_PAPERSIZE_DIRECTION_LEF;
						break;
				}
				return string.Format(Foundation.Resources.Messages.ApplicationStrings.PaperSize_DisplayFormat_lbl, DisplayName, strDirection);
			}
		}



		public string DisplayCommentWithDirection
		{
			get
			{
				if (nPaperSizeType == 1)
				{
					return DisplayComment;
				}

				string strDirection = "";
				switch (Direction)
				{
					case XYZ_RSC_PAPERSIZE_DIRECTION.SEF:
						strDirection = Foundation.Resources.Messages.EnumStrings.XYZ_RSC_PAPERSIZE_DIRECTION_SEF;
						break;
					case XYZ_RSC_PAPERSIZE_DIRECTION.LEF:
						strDirection = Foundation.Resources.Messages.EnumStrings.XYZ_RSC_PAPERSIZE_DIRECTION_LEF;
						break;
				}
				return string.Format(Foundation.Resources.Messages.ApplicationStrings.PaperSize_DisplayFormat_lbl, DisplayComment, strDirection);
			}
		}
	}
}
