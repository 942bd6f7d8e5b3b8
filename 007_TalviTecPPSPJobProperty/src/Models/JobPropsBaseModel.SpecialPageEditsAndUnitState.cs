/*
 * Turns the dialog's list of special pages into print-setting dictionaries and keeps the front and
 * back cover settings in step with that list. Inserts, exceptions and covers all live in
 * SpecialPageItems, and each add, insert or remove goes through a helper. The helper marks
 * exception changes, records the first ExceptionPage flag once and raises change notification. The
 * rest of the file decides, per setting group ("Unit"), whether the group is enabled and whether
 * its PreIcon override toggle is on, depending on OptionKind. The units are read lazily from the
 * JobPropertyUnitConstituents settings into the shared _unitRoot. PreIcon state lives in
 * _overwriteModifiedDict and _overwriteOriginalDict for templates and build jobs, and in
 * _multiEditDict for multi-selection; UpdateOverwriteProperty and UpdateMultiEditProperty copy
 * that state back into _modifiedDict.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Automation;
using System.Xml.Linq;
using Telerik.Windows.Controls;
using TalviTec.PPSP.Controls.Helper.DependencyInjection;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.JobProperty.InsertsAndExceptions.Models;

namespace TalviTec.PPSP.JobProperty.Models
{
	public abstract partial class JobPropsBaseModel : PropsDialogModel, ICustomStockModel
	{


        /// <summary>
        /// Add SpecialPage "Exception"
        /// </summary>
        /// <returns></returns>
        protected PropArray CreateSpecialPagesPropArray()
        {

            // Gets one PropDict per exception or insert page, in list order; cover items add
            // nothing here.
            PropArray newComputedJobDocSpecialPages = new PropArray();
                    

            foreach (SpecialPagesItemModel item in this.SpecialPageItems)
            {
                switch (item.SpecialPageType)
					{
						case SpecialPageTypeEnum.TYPE_EXCEPTIONS:

							PropDict propDict = new PropDict();

							// The enum is stored as its integer value so readers of the array need
							// no enum type.
							propDict.Add<int>("SpecialPageType", (int) item.SpecialPageType);

							propDict.Add<string>("PageRange", item.ExceptionsPageRange);
							// Int32.Parse throws on null or non-numeric text, so
							// ExceptionsBothSidedPrint and ExceptionsImageShift must hold integer
							// strings before this runs.
							propDict.Add<int>("DuplexMode", Int32.Parse(item.ExceptionsBothSidedPrint));

							propDict.Add<int>("PrintPosition", 	Int32.Parse(item.ExceptionsImageShift));
							propDict.Add<int>("PrintPositionFrontWidth", 	(int) item.ExceptionsSide1ShiftX);
							propDict.Add<int>("PrintPositionFrontLength", 	(int) item.ExceptionsSide1ShiftY);
							propDict.Add<int>("PrintPositionBackWidth", 	(int) item.ExceptionsSide2ShiftX);
							propDict.Add<int>("PrintPositionBackLength", 	(int) item.ExceptionsSide2ShiftY);
							propDict.Add<int>("PrintPositionFrontWidthMag", 		item.PrintPositionFrontWidthMag);
							propDict.Add<int>("PrintPositionFrontLengthMag", 		item.PrintPositionFrontLengthMag);
							propDict.Add<int>("PrintPositionBackWidthMag", 		item.PrintPositionBackWidthMag);
							propDict.Add<int>("PrintPositionBackLengthMag", 		item.PrintPositionBackLengthMag);

							// Tray value 200 is written as 25 for both Tray and StockTray, and
							// every other value passes through unchanged; for example TrayUI 3
							// gives Tray 3 and StockTray 3.
							propDict.Add<int>("Tray", item.TrayUI==200 ? 25 : item.TrayUI);
							propDict.Add<int>("StockTray", item.TrayUI==200 ? 25 : item.TrayUI);
							// StockType is chosen from the raw TrayUI, not the mapped one: 25
							// gives 0, 0 or 200 gives 2, and anything else gives 1. So TrayUI 200
							// ends up with Tray 25 but StockType 2, while TrayUI 25 gives
							// StockType 0.
							switch(item.TrayUI)
							{
								case 25 :
									propDict.Add<int>("StockType", 0);
									break;
								case 0 :
								case 200 :
									propDict.Add<int>("StockType", 2);
									break;
								default :
									propDict.Add<int>("StockType", 1);
									break;
							}
							// Only name, size name, custom colour and custom type are turned from
							// null into ""; the other string fields are passed on as they are.
							propDict.Add<string>("StockName", item.StockName==null ? "" : item.StockName);

							propDict.Add<int>("StockPaperSizeType", item.StockPaperSizeType);
							propDict.Add<string>("StockPaperSizeName", item.StockPaperSizeName==null ? "" : item.StockPaperSizeName);
							propDict.Add<int>("StockPaperSizeWidth", item.StockPaperSizeWidth);
							propDict.Add<int>("StockPaperSizeLength", item.StockPaperSizeLength);

							propDict.Add<string>("StockPaperColor", item.StockPaperColor);
							propDict.Add<string>("StockCustomPaperColor", item.StockCustomPaperColor==null ? "" : item.StockCustomPaperColor);
							propDict.Add<string>("StockPaperType", item.StockPaperType);
							propDict.Add<string>("StockCustomPaperType", item.StockCustomPaperType==null ? "" : item.StockCustomPaperType);
							propDict.Add<int>("StockCustomPaperNumber", item.StockCustomPaperNumber);
							propDict.Add<string>("StockWeight", item.StockWeight);
							propDict.Add<int>("StockWeightValue", item.StockWeightValue);
							propDict.Add<string>("StockPreprinted", item.StockPreprinted);
							propDict.Add<string>("StockDrilled", item.StockDrilled);
							propDict.Add<string>("StockTabbed", item.StockTabbed);
							propDict.Add<string>("StockCoatingMaterial", item.StockCoatingMaterial);
							propDict.Add<int>("StockSequence", item.StockSequence);
							propDict.Add<string>("StockGlossFine", item.StockGlossFine);

							newComputedJobDocSpecialPages.Add(propDict);
							break;


						// Insert pages carry position mode, page and sheet count instead of page
						// range, duplex and image shift; their tray and stock block follows the
						// same rules as for exceptions.
						case SpecialPageTypeEnum.TYPE_INSERTS:

							PropDict propDict2 = new PropDict();

							propDict2.Add<int>("SpecialPageType", (int) item.SpecialPageType);

							// Same precondition as above: InsertsPosition must parse as an integer
							// or the whole build throws.
							propDict2.Add<int>("InsertSheetPositionMode", Int32.Parse(item.InsertsPosition));
							propDict2.Add<int>("InsertPosition", 	item.InsertsPage);
							propDict2.Add<int>("NumberOfSheet", 	item.InsertsQuantity);


							propDict2.Add<int>("Tray", item.TrayUI==200 ? 25 : item.TrayUI);
							propDict2.Add<int>("StockTray", item.TrayUI==200 ? 25 : item.TrayUI);
							switch(item.TrayUI)
							{
								case  25 :
									propDict2.Add<int>("StockType", 0);
									break;
								case 0 :
								case 200 :
									propDict2.Add<int>("StockType", 2);
									break;
								default :
									propDict2.Add<int>("StockType", 1);
									break;
							}
							propDict2.Add<string>("StockName", item.StockName==null ? "" : item.StockName);

							propDict2.Add<int>("StockPaperSizeType", item.StockPaperSizeType);
							propDict2.Add<string>("StockPaperSizeName", item.StockPaperSizeName==null ? "" : item.StockPaperSizeName);
							propDict2.Add<int>("StockPaperSizeWidth", item.StockPaperSizeWidth);
							propDict2.Add<int>("StockPaperSizeLength", item.StockPaperSizeLength);

							propDict2.Add<string>("StockPaperColor", item.StockPaperColor);
							propDict2.Add<string>("StockCustomPaperColor", item.StockCustomPaperColor==null ? "" : item.StockCustomPaperColor);
							propDict2.Add<string>("StockPaperType", item.StockPaperType);
							propDict2.Add<string>("StockCustomPaperType", item.StockCustomPaperType==null ? "" : item.StockCustomPaperType);
							propDict2.Add<int>("StockCustomPaperNumber", item.StockCustomPaperNumber);
							propDict2.Add<string>("StockWeight", item.StockWeight);
							propDict2.Add<int>("StockWeightValue", item.StockWeightValue);
							propDict2.Add<string>("StockPreprinted", item.StockPreprinted);
							propDict2.Add<string>("StockDrilled", item.StockDrilled);
							propDict2.Add<string>("StockTabbed", item.StockTabbed);
							propDict2.Add<string>("StockCoatingMaterial", item.StockCoatingMaterial);
							propDict2.Add<int>("StockSequence", item.StockSequence);
							propDict2.Add<string>("StockGlossFine", item.StockGlossFine);

							newComputedJobDocSpecialPages.Add(propDict2);
							break;

						// Covers produce no entry here, because their settings are kept in the
						// FrontCover and BackCover properties by AddFrontCoverPage and
						// AddBackCoverPage.
						case SpecialPageTypeEnum.TYPE_FRONTCOVER:

							break;

						case SpecialPageTypeEnum.TYPE_BACKCOVER:
							break;
					}	
				}
			// InsertsAndExceptions is set as a side effect, and is true only when at least one
			// exception or insert entry was built; a list holding only covers sets it false.
			this.InsertsAndExceptions = (newComputedJobDocSpecialPages.Length > 0);
            return newComputedJobDocSpecialPages;
        }

        /// <summary>
        /// Clears all special pages and switches both covers off. Passing null to the cover methods
        /// only clears the AddFrontCover and AddBackCover flags, so the list is not touched again.
        /// Because the field is cleared directly, the helpers' ExceptionPage and
        /// SpecialPagesModified bookkeeping does not run here.
        /// </summary>
        public void DeleteAllSpecialPagesList()
        {
            if (_specialPageItems != null)
            {
                _specialPageItems.Clear();
            }
            this.AddFrontCoverPage(null,true);
            this.AddBackCoverPage(null,true);
            this.OnPropertyChanged("SpecialPageItems");
        }

        // for frontcover
        public void AddFrontCoverPage(SpecialPagesItemModel coverData, bool isNew = true)
        {
            // A null cover only turns the front cover off; the list and the stored FrontCover
            // stock values stay as they were.
            if (coverData == null)
            {
                AddFrontCover = false;
                return;
            }

            AddFrontCover = true;
			PrintFrontCoverSide = coverData.CoverSide;
			// Same tray and StockType mapping as in CreateSpecialPagesPropArray, so the cover
			// properties match what an insert on the same tray would get.
			FrontCoverTray = coverData.TrayUI==200 ? 25 : coverData.TrayUI;
			FrontCoverStockTray = coverData.TrayUI==200 ? 25 : coverData.TrayUI;
			switch(coverData.TrayUI)
			{
				case 25 :
					FrontCoverStockType = 0;
					break;
				case 0 :
				case 200 :
					FrontCoverStockType = 2;
					break;
				default :
					FrontCoverStockType = 1;
					break;
			}
			FrontCoverStockName = coverData.StockName==null ? "" : coverData.StockName;
			FrontCoverStockPaperSizeType = coverData.StockPaperSizeType;
			FrontCoverStockPaperSizeName = coverData.StockPaperSizeName==null ? "" : coverData.StockPaperSizeName;
			FrontCoverStockPaperSizeWidth = coverData.StockPaperSizeWidth;
			FrontCoverStockPaperSizeLength = coverData.StockPaperSizeLength;
			FrontCoverStockPaperColor = coverData.StockPaperColor;
			FrontCoverStockCustomPaperColor = coverData.StockCustomPaperColor==null ? "" : coverData.StockCustomPaperColor;			
			FrontCoverStockPaperType = coverData.StockPaperType;
			FrontCoverStockCustomPaperType = coverData.StockCustomPaperType==null ? "" : coverData.StockCustomPaperType;
			FrontCoverStockCustomPaperNumber = coverData.StockCustomPaperNumber;
			FrontCoverStockWeight = coverData.StockWeight;
			FrontCoverStockWeightValue = coverData.StockWeightValue;
			FrontCoverStockPreprinted = coverData.StockPreprinted;
			FrontCoverStockDrilled = coverData.StockDrilled;
			FrontCoverStockTabbed = coverData.StockTabbed;
			FrontCoverStockCoatingMaterial = coverData.StockCoatingMaterial;
			FrontCoverStockSequence = coverData.StockSequence;
			FrontCoverStockGlossFine = coverData.StockGlossFine;

            // A new front cover is inserted at index 0 so it heads the list. Replacing looks up
            // the existing front cover and puts the new item at the same index; First throws if no
            // front cover item is present, so isNew false needs one in the list.
            if (isNew)
            {
                this.InsertSpecialPage(0, coverData);
            }
            else
            {
                //Replace
                var frontCover = SpecialPageItems.First<SpecialPagesItemModel>(item =>
                        { return item.SpecialPageType == SpecialPageTypeEnum.TYPE_FRONTCOVER; });

                // The index is taken before removal so the new item lands exactly where the old
                // one was.
                var index = SpecialPageItems.IndexOf(frontCover);
                this.RemoveSpecialPageAt(index);
                this.InsertSpecialPage(index, coverData);
            }
            
        }

        // for backcover
		public void AddBackCoverPage(SpecialPagesItemModel coverData, bool isNew = true)
        {
            // A null cover only turns the back cover off and leaves the list and the BackCover
            // values unchanged.
            if (coverData == null)
            {
                AddBackCover = false;
                return;
            }

            AddBackCover = true;
			PrintBackCoverSide = coverData.CoverSide;
			BackCoverTray = coverData.TrayUI==200 ? 25 : coverData.TrayUI;
			BackCoverStockTray = coverData.TrayUI==200 ? 25 : coverData.TrayUI;
			switch(coverData.TrayUI)
			{
				case 25 :
					BackCoverStockType = 0;
					break;
				case 0 :
				case 200 :
					BackCoverStockType = 2;
					break;
				default :
					BackCoverStockType = 1;
					break;
			}
			BackCoverStockName = coverData.StockName==null ? "" : coverData.StockName;
			BackCoverStockPaperSizeType = coverData.StockPaperSizeType;
			BackCoverStockPaperSizeName = coverData.StockPaperSizeName==null ? "" : coverData.StockPaperSizeName;
			BackCoverStockPaperSizeWidth = coverData.StockPaperSizeWidth;
			BackCoverStockPaperSizeLength = coverData.StockPaperSizeLength;
			BackCoverStockPaperColor = coverData.StockPaperColor;
			BackCoverStockCustomPaperColor = coverData.StockCustomPaperColor==null ? "" : coverData.StockCustomPaperColor;
			BackCoverStockPaperType = coverData.StockPaperType;
			BackCoverStockCustomPaperType = coverData.StockCustomPaperType==null ? "" : coverData.StockCustomPaperType;
			BackCoverStockCustomPaperNumber = coverData.StockCustomPaperNumber;
			BackCoverStockWeight = coverData.StockWeight;
			BackCoverStockWeightValue = coverData.StockWeightValue;
			BackCoverStockPreprinted = coverData.StockPreprinted;
			BackCoverStockDrilled = coverData.StockDrilled;
			BackCoverStockTabbed = coverData.StockTabbed;
			BackCoverStockCoatingMaterial = coverData.StockCoatingMaterial;
			BackCoverStockSequence = coverData.StockSequence;
			BackCoverStockGlossFine = coverData.StockGlossFine;

            // A new back cover is appended so it ends the list. Replacing removes the existing
            // back cover entry and appends the new one at the end of the list.
            if (isNew)
            {
                this.AddSpecialPage(coverData);
            }
            else
            {
                //Replace
                var coveritem = SpecialPageItems.First(item => item.SpecialPageType == SpecialPageTypeEnum.TYPE_BACKCOVER);
                this.RemoveSpecialPageAt(SpecialPageItems.IndexOf(coveritem));
                this.AddSpecialPage(coverData);
            }
        }

        /// <summary>
        /// Only exception or unknown-type items mark special pages as modified; removing an insert
        /// or a cover does not. The index must be in range, because the indexer is read before
        /// RemoveAt.
        /// </summary>
        public void RemoveSpecialPageAt(int index)
        {
            if(SpecialPageItems != null && SpecialPageItems[index] != null)
            {
                if(SpecialPageItems[index].SpecialPageType == SpecialPageTypeEnum.TYPE_EXCEPTIONS ||
                    SpecialPageItems[index].SpecialPageType == SpecialPageTypeEnum.TYPE_UNKNOWN_SPECIALPAGE)
                {
                    ExceptionPageModified();
                }
            }
            this.SpecialPageItems.RemoveAt(index);
            // ExceptionPage is recorded only by the first helper call, with the
            // InsertsAndExceptions value at that moment, which is the value from before this edit.
            // Later calls leave it alone.
            if(!_modifiedDict.Contains("ExceptionPage"))
            {
                _modifiedDict.Set<bool>("ExceptionPage", this.InsertsAndExceptions);
            }
            OnPropertyChanged("SpecialPageItems");
        }

        public void AddSpecialPage(SpecialPagesItemModel item)
        {
            if (item != null)
            {
                if (item.SpecialPageType == SpecialPageTypeEnum.TYPE_EXCEPTIONS ||
                    item.SpecialPageType == SpecialPageTypeEnum.TYPE_UNKNOWN_SPECIALPAGE)
                {
                    ExceptionPageModified();
                }
            }
  
            // A null item is still added; only the modification check is skipped for it.
            this.SpecialPageItems.Add(item);
            if(!_modifiedDict.Contains("ExceptionPage"))
            {
                _modifiedDict.Set<bool>("ExceptionPage", this.InsertsAndExceptions);
            }
            OnPropertyChanged("SpecialPageItems");
        }

        public void InsertSpecialPage(int index, SpecialPagesItemModel item)
        {
            if (item != null)
            {
                if (item.SpecialPageType == SpecialPageTypeEnum.TYPE_EXCEPTIONS ||
                    item.SpecialPageType == SpecialPageTypeEnum.TYPE_UNKNOWN_SPECIALPAGE)
                {
                    ExceptionPageModified();
                }
            }

            this.SpecialPageItems.Insert(index, item);
            if(!_modifiedDict.Contains("ExceptionPage"))
            {
                _modifiedDict.Set<bool>("ExceptionPage", this.InsertsAndExceptions);
            }
            OnPropertyChanged("SpecialPageItems");
            // Selection moves to the inserted item, so inserting a front cover also selects it;
            // AddSpecialPage and the remove helpers do not change the selection.
            this.SelectedItem = item;
        }

        public void RemoveSpecialPage(SpecialPagesItemModel item)
        {
            if (item != null)
            {
                if (item.SpecialPageType == SpecialPageTypeEnum.TYPE_EXCEPTIONS ||
                    item.SpecialPageType == SpecialPageTypeEnum.TYPE_UNKNOWN_SPECIALPAGE)
                {
                    ExceptionPageModified();
                }
            }
            // Remove takes the first matching item, and does nothing to the list if the item is
            // not in it, but notification and bookkeeping still run.
            this.SpecialPageItems.Remove(item);
            if(!_modifiedDict.Contains("ExceptionPage"))
            {
                _modifiedDict.Set<bool>("ExceptionPage", this.InsertsAndExceptions);
            }
            OnPropertyChanged("SpecialPageItems");
        }
        /// <summary>
        /// Only the presence of SpecialPagesModified in _modifiedDict is set here, so repeated
        /// calls have the same effect as one.
        /// </summary>
        public void ExceptionPageModified()
        {
            _modifiedDict.Set<string>("SpecialPagesModified", "dummy");
        }

  		// Check Settings modified
		public override bool Modified
		{
			get
			{
				// Templates and build jobs count as modified if base settings changed or any
				// PreIcon was toggled. Multi-selection counts only enabled units in _multiEditDict
				// and ignores base.Modified. All other kinds use base.Modified alone.
				if(this.OptionKind == PrintOptionKind.Template || this.OptionKind == PrintOptionKind.BuildJob)
				{
					return base.Modified || _overwriteModifiedDict.Length > 0;
				}
				else if (OptionKind == PrintOptionKind.MultiSelection)
				{
					return _multiEditDict.Length > 0;
				}
				return base.Modified;
			}
		}

		/// <summary>
		/// Decides whether a unit's controls are editable. Units not found in _unitRoot, or with an
		/// unlisted BuildJobType, fall through to true.
		/// </summary>
		private bool UnitEnabledGet(string key)
		{
			if (OptionKind == PrintOptionKind.MemberJob)
			{
				// _unitRoot is loaded once and shared by every unit method in this class. Each
				// Unit needs Name and BuildJobType attributes, and each Item needs a Mainkey
				// attribute; a missing attribute makes .Value throw NullReferenceException.
				if (_unitRoot == null)
				{
					var itemsReader = new ItemsReader();
					_unitRoot = itemsReader.GetItemsSettingsRoot("JobPropertyUnitConstituents");
				}

				foreach (var element in _unitRoot.Elements(XName.Get("Unit")))
				{
					string unitName = element.Attribute(XName.Get("Name")).Value;
					if (unitName == key)
					{
						string type = element.Attribute(XName.Get("BuildJobType")).Value;
						// For a member job, units that the parent owns or that are fixed are
						// locked.
						if (type == "Parent" || type == "Fixed" || type == "FixedWithParent")
						{
							return false;
						}
						else if (type == "Select" || type == "AlwaysSelect" || type == "FixedWithSelect")
						{
							// Only the first Item is read, because the loop returns or breaks on
							// its first pass. The unit is editable unless that item's Mainkey +
							// OVERWRITE flag in _originalDict is true. If the lookup throws, the
							// error is logged and the method ends up returning true.
							foreach (var item in element.Elements(XName.Get("Item")))
							{
								string mainkey = item.Attribute(XName.Get("Mainkey")).Value;
								try
								{
									return !_originalDict.Get<bool>(mainkey + OVERWRITE);
								}
								catch (Exception exp)
								{
									Logger.Error(exp.Message);
									break;
								}
							}
						}
					}
				}
			}

			// Build-job rules: Parent gives true; Select and AlwaysSelect follow the PreIcon;
			// Fixed and Children give false; FixedWithParent is enabled only while imposition is
			// off. FixedWithSelect is false under imposition and otherwise follows the PreIcon;
			// for example, with imposition on, a FixedWithSelect unit is false whatever its
			// PreIcon.
			if (OptionKind == PrintOptionKind.BuildJob)
			{
				if (_unitRoot == null)
				{
					var itemsReader = new ItemsReader();
					_unitRoot = itemsReader.GetItemsSettingsRoot("JobPropertyUnitConstituents");
				}

				foreach (var element in _unitRoot.Elements(XName.Get("Unit")))
				{
					string unitName = element.Attribute(XName.Get("Name")).Value;
					if (unitName == key)
					{
						string type = element.Attribute(XName.Get("BuildJobType")).Value;
						if (type == "Parent")
						{
							return true;
						}
						else if (type == "Select" || type == "AlwaysSelect")
						{
							return PreIconGet(unitName + PREICON);
						}
						else if (type == "Fixed" || type == "Children")
						{
							return false;
						}
						else if (type == "FixedWithParent")
						{
							return !BuildJobImposition;
						}
						else if (type == "FixedWithSelect")
						{
							if (BuildJobImposition)
							{
								return false;
							}
							return PreIconGet(unitName + PREICON);
						}
					}
				}

			}

			return true;
		}


		/// <summary>
		/// Only FixedWithSelect units in a build job lose their PreIcon toggle, and only while
		/// BuildJobImposition is on; everything else returns true.
		/// </summary>
		private bool PreIconEnabledGet(string key)
		{
			if (OptionKind == PrintOptionKind.BuildJob)
			{
				if (_unitRoot == null)
				{
					var itemsReader = new ItemsReader();
					_unitRoot = itemsReader.GetItemsSettingsRoot("JobPropertyUnitConstituents");
				}

				foreach (var element in _unitRoot.Elements(XName.Get("Unit")))
				{
					string unitName = element.Attribute(XName.Get("Name")).Value;
					if (unitName == key)
					{
						string type = element.Attribute(XName.Get("BuildJobType")).Value;
						if (type == "FixedWithSelect")
						{
							return !BuildJobImposition;
						}
					}
				}
			}

			return true;
		}

		/// <summary>
		/// A plain property with no notification; SetBuildJobImposition raises the events the bound
		/// controls need.
		/// </summary>
		public bool BuildJobImposition { get; set;}

		/// <summary>
		/// The flag is set first so that PreIconSet and the getters called from the notifications
		/// see the new value.
		/// </summary>
		protected void SetBuildJobImposition(bool useImposition)
		{
			this.BuildJobImposition = useImposition;

			if (_unitRoot == null)
			{
				var itemsReader = new ItemsReader();
				_unitRoot = itemsReader.GetItemsSettingsRoot("JobPropertyUnitConstituents");
			}

			foreach (var element in _unitRoot.Elements(XName.Get("Unit")))
			{
				try
				{
					string unitName = element.Attribute(XName.Get("Name")).Value;
					string type = element.Attribute(XName.Get("BuildJobType")).Value;
					// With imposition on, every selectable unit has its PreIcon forced on;
					// PreIconSet accepts true without the AlwaysSelect check. With imposition off,
					// values stay as they are and only the views are refreshed.
					if (type == "Select" || type == "AlwaysSelect" || type == "FixedWithSelect")
					{
						if (useImposition)
						{
							PreIconSet(unitName + PREICON, true);
						}
						else
						{
							OnPreIconPropertyChanged(unitName + PREICON);
						}
					}
					else if (type == "FixedWithParent")
					{
						// FixedWithParent units have no PreIcon value to change, but their enabled
						// state depends on BuildJobImposition, so they are still refreshed.
						OnPreIconPropertyChanged(unitName + PREICON);
					}

				}
				catch (Exception exp)
				{
					// A failing unit is logged and skipped, so the remaining units are still
					// updated.
					Logger.Error(exp.Message);
				}
			}

		}


		/// <summary>
		/// Returns 1 for templates and 2 for multi-selection. In a build job it returns 3 for
		/// Select, AlwaysSelect or FixedWithSelect units, and 0 for other listed units or unmatched
		/// keys. The key is compared as unit name + "PreIconType".
		/// </summary>
		private int PreIconTypeGet(string key)
		{
			switch(this.OptionKind)
			{
				case PrintOptionKind.Template :
					return 1;
				case PrintOptionKind.MultiSelection :
					return 2;
				case PrintOptionKind.BuildJob :
					if (_unitRoot == null)
					{
						var itemsReader = new ItemsReader();
						_unitRoot = itemsReader.GetItemsSettingsRoot("JobPropertyUnitConstituents");
					}

					foreach (var element in _unitRoot.Elements(XName.Get("Unit")))
					{
						string unitName = element.Attribute(XName.Get("Name")).Value;
						if (unitName + "PreIconType" == key)
						{
							string type = element.Attribute(XName.Get("BuildJobType")).Value;
							if (type == "Select" || type == "AlwaysSelect" || type == "FixedWithSelect" )
							{
								return 3;
							}
							else
							{
								return 0;
							}
						}
					}
					return 0;
				default :
					return 0;
			}
		}

		private bool PreIconGet(string key)
		{
			if (OptionKind == PrintOptionKind.MultiSelection )
			{
				// In multi-selection a PreIcon is on only if its key is present and true; a
				// missing key reads as false.
				return _multiEditDict.Contains(key) && _multiEditDict.Get<bool>(key);
			}
			else if (OptionKind == PrintOptionKind.Template || this.OptionKind == PrintOptionKind.BuildJob)
			{
				// For templates and build jobs the edited value wins over the original one, and a
				// key in neither dictionary reads as false.
				if (_overwriteModifiedDict.Contains(key))
				{
					return _overwriteModifiedDict.Get<bool>(key);
				}
				else if (_overwriteOriginalDict.Contains(key))
				{
					try
					{
						return _overwriteOriginalDict.Get<bool>(key);
					}
					catch (Exception exp)
					{
						// A failing read of the original value is logged and treated as off.
						Logger.Error(exp.Message);
						return false;
					}
				}
				else
				{
					return false;
				}
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// PreIcon 変更
		/// </summary>
		/// <param name="key"></param>
		/// <param name="value"></param>
		private void PreIconSet(string key, bool value)
		{

			// In multi-selection, turning a PreIcon on stores true and turning it off removes the
			// key. This keeps _multiEditDict.Length equal to the number of enabled units, which
			// Modified relies on.
			if (OptionKind == PrintOptionKind.MultiSelection )
			{
				if (value)
				{
					_multiEditDict.Set<bool>(key, true);
				}
				else
				{
					if (_multiEditDict.Contains(key))
					{
						_multiEditDict.Remove(key);
					}
				}
			}
			else if (OptionKind == PrintOptionKind.Template)
			{
				// Templates store the value as given, with no unit lookup.
				_overwriteModifiedDict.Set<bool>(key, value);
			}
			else if (OptionKind == PrintOptionKind.BuildJob)
			{
				// In a build job with imposition on, a PreIcon may be switched off only for
				// AlwaysSelect units. For other units a warning is shown and the stored value
				// stays unchanged.
				if (this.BuildJobImposition && !value)
				{
					bool alwaysSelect = false;
					if (_unitRoot == null)
					{
						var itemsReader = new ItemsReader();
						_unitRoot = itemsReader.GetItemsSettingsRoot("JobPropertyUnitConstituents");
					}

					// The loop does not stop at the match, so every unit is scanned; alwaysSelect
					// only turns true for the matching AlwaysSelect unit.
					foreach (var element in _unitRoot.Elements(XName.Get("Unit")))
					{
						string unitName = element.Attribute(XName.Get("Name")).Value;
						if (unitName + PREICON == key)
						{
							string type = element.Attribute(XName.Get("BuildJobType")).Value;
							if (type == "AlwaysSelect")
							{
								alwaysSelect = true;
							}
						}
					}

					if (alwaysSelect)
					{
						_overwriteModifiedDict.Set<bool>(key, value);
					}
					else
					{
						AsyncMessage.ShowWarningMessage(null /* notifyEventHandler */, (int)ASyncMessageButtons.OK, "BuildJobImposition_check_msg");												
					}
				}
				else
				{
					_overwriteModifiedDict.Set<bool>(key, value);
				}
			}

			// The notification is raised even when the change was refused, so a bound toggle reads
			// the stored value again and shows it.
			OnPreIconPropertyChanged(key);
		}

        /// <summary>
        /// PreIcon-OnPropertyChanged
        /// </summary>
        /// <param name="key"></param>
        protected void OnPreIconPropertyChanged(string key)
        {
            // The key must end with PREICON: Remove cuts PREICON.Length characters from the end to
            // get the unit name, and a shorter key throws ArgumentOutOfRangeException. For key =
            // unit name + PREICON, the last two events are "Is" + unit name + "UnitEnabled" and
            // "Is" + unit name + "PreIconEnabled".
            OnPropertyChanged(key);
            OnPropertyChanged(key + "Type");
            OnPropertyChanged("Is" + key.Remove(key.Length - PREICON.Length) + "UnitEnabled");
            OnPropertyChanged("Is" + key.Remove(key.Length - PREICON.Length) + "PreIconEnabled");
        }


		/// <summary>
		/// Jobproerty_PreIconの初期値設定
		/// </summary>
		public void InitializeOverwriteProperty()
		{
			// Fills _overwriteOriginalDict with one PreIcon value per unit. The value is taken
			// from the first Item's Mainkey + OVERWRITE, with _modifiedDict preferred over
			// _originalDict.
			if (_unitRoot == null)
			{
				var itemsReader = new ItemsReader();
				_unitRoot = itemsReader.GetItemsSettingsRoot("JobPropertyUnitConstituents");
			}

			foreach (var element in _unitRoot.Elements(XName.Get("Unit")))
			{
				string unitName = element.Attribute(XName.Get("Name")).Value;

				foreach (var item in element.Elements(XName.Get("Item")))
				{
					string mainkey = item.Attribute(XName.Get("Mainkey")).Value;
					try
					{
						if (_modifiedDict.Contains(mainkey + OVERWRITE)) {
							_overwriteOriginalDict.Add<bool>(unitName + PREICON,
                                                             _modifiedDict.Get<bool>(mainkey + OVERWRITE));
						}
						else if (_originalDict.Contains(mainkey + OVERWRITE)) {
							_overwriteOriginalDict.Add<bool>(unitName + PREICON,
                                                             _originalDict.Get<bool>(mainkey + OVERWRITE));
                        }
						// The break ends the item loop after the first Item whether or not a value
						// was found. A unit whose first item has no OVERWRITE entry gets no
						// PreIcon entry, and PreIconGet then reads it as false.
						break;
					}
					catch (Exception exp)
					{
                        Logger.Error(exp.Message);
						break;
					}
				}
			}
		}


		/// <summary>
		/// Does nothing when no PreIcon was toggled, so _modifiedDict gains no OVERWRITE keys in
		/// that case.
		/// </summary>
		protected void UpdateOverwriteProperty()
		{

			if (_overwriteModifiedDict.Length == 0)
				return;

			if (_unitRoot == null)
			{
				var itemsReader = new ItemsReader();
				_unitRoot = itemsReader.GetItemsSettingsRoot("JobPropertyUnitConstituents");
			}

			foreach (var element in _unitRoot.Elements(XName.Get("Unit")))
			{
				string unitName = element.Attribute(XName.Get("Name")).Value;

				// Unitにちゃんとしたモノがあれば
				if (_overwriteModifiedDict.Contains(unitName + PREICON)) {

					foreach (var item in element.Elements(XName.Get("Item")))
					{
						string mainkey = item.Attribute(XName.Get("Mainkey")).Value;
                        // UnitenabledではなくOverwriteの方。
						try
						{
							_modifiedDict.Set<bool>(mainkey + OVERWRITE, _overwriteModifiedDict.Get<bool>(unitName + PREICON));
						}
						catch (Exception exp)
						{
							// A failing item is logged and the remaining items and units are still
							// written.
							Logger.Error(exp.Message);
						}
					}
				}
			}
		}


        /// <summary>
        /// Turns on every unit for multi-editing, with one set of notifications per unit; a unit
        /// that fails is logged and the rest continue.
        /// </summary>
        public void SetOnAllMultiEditProperty()
        {
            if (_unitRoot == null)
            {
                var itemsReader = new ItemsReader();
                _unitRoot = itemsReader.GetItemsSettingsRoot("JobPropertyUnitConstituents");
            }

            foreach (var element in _unitRoot.Elements(XName.Get("Unit")))
            {
                string unitName = element.Attribute(XName.Get("Name")).Value;

                try
                {
                    _multiEditDict.Set<bool>(unitName + PREICON, true);
                    OnPreIconPropertyChanged(unitName + PREICON);
                }
                catch (Exception exp)
                {
                    Logger.Error(exp.Message);
                }
            }
        }

        /// <summary>
        /// Any key that contains PREICON anywhere is enabled. The value held in props is ignored,
        /// so a false entry is also turned on.
        /// </summary>
        public void SetOnMultiEditProperty(PropDict props)
		{
			foreach (var input in props.item)
			{
				if (input.key.IndexOf(PREICON) > -1)
				{
					_multiEditDict.Set<bool>(input.key, true);
					OnPreIconPropertyChanged(input.key);
				}
			}
		}

        /// <summary>
        /// Folds pending edits into _originalDict first, then replaces _modifiedDict with a new
        /// dictionary; in the other order those edits would be lost.
        /// </summary>
        protected void UpdateMultiEditProperty()
		{
			_originalDict.Merge(_modifiedDict);	
			_modifiedDict = new PropDict();

			if (_unitRoot == null)
			{
				var itemsReader = new ItemsReader();
				_unitRoot = itemsReader.GetItemsSettingsRoot("JobPropertyUnitConstituents");
			}

			// Gathers the Mainkeys of every unit enabled for multi-editing; only these keys will
			// be carried into the new _modifiedDict.
			List<string> enableKeys = new List<string>();
			foreach (var element in _unitRoot.Elements(XName.Get("Unit")))
			{
				string unitName = element.Attribute(XName.Get("Name")).Value;
                if (_multiEditDict.Contains(unitName + PREICON))
				{
					foreach (var item in element.Elements(XName.Get("Item")))
					{
						enableKeys.Add(item.Attribute(XName.Get("Mainkey")).Value);
					}
				}
			}

			// With no unit enabled, _modifiedDict stays empty after the merge.
			if (enableKeys.Count != 0)
			{
				// Copies each enabled key's merged value with its own type. Values of other types
				// are skipped, and a null value reaches GetType and throws, so enabled keys must
				// hold non-null values.
				foreach (var input in _originalDict.item)
				{
					if (enableKeys.Contains(input.key))
					{
						if (input.val is string)
						{
							_modifiedDict.Set<string>(input.key, (string)input.val);
						}
						else if (input.val is double)
						{
							_modifiedDict.Set<double>(input.key, (double)input.val);
						}
						else if (input.val is int)
						{
							_modifiedDict.Set<int>(input.key, (int)input.val);
						}
						else if (input.val is uint)
						{
							_modifiedDict.Set<uint>(input.key, (uint)input.val);
						}
						else if (input.val is bool)
						{
							_modifiedDict.Set<bool>(input.key, (bool)input.val);
						}
						else if (input.val is DateTime)
						{
							_modifiedDict.Set<DateTime>(input.key, (DateTime)input.val);
						}
						else if (input.val.GetType().IsEnum)
						{
							_modifiedDict.Set<uint>(input.key, (uint) input.val);
						}
					}
				}
			}
		}
	}
}
