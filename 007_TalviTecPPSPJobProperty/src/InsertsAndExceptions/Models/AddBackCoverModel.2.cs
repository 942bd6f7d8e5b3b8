/*
 * Edits one back-cover special-page entry. Load takes tray, stock and cover-side values from an
 * existing item or from defaults. The two setters keep tray 9 and any cover side other than "0"
 * from being stored together by asking the user before changing the other setting. Apply
 * validates, then builds a new item and hands it to the job model. The ICustomStockModel methods
 * expose the keyed parameter store and the job's paper-size list.
 */
using System;
using System.Linq;
using TalviTec.PPSP.Framework.Controls;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using System.Windows;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Framework.Printer;

namespace TalviTec.PPSP.JobProperty.InsertsAndExceptions.Models
{
	public class AddBackCoverModel : SpecialPagesCommonModel, ICustomStockModel
	{

		/// <summary>
		/// Paper-size list taken from the job model at construction and returned by
		/// GetPaperSizeListModel.
		/// </summary>
		public PaperSizeListModel _paperSizeList;

		private AddBackCoverFactory _factory;

		public AddBackCoverModel(SpecialPagesItemModel item, JobPropsBaseModel model,AddBackCoverFactory factory)
			: base(item, model)
		{

			_paperSizeList = model.PaperSizeCollection;
			_factory = factory;

		}

		public SpesialPageTrayListModel TrayList
		{
			get
			{
				// Reads the tray list of the first device only, so DeviceInfo must hold at least
				// one item.
				return DeviceInfo.Items[0].SpecialPageTray;
			}
		}

		public override int TrayUI
		{
			get
			{
				return base.TrayUI;
			}
			set
			{
				// Tray 9 conflicts with a stored cover side other than "0". Instead of storing the
				// value, the user is asked whether to reset the cover side to "0". No prompt is
				// shown before CoverSide has a key.
				if ((value == 9) &&
					this.Contains("CoverSide") &&
					(this.CoverSide != "0"))
				{
					string oldSettings = string.Format("[{0}] : [{1}]\n", baseModel.GetKeyString("PrintBackCoverSide"), baseModel.GetKeyValueString<string>("PrintBackCoverSide", this.CoverSide));
					oldSettings += string.Format("[{0}] : [{1}]\n", baseModel.GetKeyString("TrayUI"), baseModel.GetKeyValueString<int>("TrayUI", value));
					string newSettings = string.Format("[{0}] : [{1}]\n", baseModel.GetKeyString("PrintBackCoverSide"), baseModel.GetKeyValueString<string>("PrintBackCoverSide", "0"));
					// The answer arrives later, so the setter returns with the old tray still
					// stored. Yes resets the cover side and then stores the captured tray value.
					// No raises TrayUI changed so that a bound control re-reads the unchanged
					// value. Any other result changes nothing.
					AsyncMessageViewBase.NotifyEventHandler handler = ((sender, e) =>
					   {
						   AsyncMessageResult result = e.result;
						   if (result == AsyncMessageResult.Yes)
						   {
							   this.CoverSide = "0";
							   base.TrayUI = value;
						   }
						   else if (result == AsyncMessageResult.No)
						   {
							   this.OnPropertyChanged("TrayUI");
						   }
					   }
					);
					AsyncMessage.ShowMessageQuestion(handler, "jobProps_conflict_change_question", oldSettings, newSettings);
					return;
				}
				base.TrayUI = value;
			}
		}

		public string CoverSide
		{
			get
			{
				return this.Get<string>("CoverSide");
			}
			set
			{
				// This is the mirror check: a cover side other than "0" while the tray is 9
				// prompts to move the tray to 20.
				if ((value != "0") &&
					this.Contains("TrayUI") &&
					(TrayUI == 9))
				{
					string oldSettings = string.Format("[{0}] : [{1}]\n", baseModel.GetKeyString("TrayUI"), baseModel.GetKeyValueString<int>("TrayUI", TrayUI));
					oldSettings += string.Format("[{0}] : [{1}]\n", baseModel.GetKeyString("PrintBackCoverSide"), baseModel.GetKeyValueString<string>("PrintBackCoverSide", value));
					string newSettings = string.Format("[{0}] : [{1}]\n", baseModel.GetKeyString("TrayUI"), baseModel.GetKeyValueString<int>("TrayUI", 20));
					AsyncMessageViewBase.NotifyEventHandler handler = ((sender, e) =>
					   {
						   AsyncMessageResult result = e.result;
						   if (result == AsyncMessageResult.Yes)
						   {
							   // The write goes through base.TrayUI so that this class's TrayUI
							   // override is bypassed. Set is called directly so this setter's own
							   // conflict check is not entered again.
							   base.TrayUI = 20;
							   this.Set<string>("CoverSide", value);
							   return;
						   }
						   if (result == AsyncMessageResult.No)
						   {
							   this.OnPropertyChanged("CoverSide");
						   }

					   }

					);
					AsyncMessage.ShowMessageQuestion(handler, "jobProps_conflict_change_question", oldSettings, newSettings);
					return;
				}
				// The first write creates the key through SetDefault, and later writes use Set, as
				// the base properties do.
				if (this.Contains("CoverSide"))
				{
					this.Set<string>("CoverSide", value);
					return;
				}
				this.SetDefault<string>("CoverSide", value);
			}
		}

		public override void Load(Action<bool> completed)
		{
			// The base Load sets _isNew and the tray and stock values, so it must run before the
			// cover side is read. The base Load does not call completed, so completed is reported
			// once, here.
			base.Load(completed);

			if (_isNew)
			{
				// A value of "0" never triggers the conflict prompt, whatever tray is set.
				this.CoverSide = 0.ToString();
			}
			else
			{
				this.CoverSide = this.origItem.CoverSide;
			}

			completed(true);
		}

		public override void Apply(Action<bool> completed)
		{
			PropertyValidator validator = new PropertyValidator();
			// A stock name is required only with tray 25. The empty name is passed so the
			// validator reports the message key.
			if (TrayUI.Equals(25) && string.IsNullOrEmpty(this.StockName))
			{
				validator.ValidateMandatory(StockName, "JobProps_PaperTray_Stock_NoSelected");
			}

			if (validator.ShowResult() == ValidationResult.Error)
			{
				completed(false);
			}
			else
			{
				this.HandleData();
				completed(true);
			}
		}

		/// <summary>
		/// Builds a fresh item over a new PropDict and leaves origItem untouched. It copies the
		/// cover side and stock attributes, formats the item, and passes it with _isNew to the job
		/// model. It then makes the new item the selected one.
		/// </summary>
		private void HandleData()
		{
			newItem = new SpecialPagesItemModel(new PropDict());
			newItem.SpecialPageType = SpecialPageTypeEnum.TYPE_BACKCOVER;
			newItem.CoverSide = this.CoverSide;

			this.ApplyStockAttrs(newItem);

			newItem.FormatAsBackCoverItem();
			this.OnPropertyChanged("CoverSide");
			this.baseModel.AddBackCoverPage(newItem, _isNew);
			this.baseModel.SelectedItem = newItem;
		}

		/// <summary>
		/// If Get throws for any reason, the stack trace and key are logged and default(T) is
		/// returned, which is null for strings and 0 for ints.
		/// </summary>
		public T GetParameter<T>(string key)
		{
			try
			{
				return this.Get<T>(key);
			}
			catch (Exception ex)
			{
				Logger.Debug(ex.StackTrace + "Key is :  " + key);
			}
			return default(T);
		}

		public void SetParameter<T>(string key, T val)
		{
			this.Set<T>(key, val);
		}

		public PaperSizeListModel GetPaperSizeListModel()
		{
			return _paperSizeList;
		}
	}
}
