/*
 * Base model for the special-page editing dialogs. It keeps a tray number and a set of stock
 * attributes as keyed entries in the PropsDialogModel store. Load fills them from the original
 * item or from fixed defaults. ApplyStockAttrs copies them onto an item being built.
 * SortSpecialPages reorders the job model's special-page list. Subclasses call Load first and then
 * ApplyStockAttrs from their own apply step.
 */
using System;
using System.Windows;
using System.Collections.Generic;
using System.Linq;
using TalviTec.PPSP.Framework.Displays;
using System.Collections.ObjectModel;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.JobProperty.Comparer;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Foundation;

namespace TalviTec.PPSP.JobProperty.InsertsAndExceptions.Models
{
	public class SpecialPagesCommonModel : PropsDialogModel
	{
		/// <summary>
		/// Set to true by Load only when there is no original item, and never reset here.
		/// AddBackCoverModel passes it on when it adds the page.
		/// </summary>
		public bool _isNew;
		protected JobPropsBaseModel baseModel;
		/// <summary>
		/// The item being edited; it is null when a new special page is being created.
		/// </summary>
		protected SpecialPagesItemModel origItem;
		/// <summary>
		/// Built by subclasses when changes are applied; it replaces origItem rather than changing
		/// it.
		/// </summary>
		protected SpecialPagesItemModel newItem;
		public int SPECIALPAGES_MAX = 999;


		public SpecialPagesCommonModel(SpecialPagesItemModel item, JobPropsBaseModel model)
		{
			this.origItem = item ;
			this.baseModel = model;
		}

		/// <summary>
		/// Type, Page and Setting are plain auto-properties. They are not kept in the keyed store
		/// and raise no change notification.
		/// </summary>
		public SpecialPageTypeEnum Type
		{
			get;
			set;
		}

		public string Page
		{
			get;
			set;
		}

		public string Setting
		{
			get;
			set;
		}

		/// <summary>
		/// Declared virtual so derived models can step in on tray changes, as AddBackCoverModel
		/// does with its conflict prompt.
		/// </summary>
		public virtual int TrayUI
		{
			get
			{
				return this.Get<int>("TrayUI");
			}
			set
			{
				// The first write creates the key through SetDefault, and each later write goes
				// through Set.
				if (this.Contains("TrayUI"))
				{
					this.Set<int>("TrayUI", value);
					return;
				}
				this.SetDefault<int>("TrayUI", value);
			}
		}

		/// <summary>
		/// This property and each stock property below use the same pattern, under a key equal to
		/// the property name: SetDefault on the first write, Set afterwards.
		/// </summary>
		public string StockName
		{
			get
			{
				return this.Get<string>("StockName");
			}
			set
			{
				if (this.Contains("StockName"))
				{
					this.Set<string>("StockName", value);
					return;
				}
				this.SetDefault<string>("StockName", value);
			}
		}
		public int StockPaperSizeType
		{
			get
			{
				return this.Get<int>("StockPaperSizeType");
			}
			set
			{
				if (this.Contains("StockPaperSizeType"))
				{
					this.Set<int>("StockPaperSizeType", value);
					return;
				}
				this.SetDefault<int>("StockPaperSizeType", value);
			}
		}
		public string StockPaperSizeName
		{
			get
			{
				return this.Get<string>("StockPaperSizeName");
			}
			set
			{
				if (this.Contains("StockPaperSizeName"))
				{
					this.Set<string>("StockPaperSizeName", value);
					return;
				}
				this.SetDefault<string>("StockPaperSizeName", value);
			}
		}
		public int StockPaperSizeWidth
		{
			get
			{
				return this.Get<int>("StockPaperSizeWidth");
			}
			set
			{
				if (this.Contains("StockPaperSizeWidth"))
				{
					this.Set<int>("StockPaperSizeWidth", value);
					return;
				}
				this.SetDefault<int>("StockPaperSizeWidth", value);
			}
		}
		public int StockPaperSizeLength
		{
			get
			{

				return this.Get<int>("StockPaperSizeLength");
			}
			set
			{
				if (this.Contains("StockPaperSizeLength"))
				{
					this.Set<int>("StockPaperSizeLength", value);
					return;
				}
				this.SetDefault<int>("StockPaperSizeLength", value);
			}
		}
		public string StockPaperColor
		{
			get
			{
				return this.Get<string>("StockPaperColor");
			}
			set
			{
				if (this.Contains("StockPaperColor"))
				{
					this.Set<string>("StockPaperColor", value);
					return;
				}
				this.SetDefault<string>("StockPaperColor", value);
			}
		}
		public string StockCustomPaperColor
		{
			get
			{
				return this.Get<string>("StockCustomPaperColor");
			}
			set
			{
				if (this.Contains("StockCustomPaperColor"))
				{
					this.Set<string>("StockCustomPaperColor", value);
					return;
				}
				this.SetDefault<string>("StockCustomPaperColor", value);
			}
		}
		public string StockPaperType
		{
			get
			{
				return this.Get<string>("StockPaperType");
			}

			set
			{
				if (this.Contains("StockPaperType"))
				{
					this.Set<string>("StockPaperType", value);
					return;
				}
				this.SetDefault<string>("StockPaperType", value);
			}
		}
		public string StockCustomPaperType
		{
			get
			{
				return this.Get<string>("StockCustomPaperType");
			}

			set
			{
				if (this.Contains("StockCustomPaperType"))
				{
					this.Set<string>("StockCustomPaperType", value);
					return;
				}
				this.SetDefault<string>("StockCustomPaperType", value);
			}
		}
		public int StockCustomPaperNumber
		{
			get
			{
				return this.Get<int>("StockCustomPaperNumber");
			}

			set
			{
				if (this.Contains("StockCustomPaperNumber"))
				{
					this.Set<int>("StockCustomPaperNumber", value);
					return;
				}
				this.SetDefault<int>("StockCustomPaperNumber", value);
			}
		}
		public string StockWeight
		{
			get
			{
				return this.Get<string>("StockWeight");
			}
			set
			{
				if (this.Contains("StockWeight"))
				{
					this.Set<string>("StockWeight", value);
					return;
				}
				this.SetDefault<string>("StockWeight", value);
			}
		}
		public int StockWeightValue
		{
			get
			{
				return this.Get<int>("StockWeightValue");
			}
			set
			{
				if (this.Contains("StockWeightValue"))
				{
					this.Set<int>("StockWeightValue", value);
					return;
				}
				this.SetDefault<int>("StockWeightValue", value);
			}
		}
		public string StockPreprinted
		{
			get
			{
				return this.Get<string>("StockPreprinted");
			}
			set
			{
				if (this.Contains("StockPreprinted"))
				{
					this.Set<string>("StockPreprinted", value);
					return;
				}
				this.SetDefault<string>("StockPreprinted", value);
			}
		}
		public string StockDrilled
		{
			get
			{
				return this.Get<string>("StockDrilled");
			}
			set
			{
				if (this.Contains("StockDrilled"))
				{
					this.Set<string>("StockDrilled", value);
					return;
				}
				this.SetDefault<string>("StockDrilled", value);
			}
		}
		public string StockTabbed
		{
			get
			{
				return this.Get<string>("StockTabbed");
			}
			set
			{
				if (this.Contains("StockTabbed"))
				{
					this.Set<string>("StockTabbed", value);
					return;
				}
				this.SetDefault<string>("StockTabbed", value);
			}
		}

		public string StockCoatingMaterial
		{
			get
			{
				return this.Get<string>("StockCoatingMaterial");
			}
			set
			{
				if (this.Contains("StockCoatingMaterial"))
				{
					this.Set<string>("StockCoatingMaterial", value);
					return;
				}
				this.SetDefault<string>("StockCoatingMaterial", value);
			}
		}

		public int StockSequence
		{
			get
			{
				return this.Get<int>("StockSequence");
			}
			set
			{
				if (this.Contains("StockSequence"))
				{
					this.Set<int>("StockSequence", value);
					return;
				}
				this.SetDefault<int>("StockSequence", value);
			}
		}

		public string StockGlossFine
		{
			get
			{
				return this.Get<string>("StockGlossFine");
			}
			set
			{
				if (this.Contains("StockGlossFine"))
				{
					this.Set<string>("StockGlossFine", value);
					return;
				}
				this.SetDefault<string>("StockGlossFine", value);
			}
		}

		/// <summary>
		/// Load never calls completed; the subclass that overrides it must report completion.
		/// </summary>
		public override void Load(Action<bool> completed)
		{
			if (origItem == null)
			{
				// With no original item, every field gets a fixed default. For example, the tray
				// is 20, the names are empty, the custom paper number is 1 and the weight value is
				// 90.
				_isNew = true;

				TrayUI = 20;
				StockName = "";

				StockPaperSizeType = 0;
				StockPaperSizeName = "";
				StockPaperSizeWidth = 168378;
				StockPaperSizeLength = 119055;

				StockPaperColor = "1";
				StockCustomPaperColor = "";

				StockPaperType = "0";
				StockCustomPaperType = "";
				StockCustomPaperNumber = 1;

				StockWeight = "0";
				StockWeightValue = 90;

				StockPreprinted = "0";
				StockDrilled = "0";
				StockTabbed = "0";
				StockCoatingMaterial = "0";

				StockSequence = 2;
				StockGlossFine = "0";
			}
			else
			{
				// Type and Setting are copied only for an existing item, so for a new item they
				// keep their default values.
				Type = origItem.SpecialPageType;
				Setting = origItem.Setting;

				// This assignment runs any TrayUI override. In AddBackCoverModel, CoverSide has no
				// key yet at this point, so even tray 9 loads without a prompt.
				TrayUI = origItem.TrayUI;
				StockName = origItem.StockName;

				StockPaperSizeType = origItem.StockPaperSizeType;
				StockPaperSizeName = origItem.StockPaperSizeName;
				StockPaperSizeWidth = origItem.StockPaperSizeWidth;
				StockPaperSizeLength = origItem.StockPaperSizeLength;

				StockPaperColor = origItem.StockPaperColor;
				StockCustomPaperColor = origItem.StockCustomPaperColor;

				StockPaperType = origItem.StockPaperType;
				StockCustomPaperType = origItem.StockCustomPaperType;
				StockCustomPaperNumber = origItem.StockCustomPaperNumber;

				StockWeight = origItem.StockWeight;
				StockWeightValue = origItem.StockWeightValue;

				StockPreprinted = origItem.StockPreprinted;
				StockDrilled = origItem.StockDrilled;
				StockTabbed = origItem.StockTabbed;
				StockCoatingMaterial = origItem.StockCoatingMaterial;

				StockSequence = origItem.StockSequence;
				StockGlossFine = origItem.StockGlossFine;

			}
		}

		/// <summary>
		/// Copies the tray and every stock attribute onto the given item; Type, Page and Setting
		/// are not copied.
		/// </summary>
		protected void ApplyStockAttrs(SpecialPagesItemModel item)
		{
			item.TrayUI = TrayUI;
			item.StockName = StockName;

			item.StockPaperSizeType = StockPaperSizeType;
			item.StockPaperSizeName = StockPaperSizeName;
			item.StockPaperSizeWidth = StockPaperSizeWidth;
			item.StockPaperSizeLength = StockPaperSizeLength;

			item.StockPaperColor = StockPaperColor;
			item.StockCustomPaperColor = StockCustomPaperColor;

			item.StockPaperType = StockPaperType;
			item.StockCustomPaperType = StockCustomPaperType;
			item.StockCustomPaperNumber = StockCustomPaperNumber;

			item.StockWeight = StockWeight;
			item.StockWeightValue = StockWeightValue;

			item.StockPreprinted = StockPreprinted;
			item.StockDrilled = StockDrilled;
			item.StockTabbed = StockTabbed;
			item.StockCoatingMaterial = StockCoatingMaterial;

			item.StockSequence = StockSequence;
			item.StockGlossFine = StockGlossFine;
		}

		/// <summary>
		/// Copies the items into an array, clears the existing collection, sorts the array with
		/// SpecialPagesComparer and assigns a new ObservableCollection built from it. Anything
		/// still holding the old collection sees it emptied.
		/// </summary>
		public void SortSpecialPages()
		{
			SpecialPagesItemModel[] array = new SpecialPagesItemModel[baseModel.SpecialPageItems.Count()];
			baseModel.SpecialPageItems.CopyTo(array, 0);
			baseModel.SpecialPageItems.Clear();

			try
			{
				// If the comparer throws, the error is logged and the array is used in whatever
				// order it holds, so no items are lost.
				Array.Sort(array, new SpecialPagesComparer());
			}
			catch (Exception e)
			{
				Logger.Error(e.Message);
			}
			baseModel.SpecialPageItems = new ObservableCollection<SpecialPagesItemModel>(array);
		}
	}
}
