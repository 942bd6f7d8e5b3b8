/*
 * Dialog model for adding or editing a back-cover page; it extends the shared special-page state
 * with a CoverSide value. Load runs the common load, sets CoverSide and then reports success.
 * Apply validates the stock choice and, unless the user aborts, builds a new back-cover item and
 * hands it to the base model. GetParameter, SetParameter and GetPaperSizeListModel give keyed
 * access to the same store and to the paper size list.
 */
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Foundation;
using System;
using System.Linq;

namespace TalviTec.PPSP.JobProperty.InsertsAndExceptions.Models
{
	/// <summary>
	/// AddBackCoverModel is the collections for save the info.
	/// </summary>
    public class AddBackCoverModel : SpecialPagesCommonModel, ICustomStockModel
	{
        #region Fields

		public SpesialPageTrayListModel _trayList;
		public PaperSizeListModel _paperSizeList;

		private AddBackCoverFactory _factory;

        #endregion

		/// <summary>
		/// Constructor
		/// </summary>
		public AddBackCoverModel(SpecialPagesItemModel item, JobPropsBaseModel model, AddBackCoverFactory factory) : base(item, model)
		{
			//Set stock Initial
			_trayList = model.SpecialPageTrayList;
			_paperSizeList = model.PaperSizeCollection;

			_factory = factory;
		}

		public SpesialPageTrayListModel TrayList
		{
			get
			{
				return _trayList;
			}
		}

		/// <summary>
		/// Unlike the inherited stock properties, this setter always calls Set and never
		/// SetDefault.
		/// </summary>
		public string CoverSide
		{
			get
			{
				return Get<string>("CoverSide");
			}

			set
			{
				Set<string>("CoverSide", value);
			}
		}

        /// <summary>
		/// Load
		/// </summary>
		public override void Load(Action<bool> completed)
		{
			// load from SpecialPageItem(common)
			base.Load(completed);

			if (_isNew)
			{
				CoverSide = 0.ToString();		

			}
			else
			{
				// copy info from origItem
				CoverSide = origItem.CoverSide;
			
			}

			completed.Invoke(true);
		}

		/// <summary>
		/// Apply
		/// </summary>        
		public override void Apply(Action<bool> completed)
		{
			PropertyValidator validator = new PropertyValidator();

			// The stock name is required only when the tray value is 25; any other tray passes
			// with an empty name.
			if (TrayUI.Equals(25) && string.IsNullOrEmpty(StockName))
			{
				validator.ValidateMandatory(StockName, "JobProps_PaperTray_Stock_NoSelected");
			}

			if (validator.ShowResult() == ValidationResult.Error)
			{
				// On abort nothing is written to the base model.
				completed.Invoke(false);
				return;
			}

			//Alter the data in model and make new one .
			HandleData();

			completed.Invoke(true);
		}

        /// <summary>
        /// Data for base model.
        /// </summary>
        private void HandleData()
        {
            // currently not consider a undo.
            newItem = new SpecialPagesItemModel(new PropDict());
            // A fresh item is built on every apply, even when editing, and _isNew is passed along
            // with it when it is written back.
            newItem.SpecialPageType = SpecialPageTypeEnum.TYPE_BACKCOVER;
            newItem.CoverSide = CoverSide;
   
            // StockInfo
            ApplyStockAttrs(newItem);

            //make to expression
            newItem.FormatAsBackCoverItem();

			OnPropertyChanged("CoverSide");

            // write back.
            baseModel.AddBackCoverPage(newItem, this._isNew);
            baseModel.SelectedItem = newItem;
        }

        public T GetParameter<T>(string key)
        {
            try
            {
                // Any exception from Get is logged with the key and swallowed, and the caller gets
                // default(T): null for strings, 0 for ints.
                return Get<T>(key);

            }
            catch (Exception ex)
            {
                TalviTec.PPSP.Foundation.Logger.Debug(ex.StackTrace + "Key is :  " + key);
                
            }
            return default(T);
        }

        public void SetParameter<T>(string key, T val)
        {
            Set<T>(key, val);
        }

        public PaperSizeListModel GetPaperSizeListModel()
        {
            return _paperSizeList;
        }

    }
}
