/*
 * Prepares the job-property changes for switching a print job to N-up or booklet imposition,
 * builds the setting panels shown on screen, and runs service checks before a job update.
 * SetNupProperties and SetBookletProperties each ask the job service for imposition default
 * properties. Defaults that differ from the current values go into _modifiedDict, and binding,
 * sheet size, finished size and layout entries are then written over them. Both methods report
 * true or false through their completed callback. SetMySettings and AddViewContents rebuild the
 * two static panel collections from a comma-separated list of titles. RemoveBreakPage and
 * CheckThumnailInfo query the job service and may remove sheet break pages or ask the user about
 * thumbnail information. Most results arrive in callbacks after the method has returned, so
 * callers must continue from inside completed.
 */
using System;
using System.Collections.ObjectModel;
using System.Resources;
using System.Windows;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Controls.Helper.Reflection;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Localizability;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.JobProperty.Controls;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Services.Exceptions;

namespace TalviTec.PPSP.JobProperty.Models
{
    /// <summary>
    /// JobPropsBaseクラス
    /// </summary>
    public abstract partial class JobPropsBaseModel : JobPropsFoundationModel, ICustomStockModel
    {
        #region protected methods
        /// <summary>
        /// SetNupxxUpProperties
        /// </summary>
        /// <param name="completed">End method</param>
        protected virtual void SetNupProperties(Action<bool> completed)
        {
            // The layout is saved before the asynchronous call. It is written back after the
            // defaults are merged, so the entry sent is the layout current at call time even if
            // the defaults carried a NupLayout value.
            CommonInfoEnum.COMM_N_UP_LAYOUT tempNupPageOrder = this.NupLayout;

            // Get Default Job Props(Normal)
            ServiceLocator.Job.GetImpositionDefaultJobProps((result, dict) =>
            {
                // On failure the callback returns before this call writes any entry, so
                // _modifiedDict is unchanged and the caller gets false.
                if (result != ServiceResult.Success)
                {
                    Logger.Error("GetImpositionDefaultJobProps failed.");
                    completed(false);
                    return;
                }

                // Set new values to change dictionary
                if (dict.Length > 0)
                {
                    // Each default is compared with the current value read through Get with the
                    // same key and the default's runtime type. Only differing values are recorded.
                    // Values of any type other than string, double, int, uint or bool are ignored.
                    // For example, a default int 1 against a current 1 is skipped, while against a
                    // current 0 it is recorded as 1.
                    foreach (var item in dict.item)
                    {
                        if (item.val is string)
                        {
                            if ((string)item.val != this.Get<string>(item.key))
                            {
                                this._modifiedDict.Set<string>(item.key, (string)item.val);
                            }
                        }
                        else if (item.val is double)
                        {
                            if ((double)item.val != this.Get<double>(item.key))
                            {
                                this._modifiedDict.Set<double>(item.key, (double)item.val);
                            }
                        }
                        else if (item.val is int)
                        {
                            if ((int)item.val != this.Get<int>(item.key))
                            {
                                this._modifiedDict.Set<int>(item.key, (int)item.val);
                            }
                        }
                        else if (item.val is uint)
                        {
                            if ((uint)item.val != this.Get<uint>(item.key))
                            {
                                this._modifiedDict.Set<uint>(item.key, (uint)item.val);
                            }
                        }
                        else if (item.val is bool)
                        {
                            if ((bool)item.val != this.Get<bool>(item.key))
                            {
                                _modifiedDict.Set<bool>(item.key, (bool)item.val);
                            }
                        }
                    }
                }

                // These fixed N-up entries are written after the merge, so they replace any
                // default for the same keys: BookBind "4", BindOrientation "0", BindTemplate "0",
                // Duplex 0 and EvenRotate off.
                this._modifiedDict.Set<string>("BookBind", "4");
                this._modifiedDict.Set<string>("BindOrientation", "0");
                this._modifiedDict.Set<string>("BindTemplate", "0");
                this._modifiedDict.Set<int>("Duplex", 0);
                this._modifiedDict.Set<bool>("EvenRotate", false);

                // uint.Parse throws, uncaught inside this callback, if FinishSheetDirectionUI is
                // null, not numeric, or negative. Only "0" and "1" pass the range check. For
                // example, "2" is logged and reported as false. Entries already written stay in
                // _modifiedDict on that path.
                uint tempFinishSheetDirection = uint.Parse(this.FinishSheetDirectionUI);
                if (tempFinishSheetDirection > 1)
                {
                    Logger.Error("FinishSheetDirectionUI is out of range.");
                    completed(false);
                    return;
                }
                this._modifiedDict.Set<CommonInfoEnum.COMM_FINISH_SHEET_DIRECTION>(
                    "FinishSheetDirection",
                    (CommonInfoEnum.COMM_FINISH_SHEET_DIRECTION)tempFinishSheetDirection);

                // Puts back the layout captured before the service call, replacing any NupLayout
                // taken from the defaults above.
                this._modifiedDict.Set<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout",tempNupPageOrder);

                this._modifiedDict.Set<bool>("ImpositionAutoDuplex", false);

                // Finished Size Setting Only.
                // because job properties file is not contain "Finished Size".
                this._modifiedDict.Set<string>(
                    "FinishFixedForm",
                    ((int)CommonInfoEnum.COMM_MEDIA_SIZE.COMM_PORTRAIT_MEDIA_SIZE_XXX).ToString());
                this._modifiedDict.Set<string>("FinishedSizeName", "");

                // Sheet Size Setting
                #region Set SheetSize Values
                // check selected media paper size
                if (this.SelectedPaperSizeItem == null)
                {
                    // Reached after the binding and direction entries are already written; they
                    // remain in _modifiedDict when false is reported.
                    Logger.Error("SelectedPaperSizeItem is null");
                    completed(false);
                    return;
                }

                // Every branch of the following if/else assigns both values, so they always hold a
                // real size by the time the SheetSize entries are written.
                uint oldSheetSizeWidth = 0;
                uint oldSheetSizeHeight = 0;

                // The sheet size has three sources. A COMM_MEDIA_SIZE_XXX selection takes the
                // original job paper (Org values). A COMM_PORTRAIT_MEDIA_SIZE_XXX selection
                // carrying the enum's own name takes the changed print paper (ChgPrint values).
                // Any other selection takes the item's own nPaperSize values.
                if (this.SelectedPaperSizeItem.PaperSizeValue == CommonInfoEnum.COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_XXX)
                {
                    if (this.OrgPaperSizeType == (int)CommonInfoEnum.COMM_MEDIA_SIZE.COMM_PORTRAIT_MEDIA_SIZE_XXX)
                    {
                        this._modifiedDict.Set("FixedForm", ((int)CommonInfoEnum.COMM_MEDIA_SIZE.COMM_PORTRAIT_MEDIA_SIZE_XXX).ToString());
                        oldSheetSizeWidth = (uint)this.OrgPaperSizeWidth;
                        oldSheetSizeHeight = (uint)this.OrgPaperSizeLength;
                    }
                    else
                    {
                        bool ishit = false;
                        // Searches the enabled sizes for the original paper type. The loop has no
                        // break, so if several items matched, the last match's FixedForm and size
                        // would stand. With no match, the original width and length are used with
                        // the portrait XXX form.
                        foreach (PaperSizeItemModel item in PaperSizeInfo.Current.EnabledPaperSizes)
                        {
                            if ((int)item.PaperSizeValue == this.OrgPaperSizeType)
                            {
                                // there is no custom size then, output, delivery if size is defined.
                                this._modifiedDict.Set("FixedForm", ((int)item.PaperSizeValue).ToString());
                                oldSheetSizeWidth = item.nPaperSizeWidth;
                                oldSheetSizeHeight = item.nPaperSizeHeight;
                                ishit = true;
                            }
                        }
                        if (!ishit)
                        {
                            this._modifiedDict.Set("FixedForm", ((int)CommonInfoEnum.COMM_MEDIA_SIZE.COMM_PORTRAIT_MEDIA_SIZE_XXX).ToString());
                            oldSheetSizeWidth = (uint)this.OrgPaperSizeWidth;
                            oldSheetSizeHeight = (uint)this.OrgPaperSizeLength;
                        }
                    }
                    {
                        this._modifiedDict.Set<string>("SheetSizeName", "");
                    }
                }
                else
                {
                    oldSheetSizeWidth = this.SelectedPaperSizeItem.nPaperSizeWidth;
                    oldSheetSizeHeight = this.SelectedPaperSizeItem.nPaperSizeHeight;
                    if (this.SelectedPaperSizeItem.PaperSizeValue == CommonInfoEnum.COMM_MEDIA_SIZE.COMM_PORTRAIT_MEDIA_SIZE_XXX)
                    {
                        this._modifiedDict.Set("FixedForm", ((int)CommonInfoEnum.COMM_MEDIA_SIZE.COMM_PORTRAIT_MEDIA_SIZE_XXX).ToString());
                        // Comparing with the enum's string tells the unnamed portrait entry from a
                        // named one. Unnamed uses ChgPrint dimensions and an empty SheetSizeName.
                        // Named keeps the item's own size and writes its name as SheetSizeName.
                        if (this.SelectedPaperSizeItem.PaperSizeName ==
                            EnumUtility.GetString(CommonInfoEnum.COMM_MEDIA_SIZE.COMM_PORTRAIT_MEDIA_SIZE_XXX))
                        {
                            this._modifiedDict.Set("SheetSizeName", "");
                            oldSheetSizeWidth = (uint)this.ChgPrintPaperSizeWidth;
                            oldSheetSizeHeight = (uint)this.ChgPrintPaperSizeLength;
                        }
                        else
                        {
                            this._modifiedDict.Set("SheetSizeName", this.SelectedPaperSizeItem.PaperSizeName);
                        }
                    }
                    else
                    {
                        // A standard size writes its own enum value as FixedForm and leaves the
                        // size from the item's nPaperSize values.
                        this._modifiedDict.Set("FixedForm", ((int)this.SelectedPaperSizeItem.PaperSizeValue).ToString());
                        this._modifiedDict.Set<string>("SheetSizeName", "");
                    }
                }
                // setup by job pcl.
                if (this.ChgPrintPaperSizeName == ((int)CommonInfoEnum.COMM_MEDIA_SIZE.COMM_PORTRAIT_MEDIA_SIZE_XXX).ToString() ||
                    this.ChgPrintPaperSizeName == string.Empty)
                {
                    // Runs after the branches above and overrides their size whenever the changed
                    // print paper name is empty or equals the portrait XXX number as text, and its
                    // type is portrait XXX. Even a standard selected item then takes the ChgPrint
                    // width and length.
                    if (this.ChgPrintPaperSizeType == (int)CommonInfoEnum.COMM_MEDIA_SIZE.COMM_PORTRAIT_MEDIA_SIZE_XXX)
                    {
                        oldSheetSizeWidth = (uint)this.ChgPrintPaperSizeWidth;
                        oldSheetSizeHeight = (uint)this.ChgPrintPaperSizeLength;
                    }
                }

                // The sheet size is stored in its original orientation, before the swap below,
                // which only affects the finished size arithmetic.
                this._modifiedDict.Set("SheetSizeHeight", oldSheetSizeHeight);
                this._modifiedDict.Set("SheetSizeWidth", oldSheetSizeWidth);

                uint temp;
                // After the swap, width holds the short edge and height the long edge. For
                // example, 420×297 becomes width 297, height 420; equal edges are left as they
                // are.
                if (oldSheetSizeWidth > oldSheetSizeHeight)
                {
                    temp = oldSheetSizeWidth;
                    oldSheetSizeWidth = oldSheetSizeHeight;
                    oldSheetSizeHeight = temp;
                }

                // Uses unsigned integer division, so fractions are dropped. With short 297 and
                // long 420, case "4" gives 2×2 repeats, FinishedSizeHeight 210 and
                // FinishedSizeWidth 148. A NupTypeUI outside "2", "4", "8", "16" and "32", or a
                // direction matching neither branch, writes no layout or finished size entries.
                if (this.FinishSheetDirection == CommonInfoEnum.COMM_FINISH_SHEET_DIRECTION.COMM_FINISH_SHEET_DIRECTION_SHORT_SIDE_FEED)
                {
                    // LayoutRepeatX times LayoutRepeatY equals the N-up count in every case, with
                    // the larger repeat on X when the count is not a square.
                    switch (this.NupTypeUI)
                    {
                        case "2":
                            this._modifiedDict.Set("LayoutRepeatX", 2);
                            this._modifiedDict.Set("LayoutRepeatY", 1);
                            this._modifiedDict.Set<CommonInfoEnum.COMM_SHEET_DIRECTION>(
                                "SheetDirection",
                                CommonInfoEnum.COMM_SHEET_DIRECTION.COMM_SHEET_DIRECTION_LONG_SIDE_FEED);
                            this._modifiedDict.Set("FinishedSizeHeight", oldSheetSizeWidth);
                            this._modifiedDict.Set("FinishedSizeWidth", oldSheetSizeHeight / 2);
                            break;

                        case "4":
                            this._modifiedDict.Set("LayoutRepeatX", 2);
                            this._modifiedDict.Set("LayoutRepeatY", 2);
                            this._modifiedDict.Set<CommonInfoEnum.COMM_SHEET_DIRECTION>(
                                "SheetDirection",
                                CommonInfoEnum.COMM_SHEET_DIRECTION.COMM_SHEET_DIRECTION_SHORT_SIDE_FEED);
                            this._modifiedDict.Set("FinishedSizeHeight", oldSheetSizeHeight / 2);
                            this._modifiedDict.Set("FinishedSizeWidth", oldSheetSizeWidth / 2);
                            break;

                        case "8":
                            this._modifiedDict.Set("LayoutRepeatX", 4);
                            this._modifiedDict.Set("LayoutRepeatY", 2);
                            this._modifiedDict.Set<CommonInfoEnum.COMM_SHEET_DIRECTION>(
                                "SheetDirection",
                                CommonInfoEnum.COMM_SHEET_DIRECTION.COMM_SHEET_DIRECTION_LONG_SIDE_FEED);
                            // With short 297 and long 420, case "8" gives FinishedSizeHeight 148
                            // and FinishedSizeWidth 105 on a 4×2 layout.
                            this._modifiedDict.Set("FinishedSizeHeight", oldSheetSizeWidth / 2);
                            this._modifiedDict.Set("FinishedSizeWidth", oldSheetSizeHeight / 4);
                            break;

                        case "16":
                            this._modifiedDict.Set("LayoutRepeatX", 4);
                            this._modifiedDict.Set("LayoutRepeatY", 4);
                            this._modifiedDict.Set<CommonInfoEnum.COMM_SHEET_DIRECTION>(
                                "SheetDirection",
                                CommonInfoEnum.COMM_SHEET_DIRECTION.COMM_SHEET_DIRECTION_SHORT_SIDE_FEED);
                            this._modifiedDict.Set("FinishedSizeHeight", oldSheetSizeHeight / 4);
                            this._modifiedDict.Set("FinishedSizeWidth", oldSheetSizeWidth / 4);
                            break;

                        case "32":
                            this._modifiedDict.Set("LayoutRepeatX", 8);
                            this._modifiedDict.Set("LayoutRepeatY", 4);
                            this._modifiedDict.Set<CommonInfoEnum.COMM_SHEET_DIRECTION>(
                                "SheetDirection",
                                CommonInfoEnum.COMM_SHEET_DIRECTION.COMM_SHEET_DIRECTION_LONG_SIDE_FEED);
                            // With short 297 and long 420, case "32" gives FinishedSizeHeight 74
                            // and FinishedSizeWidth 52 on an 8×4 layout.
                            this._modifiedDict.Set("FinishedSizeHeight", oldSheetSizeWidth / 4);
                            this._modifiedDict.Set("FinishedSizeWidth", oldSheetSizeHeight / 8);
                            break;
                    }
                }
                else if (this.FinishSheetDirection == CommonInfoEnum.COMM_FINISH_SHEET_DIRECTION.COMM_FINISH_SHEET_DIRECTION_LONG_SIDE_FEED)
                {
                    // Finished sizes match the short-side branch exactly. Sheet direction is the
                    // opposite in every case, and the X and Y repeats swap for "2", "8" and "32",
                    // so the larger repeat is on Y.
                    switch (this.NupTypeUI)
                    {
                        case "2":
                            this._modifiedDict.Set("LayoutRepeatX", 1);
                            this._modifiedDict.Set("LayoutRepeatY", 2);
                            this._modifiedDict.Set<CommonInfoEnum.COMM_SHEET_DIRECTION>(
                                "SheetDirection",
                                CommonInfoEnum.COMM_SHEET_DIRECTION.COMM_SHEET_DIRECTION_SHORT_SIDE_FEED);
                            this._modifiedDict.Set("FinishedSizeHeight", oldSheetSizeWidth);
                            this._modifiedDict.Set("FinishedSizeWidth", oldSheetSizeHeight / 2);
                            break;

                        case "4":
                            this._modifiedDict.Set("LayoutRepeatX", 2);
                            this._modifiedDict.Set("LayoutRepeatY", 2);
                            this._modifiedDict.Set<CommonInfoEnum.COMM_SHEET_DIRECTION>(
                                "SheetDirection",
                                CommonInfoEnum.COMM_SHEET_DIRECTION.COMM_SHEET_DIRECTION_LONG_SIDE_FEED);
                            this._modifiedDict.Set("FinishedSizeHeight", oldSheetSizeHeight / 2);
                            this._modifiedDict.Set("FinishedSizeWidth", oldSheetSizeWidth / 2);
                            break;

                        case "8":
                            this._modifiedDict.Set("LayoutRepeatX", 2);
                            this._modifiedDict.Set("LayoutRepeatY", 4);
                            this._modifiedDict.Set<CommonInfoEnum.COMM_SHEET_DIRECTION>(
                                "SheetDirection",
                                CommonInfoEnum.COMM_SHEET_DIRECTION.COMM_SHEET_DIRECTION_SHORT_SIDE_FEED);
                            this._modifiedDict.Set("FinishedSizeHeight", oldSheetSizeWidth / 2);
                            this._modifiedDict.Set("FinishedSizeWidth", oldSheetSizeHeight / 4);
                            break;

                        case "16":
                            this._modifiedDict.Set("LayoutRepeatX", 4);
                            this._modifiedDict.Set("LayoutRepeatY", 4);
                            this._modifiedDict.Set<CommonInfoEnum.COMM_SHEET_DIRECTION>(
                                "SheetDirection",
                                CommonInfoEnum.COMM_SHEET_DIRECTION.COMM_SHEET_DIRECTION_LONG_SIDE_FEED);
                            this._modifiedDict.Set("FinishedSizeHeight", oldSheetSizeHeight / 4);
                            this._modifiedDict.Set("FinishedSizeWidth", oldSheetSizeWidth / 4);
                            break;

                        case "32":
                            this._modifiedDict.Set("LayoutRepeatX", 4);
                            this._modifiedDict.Set("LayoutRepeatY", 8);
                            this._modifiedDict.Set<CommonInfoEnum.COMM_SHEET_DIRECTION>(
                                "SheetDirection",
                                CommonInfoEnum.COMM_SHEET_DIRECTION.COMM_SHEET_DIRECTION_SHORT_SIDE_FEED);
                            this._modifiedDict.Set("FinishedSizeHeight", oldSheetSizeWidth / 4);
                            this._modifiedDict.Set("FinishedSizeWidth", oldSheetSizeHeight / 8);
                            break;
                    }
                }
                #endregion

                // Fitting is copied from the UI last. completed(true) is reached only after every
                // early failure check has passed.
                this._modifiedDict.Set<bool>("Fitting", this.FittingUI);

                completed(true);
            });
        }

        /// <summary>
        /// SetBookPrint
        /// </summary>
        /// <param name="completed">End method</param>
        protected virtual void SetBookletProperties(Action<bool> completed)
        {
            // Fascicle mode and count are saved before the service call and written back after the
            // merge, so defaults cannot replace them.
            CommonInfoEnum.COMM_FASICLE_MODE backupFascicleMode
                = this.FascicleMode;
            int backupNumberOfFascicle = this.NumberOfFascicle;

            // Get Default Job Props(Normal)
            ServiceLocator.Job.GetImpositionDefaultJobProps((result, dict) =>
            {
                if (result != ServiceResult.Success)
                {
                    Logger.Error("GetImpositionDefaultJobProps failed.");
                    completed(false);
                    return;
                }

                // Set new values to change dictionary
                if (dict.Length > 0)
                {
                    // Same merge rule as the N-up path: only defaults differing from the current
                    // value are recorded, and unsupported value types are skipped.
                    foreach (var item in dict.item)
                    {
                        if (item.val is string)
                        {
                            if ((string)item.val != this.Get<string>(item.key))
                            {
                                this._modifiedDict.Set<string>(item.key, (string)item.val);
                            }
                        }
                        else if (item.val is double)
                        {
                            if ((double)item.val != this.Get<double>(item.key))
                            {
                                this._modifiedDict.Set<double>(item.key, (double)item.val);
                            }
                        }
                        else if (item.val is int)
                        {
                            if ((int)item.val != this.Get<int>(item.key))
                            {
                                this._modifiedDict.Set<int>(item.key, (int)item.val);
                            }
                        }
                        else if (item.val is uint)
                        {
                            if ((uint)item.val != this.Get<uint>(item.key))
                            {
                                this._modifiedDict.Set<uint>(item.key, (uint)item.val);
                            }
                        }
                        else if (item.val is bool)
                        {
                            if ((bool)item.val != this.Get<bool>(item.key))
                            {
                                _modifiedDict.Set<bool>(item.key, (bool)item.val);
                            }
                        }
                    }
                }

                // Booklet Setting
                this._modifiedDict.Set<string>("BookBind", "1");
                // Booklet differs from N-up here: BookBind "1" and the binding orientation comes
                // from BindingUI instead of a fixed "0".
                this._modifiedDict.Set<string>("BindOrientation", this.BindingUI);
                this._modifiedDict.Set<string>("BindTemplate", "0");
                this._modifiedDict.Set<int>("Duplex", 0);
                this._modifiedDict.Set<bool>("EvenRotate", false);

                this._modifiedDict.Set<CommonInfoEnum.COMM_FASICLE_MODE>("FascicleMode", backupFascicleMode);
                this._modifiedDict.Set<int>("NumberOfFascicle", backupNumberOfFascicle);
                // for Creep-Mode
                this._modifiedDict.Set<bool>("CreepSetting", true);
                // Both creep offsets are the negated margin. For example, MarginUI 3 gives
                // CreepTotalOffset -3 and CreepInitialOffsetX -3.
                this._modifiedDict.Set<int>("CreepTotalOffset", (-1) * this.MarginUI);
                this._modifiedDict.Set<int>("CreepInitialOffsetX", (-1) * this.MarginUI);

                // Finished Size dict values only.
                // because job properties file is not contain "Finished Size".
                this._modifiedDict.Set<string>(
                    "FinishFixedForm",
                    ((int)CommonInfoEnum.COMM_MEDIA_SIZE.COMM_PORTRAIT_MEDIA_SIZE_XXX).ToString());
                this._modifiedDict.Set<string>("FinishedSizeName", "");

                #region Set SheetSize Values
                // check selected media paper size
                if (this.SelectedPaperSizeItem == null)
                {
                    // As in the N-up path, the booklet entries written so far remain when false is
                    // reported.
                    Logger.Error("SelectedPaperSizeItem is null");
                    completed(false);
                    return;
                }

                // Sheet size selection below follows the same three-source rules and the ChgPrint
                // override as SetNupProperties.
                uint oldSheetSizeWidth = 0;
                uint oldSheetSizeHeight = 0;

                if (this.SelectedPaperSizeItem.PaperSizeValue == CommonInfoEnum.COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_XXX)
                {
                    if (this.OrgPaperSizeType == (int)CommonInfoEnum.COMM_MEDIA_SIZE.COMM_PORTRAIT_MEDIA_SIZE_XXX)
                    {
                        this._modifiedDict.Set("FixedForm", ((int)CommonInfoEnum.COMM_MEDIA_SIZE.COMM_PORTRAIT_MEDIA_SIZE_XXX).ToString());
                        oldSheetSizeWidth = (uint)this.OrgPaperSizeWidth;
                        oldSheetSizeHeight = (uint)this.OrgPaperSizeLength;
                    }
                    else
                    {
                        bool ishit = false;
                        foreach (PaperSizeItemModel item in PaperSizeInfo.Current.EnabledPaperSizes)
                        {
                            if ((int)item.PaperSizeValue == this.OrgPaperSizeType)
                            {
                                // there is no custom size then, output, delivery if size is defined.
                                this._modifiedDict.Set("FixedForm", ((int)item.PaperSizeValue).ToString());
                                oldSheetSizeWidth = item.nPaperSizeWidth;
                                oldSheetSizeHeight = item.nPaperSizeHeight;
                                ishit = true;
                            }
                        }
                        if (!ishit)
                        {
                            this._modifiedDict.Set("FixedForm", ((int)CommonInfoEnum.COMM_MEDIA_SIZE.COMM_PORTRAIT_MEDIA_SIZE_XXX).ToString());
                            oldSheetSizeWidth = (uint)this.OrgPaperSizeWidth;
                            oldSheetSizeHeight = (uint)this.OrgPaperSizeLength;
                        }
                    }
                    {
                        this._modifiedDict.Set<string>("SheetSizeName", "");
                    }
                }
                else
                {
                    oldSheetSizeWidth = this.SelectedPaperSizeItem.nPaperSizeWidth;
                    oldSheetSizeHeight = this.SelectedPaperSizeItem.nPaperSizeHeight;
                    if (this.SelectedPaperSizeItem.PaperSizeValue == CommonInfoEnum.COMM_MEDIA_SIZE.COMM_PORTRAIT_MEDIA_SIZE_XXX)
                    {
                        this._modifiedDict.Set("FixedForm", ((int)CommonInfoEnum.COMM_MEDIA_SIZE.COMM_PORTRAIT_MEDIA_SIZE_XXX).ToString());
                        if (this.SelectedPaperSizeItem.PaperSizeName ==
                            EnumUtility.GetString(CommonInfoEnum.COMM_MEDIA_SIZE.COMM_PORTRAIT_MEDIA_SIZE_XXX))
                        {
                            this._modifiedDict.Set("SheetSizeName", "");
                            oldSheetSizeWidth = (uint)this.ChgPrintPaperSizeWidth;
                            oldSheetSizeHeight = (uint)this.ChgPrintPaperSizeLength;
                        }
                        else
                        {
                            this._modifiedDict.Set("SheetSizeName", this.SelectedPaperSizeItem.PaperSizeName);
                        }
                    }
                    else
                    {
                        this._modifiedDict.Set("FixedForm", ((int)this.SelectedPaperSizeItem.PaperSizeValue).ToString());
                        this._modifiedDict.Set<string>("SheetSizeName", "");
                    }
                }
                // setup by job pcl.
                if (this.ChgPrintPaperSizeName == ((int)CommonInfoEnum.COMM_MEDIA_SIZE.COMM_PORTRAIT_MEDIA_SIZE_XXX).ToString() ||
                    this.ChgPrintPaperSizeName == string.Empty)
                {
                    if (this.ChgPrintPaperSizeType == (int)CommonInfoEnum.COMM_MEDIA_SIZE.COMM_PORTRAIT_MEDIA_SIZE_XXX)
                    {
                        oldSheetSizeWidth = (uint)this.ChgPrintPaperSizeWidth;
                        oldSheetSizeHeight = (uint)this.ChgPrintPaperSizeLength;
                    }
                }

                this._modifiedDict.Set("SheetSizeHeight", oldSheetSizeHeight);
                this._modifiedDict.Set("SheetSizeWidth", oldSheetSizeWidth);

                // Sheet direction and finished direction are fixed for booklets.
                // FinishSheetDirectionUI only chooses the rotation further down.
                this._modifiedDict.Set<CommonInfoEnum.COMM_SHEET_DIRECTION>(
                    "SheetDirection",
                    CommonInfoEnum.COMM_SHEET_DIRECTION.COMM_SHEET_DIRECTION_LONG_SIDE_FEED);

                // Finished Size
                this._modifiedDict.Set<CommonInfoEnum.COMM_FINISH_SHEET_DIRECTION>(
                    "FinishSheetDirection",
                    CommonInfoEnum.COMM_FINISH_SHEET_DIRECTION.COMM_FINISH_SHEET_DIRECTION_SHORT_SIDE_FEED);
                // The longer edge is halved without any swap. Width 297 and height 420 give
                // finished height 297 and width 210. Width 420 and height 297 give the same result
                // through the else branch. Equal edges of 300 give height 300 and width 150.
                if (oldSheetSizeHeight > oldSheetSizeWidth)
                {
                    this._modifiedDict.Set("FinishedSizeHeight", oldSheetSizeWidth);
                    this._modifiedDict.Set("FinishedSizeWidth", oldSheetSizeHeight / 2);
                    this._modifiedDict.Set<CommonInfoEnum.COMM_ROTATE>(
                        "RotationAngle",
                        CommonInfoEnum.COMM_ROTATE.COMM_ROTATE_NONE);
                }
                else
                {
                    this._modifiedDict.Set("FinishedSizeHeight", oldSheetSizeHeight);
                    this._modifiedDict.Set("FinishedSizeWidth", oldSheetSizeWidth / 2);
                }

                // Same parse and range rule as the N-up path. "1" sets clockwise rotation and "0"
                // sets none, replacing the rotation written with the finished size. "2" reports
                // false with the finished size entries already stored.
                uint tempFinishSheetDirection = uint.Parse(this.FinishSheetDirectionUI);
                if (tempFinishSheetDirection > 1)
                {
                    Logger.Error("FinishSheetDirectionUI is out of range.");
                    completed(false);
                    return;
                }
                if (tempFinishSheetDirection == 1)
                {
                    this._modifiedDict.Set<CommonInfoEnum.COMM_ROTATE>(
                        "RotationAngle",
                        CommonInfoEnum.COMM_ROTATE.COMM_ROTATE_CW);
                }
                else
                {
                    this._modifiedDict.Set<CommonInfoEnum.COMM_ROTATE>(
                        "RotationAngle",
                        CommonInfoEnum.COMM_ROTATE.COMM_ROTATE_NONE);
                }
                #endregion

                // Fitting is taken from the UI, and true is reported only after every check above
                // has passed.
                this._modifiedDict.Set<bool>("Fitting", this.FittingUI);

                completed(true);
            });
        }
        #endregion

        #region public methods
        /// <summary>
        /// Both static collections are replaced by new empty ones first, so earlier panels are
        /// dropped. Titles come from the app setting when it is not DEFAULT_VALUE, else from dict,
        /// else from the job service. A dict without a MySettings key leaves both collections
        /// empty.
        /// </summary>
        public static void SetMySettings(PropDict dict = null)
        {
            ViewContents = new ObservableCollection<FrameworkElement>();
            ViewContentsReadOnly = new ObservableCollection<FrameworkElement>();

            if (((AppSettings)AppSettings.Product).MySettings != DEFAULT_VALUE)
            {
                // Each comma-separated title adds one new panel to the editable collection and one
                // to the read-only collection. Blank entries, such as the middle of "A,,B", are
                // skipped by AddViewContents.
                string[] readFiles = (((AppSettings)AppSettings.Product).MySettings).Split(',');
                foreach (string readFile in readFiles)
                {
                    string title = readFile;
                    AddViewContents(title, false);
                    AddViewContents(title, true);
                }
            }
            else if (dict != null)
            {
                // from dict MySettings
                if (dict.Contains("MySettings"))
                {
                    string[] readFiles = (dict.Get<string>("MySettings")).Split(',');

                    foreach (string readFile in readFiles)
                    {
                        string title = readFile;
                        AddViewContents(title, false);
                        AddViewContents(title, true);
                    }
                }
            }
            else
            {
                // On a touch device, defaults are requested by the name "Touch"; otherwise by the
                // first device's engine type, which needs DeviceInfo.Items to contain at least one
                // entry.
                string engineType = SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch ? 
                    PointingDeviceType.Touch.ToString() : DeviceInfo.Items[0].StringEngineType;

                // In this path panels are added later, inside the callback. SetMySettings returns
                // with empty collections, and they stay empty if the service fails.
                ServiceLocator.Job.GetDefaultMySettings(engineType, (result, props) =>
                {
                    if (result != ServiceResult.Success)
                    {
                        Logger.Error("GetDefaultMySettings failed.");
                        return;
                    }
                    // Split always yields at least one element. An empty setting gives a single
                    // empty title, which AddViewContents ignores.
                    string[] readFiles = (props.Get<string>("MySettings")).Split(',');
                    if (readFiles.Length > 0)
                    {
                        foreach (string readFile in readFiles)
                        {
                            string title = readFile;
                            AddViewContents(title, false);
                            AddViewContents(title, true);
                        }
                    }
                });
            }
        }

        /// <summary>
        /// The panel is created from the name HEADER_PATH plus the title. Nothing is added if the
        /// title is blank or the result is not a FrameworkElement. Width starts at 750 for touch or
        /// 600 otherwise. A UserControl whose content is a PropertyItemUnit with a positive
        /// MinWidth uses that instead, so MinWidth 820 gives 820 and MinWidth 0 keeps 600.
        /// </summary>
        public static void AddViewContents(string title, bool isTargetReadOnly = false)
        {
            if (!string.IsNullOrWhiteSpace(title))
            {
                var temp = ObjectExproler.CreateObject(HEADER_PATH + title) as FrameworkElement;
                if (temp == null) { return; }

                // Set Margin
                temp.Margin = new Thickness(5.0, 10.0, 5.0, 10.0);
                temp.HorizontalAlignment = HorizontalAlignment.Left;
                if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
                {
                    temp.Width = 750;
                }
                else
                {
                    temp.Width = 600;
                }

                if ((temp) is UserControl)
                {
                    UserControl c = (temp as UserControl);
                    if (c.Content is PropertyItemUnit)
                    {
                        PropertyItemUnit p = (c.Content as PropertyItemUnit);
                        if (p.MinWidth > 0)
                        {
                            temp.Width = p.MinWidth;
                        }
                    }
                }

                // The flag only chooses the target collection; the editable and read-only lists
                // each receive their own instance.
                if (isTargetReadOnly) { ViewContentsReadOnly.Add(temp); }
                else { ViewContents.Add(temp); }
            }
        }
        #endregion

        #region protected methods
        /// <summary>
        /// SheetBreakPageを削除する
        /// </summary>
        /// <param name="jobId"></param>
        /// <param name="completed"></param>
        protected void RemoveBreakPage(uint jobId, Action<bool> completed)
        {
            Action<ServiceResult,PropDict> tempFunc = null;
            // The checks run only when ImpositionTypeUI is among the modified entries, its number
            // is not SINGLE and MemberId is 0. Otherwise completed(true) runs at once, before
            // returning. The && order means int.Parse runs only once the key is present, and it
            // throws on non-numeric text.
            if (this._modifiedDict.Contains("ImpositionTypeUI") &&
                int.Parse(this.ImpositionTypeUI) != (int)NupTypeLayoutType.SINGLE &&
                this.MemberId == 0)
            {
                // Every path through the query and the optional removal calls completed exactly
                // once. A failed query or a failed removal gives false; no break pages or a
                // successful removal gives true.
                ServiceLocator.Job.GetHaveSheetBreakPage(jobId,
                        tempFunc = (res3, dict) =>
                        {
                            if (res3 != ServiceResult.Success)
                            {
                                Logger.Error(
                                    "GetHaveSheetBreakPage is failed. id:{0}",
                                    jobId);
                                completed(false);
                                return;
                            }
                            // Nothing to remove, so the job is reported ready without a second
                            // service call.
                            if (!dict.Get<bool>("HaveSheetBreakPage"))
                            {
                                completed(true);
                            }
                            else
                            {
                                // The removal request carries the job id and HaveSheetBreakPage
                                // set to false, sent under this client's unique id.
                                PropDict tempDict = new PropDict();
                                tempDict.Add<uint>("JobID", jobId);
                                tempDict.Add<bool>("HaveSheetBreakPage", false);

                                ServiceLocator.Job.RemoveSheetBreakPage(
                                     SystemConfiguration.Current.ClientUniqueID,
                                        tempDict,
                                        res4 =>
                                        {
                                            if (res4 != ServiceResult.Success)
                                            {
                                                Logger.Error(
                                                    "RemoveSheetBreakPage is failed. id:{0}",
                                                    jobId);
                                                completed(false);
                                            }
                                            else { completed(true); }
                                        });
                            }
                        });
            }
            else { completed(true); }
        }

        /// <summary>
        /// ThumbnailInfoの有無を調べる
        /// </summary>
        /// <param name="jobId"></param>
        /// <param name="alreadyCheck"></param>
        /// <param name="completed"></param>
        protected void CheckThumnailInfo(uint jobId,
            bool alreadyCheck,
            Action<bool, bool> completed)
        {
            // ページ順が設定項目として無ければ何もしない
            if (_modifiedDict.Contains("LogicalPageRangeMode") == false &&
                _modifiedDict.Contains("LogicalPageRange") == false)
            {
                // Neither page order key is modified, so the service is not called. (true, false)
                // means continue and no thumbnail information is involved.
                completed(true, false);
                return;
            }

            // IsUpdatePageOrder
            this.isUpdatePageOrder = true;

            // isUpdatePageOrder stays true whatever the service returns. The first callback value
            // tells whether to go on and the second whether thumbnail information exists. A failed
            // query gives (false, false), no thumbnail information gives (true, false), and an
            // existing check or a Yes answer gives (true, true).
            ServiceLocator.Job.GetHaveThumbnailInfo(jobId,
                (res, dict) =>
                {
                    if (res != ServiceResult.Success)
                    {
                        Logger.Error("GetHaveThumbnailInfo is failed. id:{0}", jobId);
                        // ※continue process "ignoreError=true"
                        completed(false, false);
                        return;
                    }

                    if (dict.Get<bool>("HaveThumbnailInfo") == false)
                    {
                        // ページ順変更後、再度ページ順変更を行ったときはサムネイル情報を削除しないため、何もしない
                        completed(true, false);
                        return;
                    }

                    // An earlier confirmation for this job skips the prompt and reports the same
                    // as a Yes answer.
                    if (alreadyCheck)
                    {
                        completed(true, true);
                        return;
                    }

                    // The handler maps Yes to (true, true) and any other answer to (false, true),
                    // so the caller can tell a refusal from a service failure by the second value.
                    AsyncMessageViewBase.NotifyEventHandler tempMethod = null;
                    if (tempMethod == null)
                    {
                        tempMethod =
                            (sender, e) =>
                            {
                                AsyncMessageResult result = e.result;
                                if (result == AsyncMessageResult.Yes)
                                {
                                    completed(true, true);
                                }
                                else { completed(false, true); }
                            };
                    }

                    // サムネイル情報が残っている文書は表示順が待機文書リスト画面に反映されない為、
                    // ユーザーに確認メッセージを表示してサムネイル情報の削除を行う
                    AsyncMessage.ShowWarningMessage(tempMethod,
                        12, 8, "jobProps_setJobProps_DeleteThumnailInfo");
                });
            // Apart from the early exit above, completed is called later from the service callback
            // or the message handler, never before this method returns.
            return;
        }
        #endregion
    }
}
