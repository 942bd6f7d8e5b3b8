/*
 * Edits one insert special page, holding its position, page and quantity plus stock attributes,
 * for a job's special-pages list. Load fills the fields with starting values for a new insert or
 * copies them from the original item. Apply validates the input, builds a fresh item from the
 * fields, and passes it to Expansion, which places it in the base model's list. A new insert asks
 * before overwriting one with the same page index and is refused once the list has reached its limit.
 * An edited insert replaces the existing entry at its position. The ICustomStockModel members let
 * custom stock code read and write this model's properties and reach the job's paper size list.
 */
using System;
using System.Collections.Generic;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.PPSP.Framework.Views;
using System.Windows;
using Foundation = TalviTec.PPSP.Foundation;

namespace TalviTec.PPSP.JobProperty.InsertsAndExceptions.Models
{
    public class InsertsModel : SpecialPagesCommonModel, ICustomStockModel
    {
        /// <summary>
        /// Shared with the owning job model and taken from it at construction, not copied.
        /// </summary>
        public SpesialPageTrayListModel _trayList;
        public PaperSizeListModel _paperSizeList;

        public InsertsModel(SpecialPagesItemModel item, JobPropsBaseModel model)
            : base(item, model)
        {
            this._trayList = model.SpecialPageTrayList;
            this._paperSizeList = model.PaperSizeCollection;
        }

        public SpesialPageTrayListModel TrayList
        {
            get { return this._trayList; }
        }

        //insert page
        public int InsertsPage { get; set; }

        //insert quantity
        public int InsertsQuantity { get; set; }

        //insert position
        public string InsertsPosition
        {
            get { return Get<string>("InsertsPosition"); }
            set { Set<string>("InsertsPosition", value); }
        }

        public override void Load(Action<bool> completed)
        {
            base.Load(completed);

            // For a new insert, position "0", page 1 and quantity 1 are the starting values.
            if (_isNew)
            {
                this.InsertsPosition = "0";
                this.InsertsPage = 1;
                this.InsertsQuantity = 1;
            }
            else
            {
                this.InsertsPosition = origItem.InsertsPosition;
                this.InsertsPage = origItem.InsertsPage;
                this.InsertsQuantity = origItem.InsertsQuantity;
            }
            
            completed(true);
        }

        public override void Apply(Action<bool> completed)
        {
            var validator = new PropertyValidator();
            // check if inserts paper tray with custom stock is selected and stock name is null
            if (this.TrayUI.Equals(25) && String.IsNullOrEmpty(this.StockName))
            {
                validator.ValidateMandatory(this.StockName, "JobProps_PaperTray_Stock_NoSelected");
            }
            if (validator.ShowResult() == ValidationResult.Error)
            {
                completed(false);
                return;
            }
            try
            {
                // Refuses an insert at page 1 with position 1 when a front cover is added and
                // PrintFrontCoverSide is 3. If int.Parse fails, the exception is logged, this
                // check is skipped, and saving continues.
                if(baseModel.AddFrontCover && int.Parse(baseModel.PrintFrontCoverSide) == 3 && InsertsPage == 1 && int.Parse(InsertsPosition) == 1)
                {
                    AsyncMessage.ShowWarningMessage(null, 1, "specialPages_Inserts_frontCover_error");
                    completed(false);
                    return;
                }
            }
            catch (Exception e)
            {
                Foundation.Logger.Error(e.StackTrace);
            }
            HandleData((res) =>
            {
                completed(res);
            });
        }

        private void HandleData(Action<bool> completed)
        {
            // The list comes from the base model's inserts, and only their Page values are
            // collected.
            List<SpecialPagesItemModel> typeList = baseModel.GetSpecialPageTypedList(SpecialPageTypeEnum.TYPE_INSERTS);
            List<String> pageList = new List<string>();
            for (int i = 0; i < typeList.Count; i++)
            {
                SpecialPagesItemModel ite = typeList[i];
                pageList.Add(ite.Page);
            }
            // A new item is built on every apply, so the original item is never changed in place;
            // an edit swaps it out in Expansion instead.
            this.newItem = new SpecialPagesItemModel(new PrintService.PropDict());
            this.newItem.SpecialPageType = SpecialPageTypeEnum.TYPE_INSERTS;
            this.newItem.InsertsPosition = this.InsertsPosition;
            this.newItem.InsertsPage = this.InsertsPage;
            this.newItem.InsertsQuantity = this.InsertsQuantity;
            ApplyStockAttrs(this.newItem);
            this.newItem.FormatAsInsertItem();
            Expansion(this.newItem, completed);
        }

        private void Expansion(SpecialPagesItemModel Item, Action<bool> completed)
        {
            // Finds the first insert with the same IndexPage; index stays -1 when there is none.
            int index = -1;
            SpecialPagesItemModel existingItem = null;
            foreach (SpecialPagesItemModel item in baseModel.SpecialPageItems)
            {
                if (item.IndexPage == Item.IndexPage && item.SpecialPageType == SpecialPageTypeEnum.TYPE_INSERTS)
                {
                    existingItem = item;
                    index = baseModel.SpecialPageItems.IndexOf(item);
                    break;
                }
            }
            if (this._isNew)
            {
                // Overwrite path: on OK the old insert is removed, the new one added, the list
                // sorted and the new item selected. Any other answer reports completed(false).
                if (existingItem != null)
                {
                    AsyncMessage.ShowWarningMessage((sender, e) =>
                    {
                        var result = e.result;
                        // yes
                        if (result == AsyncMessageResult.OK)
                        {
                            baseModel.RemoveSpecialPage(existingItem);
                            baseModel.AddSpecialPage(Item);
                            this.SortSpecialPages();
                            baseModel.SelectedItem = Item;
                            completed(true);
                        }
                        // no
                        else
                        {
                            completed(false);
                        }
                    },
                    "specialPages_Inserts_Overwrite_Comfirm");
                }
                else if (baseModel.SpecialPageItems.Count >= SPECIALPAGES_MAX)
                {
                    AsyncMessage.ShowErrorMessage((sender, e) =>
                    {

                    }, "specialPages_Over_Max_Error");
                    // Failure is reported right after the error box opens, without waiting for it,
                    // and nothing is added.
                    completed(false);
                }
                else
                {
                    baseModel.AddSpecialPage(Item);
                    this.SortSpecialPages();
                    baseModel.SelectedItem = Item;
                    completed(true);
                }
            }
            else
            {
                // Editing replaces the original entry at its index, so its place is kept without
                // re-sorting. If the original entry is not in the list, nothing changes and
                // failure is reported.
                index = baseModel.SpecialPageItems.IndexOf(origItem);
                if (index > -1)
                {
                    baseModel.RemoveSpecialPageAt(index);
                    baseModel.InsertSpecialPage(index, Item);
                }
                completed(index > -1);
            }
        }

        #region ICustomStockModel

        /// <summary>
        /// Any exception from Get is logged with the key, and default(T) is returned, for example 0
        /// for int or null for string.
        /// </summary>
        public T GetParameter<T>(string key)
        {
            try
            {
                return this.Get<T>(key);
            }
            catch (Exception ex)
            {
                TalviTec.PPSP.Foundation.Logger.Debug(ex.StackTrace + "Key is :  " + key);
            }
            return default(T);
        }

        /// <summary>
        /// No exception handling here, so failures from Set reach the caller.
        /// </summary>
        public void SetParameter<T>(string key, T val)
        {
            this.Set<T>(key, val);
        }

        public PaperSizeListModel GetPaperSizeListModel()
        {
            return this._paperSizeList;
        }

        #endregion
    }
}
