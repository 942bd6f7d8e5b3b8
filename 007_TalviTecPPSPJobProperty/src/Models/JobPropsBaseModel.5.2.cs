/*
 * Reads and writes the pagination, watermark, memo, color patch, imposition, page layout, fascicle
 * and sheet settings of a print job by string key through Get and _set, and builds the filtered,
 * grouped summary list of job settings. Most properties only pass their key through.
 * ImpositionTypeUI is different: each write goes through one or two warning dialogs, and the value
 * is stored only after the user confirms, which may also delete all special pages. The summary
 * part works on item lists held statically and shared by every instance. InitializeSummary must
 * run first to pick a list by OptionKind and to build FilteredSummaryItemListAll and SummaryItems.
 * After that, SummaryFilterType, the refresh methods and ResetSummary re-run the filter, so the
 * view shows changed, non-default or keyword-matching items.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Data;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Collections;
using TalviTec.PPSP.Foundation.Resources.Messages.JobProperty;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Platform;
using TalviTec.PPSP.Framework.Platform.Models;
using TalviTec.PPSP.Framework.Properties;
using TalviTec.PPSP.Framework.Security;
using TalviTec.PPSP.Framework.Services;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.JobProperty.Controls;
using TalviTec.PPSP.JobProperty.InsertsAndExceptions.Models;
using TalviTec.PPSP.JobProperty.Services;
using TalviTec.PPSP.JobProperty.Views;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Services.CommonInfoEnum;
using TalviTec.PPSP.JobProperty.Common.Utility;

namespace TalviTec.PPSP.JobProperty.Models
{
    public abstract partial class JobPropsBaseModel : JobPropsFoundationModel, ICustomStockModel
    {
        #region Pagination

        /// <summary>
        /// PaginationBackPosition
        /// </summary>
        public UInt32 PaginationBackPosition
        {
            // Like every plain property in this file, the getter reads the entry whose key equals
            // the property name, and the setter hands the value to _set with a null callback, so
            // no follow-up step runs after the write. This position is a UInt32 and cannot be
            // negative, while the two distances below are signed Int32.
            get { return Get<UInt32>("PaginationBackPosition"); }
            set { _set("PaginationBackPosition", value, null); }
        }

        /// <summary>
        /// PaginationDistanceX
        /// </summary>
        public Int32 PaginationDistanceX
        {
            // Signed, so negative distances are representable; the setter passes any Int32 to _set
            // as given, with no range check here.
            get { return Get<Int32>("PaginationDistanceX"); }
            set { _set("PaginationDistanceX", value, null); }
        }

        /// <summary>
        /// PaginationDistanceY
        /// </summary>
        public Int32 PaginationDistanceY
        {
            // Same pattern as the X distance, under its own key.
            get { return Get<Int32>("PaginationDistanceY"); }
            set { _set("PaginationDistanceY", value, null); }
        }

        #endregion

        #region WaterMark

        /// <summary>
        /// WaterMark
        /// </summary>
        public Boolean WaterMark
        {
            // Keys for the plain job's watermark; the Imposition-prefixed watermark properties
            // further down use different keys, so the two groups are separate entries.
            get { return Get<Boolean>("WaterMark"); }
            set { _set("WaterMark", value, null); }
        }

        /// <summary>
        /// WaterMarkName
        /// </summary>
        public String WaterMarkName
        {
            // String entry returned as Get<String> yields it; the setter performs no trimming or
            // validation here.
            get { return Get<String>("WaterMarkName"); }
            set { _set("WaterMarkName", value, null); }
        }

        /// <summary>
        /// WaterMarkOrder
        ///</summary>
        public String WaterMarkOrder
        {
            // Kept as a string even though it names an order; callers compare and store the text
            // as is.
            get { return Get<String>("WaterMarkOrder"); }
            set { _set("WaterMarkOrder", value, null); }
        }

        /// <summary>
        /// WaterMarkPosition
        /// </summary>
        public String WaterMarkPosition
        {
            // Position is also a string entry rather than an enum.
            get { return Get<String>("WaterMarkPosition"); }
            set { _set("WaterMarkPosition", value, null); }
        }

        #endregion

        #region ColorPatch

        /// <summary>
        /// Not stored in this model: every read returns FontListInfo.Current.SelectableFonts at
        /// that moment, so all instances reading it get whatever collection that shared object
        /// holds. There is no setter, so a binding can only read it.
        /// </summary>
        public ObservableCollection<FontItemModel> MemoFontCollection
        {
            get { return FontListInfo.Current.SelectableFonts; }
        }

        /// <summary>
        /// ColorPatch
        /// </summary>
        public Boolean ColorPatch
        {
            // On/off flag for the color patch; ColorPatchFile below is a separate string entry
            // under its own key.
            get { return Get<Boolean>("ColorPatch"); }
            set { _set("ColorPatch", value, null); }
        }

        /// <summary>
        /// ColorPatchFile
        /// </summary>
        public String ColorPatchFile
        {
            // File entry paired with the ColorPatch flag; the two are written independently
            // through _set.
            get { return Get<String>("ColorPatchFile"); }
            set { _set("ColorPatchFile", value, null); }
        }

        #endregion

        #region Memo

        /// <summary>
        /// OptionMemo
        /// </summary>
        public Boolean OptionMemo
        {
            // OptionMemo and CustomMemo each pair a Boolean with a String file entry, all four
            // under separate keys.
            get { return Get<Boolean>("OptionMemo"); }
            set { _set("OptionMemo", value, null); }
        }

        /// <summary>
        /// OptionMemoFile
        /// </summary>
        public String OptionMemoFile
        {
            // String entry stored as given; no path checks are made here.
            get { return Get<String>("OptionMemoFile"); }
            set { _set("OptionMemoFile", value, null); }
        }

        /// <summary>
        /// CustomMemo
        /// </summary>
        public Boolean CustomMemo
        {
            // Second Boolean switch of the memo group, independent of OptionMemo.
            get { return Get<Boolean>("CustomMemo"); }
            set { _set("CustomMemo", value, null); }
        }

        /// <summary>
        /// CustomMemoFile
        /// </summary>
        public String CustomMemoFile
        {
            // File entry for the custom memo, written independently of its flag.
            get { return Get<String>("CustomMemoFile"); }
            set { _set("CustomMemoFile", value, null); }
        }

        /// <summary>
        /// MemoComment
        /// </summary>
        public Boolean MemoComment
        {
            // MemoComment is the Boolean switch and MemoCommentContent the text, each under its
            // own key.
            get { return Get<Boolean>("MemoComment"); }
            set { _set("MemoComment", value, null); }
        }

        /// <summary>
        /// MemoCommentContent
        /// </summary>
        public String MemoCommentContent
        {
            // Free text for the memo comment, stored unchanged.
            get { return Get<String>("MemoCommentContent"); }
            set { _set("MemoCommentContent", value, null); }
        }

        /// <summary>
        /// MemoColor
        /// </summary>
        public String MemoColor
        {
            // The memo color is a string entry; this code does not interpret its format.
            get { return Get<String>("MemoColor"); }
            set { _set("MemoColor", value, null); }
        }

        /// <summary>
        /// MemoFontName
        /// </summary>
        public String MemoFontName
        {
            // Font name stored as a string; no check here that it appears in MemoFontCollection.
            get { return Get<String>("MemoFontName"); }
            set { _set("MemoFontName", value, null); }
        }

        /// <summary>
        /// MemoFontSize
        /// </summary>
        public Int32 MemoFontSize
        {
            // Int32 font size passed to _set without range checks.
            get { return Get<Int32>("MemoFontSize"); }
            set { _set("MemoFontSize", value, null); }
        }

        /// <summary>
        /// MemoPosition
        /// </summary>
        public String MemoPosition
        {
            // Memo position is a string entry like the watermark position.
            get { return Get<String>("MemoPosition"); }
            set { _set("MemoPosition", value, null); }
        }

        #endregion

        #region Imposition

        /// <summary>
        /// ImpositionMode
        /// </summary>
        public String ImpositionMode
        {
            // Plain string entry; unlike ImpositionTypeUI, writing it triggers no conflict check.
            get { return Get<String>("ImpositionMode"); }
            set { _set("ImpositionMode", value, null); }
        }

        /// <summary>
        /// ImpositionCustomMode
        /// </summary>
        public String ImpositionCustomMode
        {
            // Stored under its own key, independent of ImpositionMode.
            get { return Get<String>("ImpositionCustomMode"); }
            set { _set("ImpositionCustomMode", value, null); }
        }

        /// <summary>
        /// ImpositionTypeUI
        /// </summary>
        public String ImpositionTypeUI
        {
            // Returns only the stored value, which changes once _set runs inside
            // CheckConflictImpositionType. While a warning is pending, or after Cancel, the getter
            // still returns the previous type.
            get { return Get<String>("ImpositionTypeUI"); }
            set
            {
                //new and old value
                var oldval = ImpositionTypeUI;
                // The old value is read before anything is stored so the Build Job check can
                // detect a change away from COMM_NOTHING. newval and value hold the same string
                // and are both passed down the chain.
                var newval = value;

                //create the current setting string
                var currentSetting = string.Format(
                        "[{0}] : [{1}]\n",
                        GetKeyString("ImpositionTypeUI"),
                        GetKeyValueString<string>("ImpositionTypeUI", newval));

                // The message text, built from the new value as "[key text] : [value text]\n", is
                // handed to whichever warning is shown. Only BuildJob gets the extra first check;
                // every other OptionKind goes straight to the special page check.
                if (OptionKind != PrintOptionKind.BuildJob)
                {
                    CheckConflictImpositionType(oldval, newval, currentSetting, value);
                }
                else
                {
                    // Build Job path: may ask about resetting finishing settings before the
                    // special page check.
                    CheckConflictImpositionTypeBuildJob(oldval, newval, currentSetting, value);
                }
            }
        }

        //being used in BuildJob
        private void CheckConflictImpositionTypeBuildJob(String oldVal, String newVal, String currentSetting, String value)
        {
            //checking for Normal Setting

            //when ImpositionTyeUI is changing from Normal to something else, warn the user about the resetting of the finishing settings in Build Job
            if (int.Parse(oldVal) == (int)COMM_IMPOSITION_TYPE.COMM_NOTHING && int.Parse(newVal) != (int)COMM_IMPOSITION_TYPE.COMM_NOTHING)
            {
                // Only a change from COMM_NOTHING to another type asks first. Both strings go
                // through int.Parse, so a null or non-numeric old or new value throws before any
                // dialog appears. On Ok the special page check follows and may show a second
                // warning.
                AsyncMessageViewBase.NotifyEventHandler asyncResume = null;
                if (asyncResume == null)
                {
                    asyncResume = delegate(object sender2, AsyncMessageNotifyEventArgs e2)
                    {
                        // The delegate runs when the dialog reports its result and uses the
                        // oldVal, newVal, currentSetting and value captured from this call.
                        // Results other than Ok and Cancel store nothing and raise nothing.
                        if (e2.result == AsyncMessageResult.Ok)
                        {
                            CheckConflictImpositionType(oldVal, newVal, currentSetting, value);
                        }
                        else if (e2.result == AsyncMessageResult.Cancel)
                        {
                            // Raised without storing anything, so a bound control that already
                            // shows the new choice re-reads ImpositionTypeUI and returns to the
                            // stored old value.
                            OnPropertyChanged("ImpositionTypeUI");
                        }
                    };
                }

                // currentSetting is passed into the warning text selected by the message key.
                AsyncMessage.ShowWarningMessage(asyncResume, 12, "BuildJobImposition_msg", currentSetting);
            }
            else
            {
                // Changes between two non-nothing types, or back to COMM_NOTHING, skip the Build
                // Job warning.
                CheckConflictImpositionType(oldVal, newVal, currentSetting, value);
            }
        }

        //being used in both Build Job and Driver GUI - for checking the special page
        private void CheckConflictImpositionType(String oldVal, String newVal, String currentSetting, String value)
        {
            //checking for the special page creation
            if (int.Parse(newVal) != (int)COMM_IMPOSITION_TYPE.COMM_NOTHING &&
                SpecialPageItems != null &&
                SpecialPageItems.Count > 0)
            {
                // The warning appears only when the new type is not COMM_NOTHING and at least one
                // special page exists; a null SpecialPageItems counts as none. oldVal is not
                // consulted here, so reselecting the current non-nothing type still prompts.
                // Example: with two special pages and a change to COMM_BOOKLET, Ok stores the
                // booklet type and removes both pages.
                AsyncMessageViewBase.NotifyEventHandler asyncResume = null;
                if (asyncResume == null)
                {
                    asyncResume = delegate(object sender2, AsyncMessageNotifyEventArgs e2)
                    {
                        if (e2.result == AsyncMessageResult.Ok)
                        {
                            // The callback receives whether _set reports a change; special pages
                            // are deleted only then. If the same type was chosen again, the pages
                            // are kept.
                            _set<String>("ImpositionTypeUI", value, (Boolean changed) =>
                            {
                                //deletes the sp pages
                                if (changed)
                                {
                                    // Removes every special page, not only those that conflict
                                    // with the new type.
                                    DeleteAllSpecialPagesList();
                                }
                            });
                        }
                        else if (e2.result == AsyncMessageResult.Cancel)
                        {
                            // Cancel keeps both the special pages and the old type, and only makes
                            // bindings re-read the property.
                            OnPropertyChanged("ImpositionTypeUI");
                        }
                    };
                }

                // Same dialog mechanism as the Build Job warning, with the special page conflict
                // text.
                AsyncMessage.ShowWarningMessage(asyncResume, 12, "jobProps_conflict_change_specialpage3", currentSetting);
            }
            else
            {
                // No conflict: switching to COMM_NOTHING, or to any type while no special pages
                // exist, stores at once with no callback. Existing special pages therefore survive
                // a switch back to COMM_NOTHING.
                _set<String>("ImpositionTypeUI", value, null);
            }
        }

        /// <summary>
        /// ImpositionTemplate
        /// </summary>
        public String ImpositionTemplate
        {
            // Plain string entry; no link to ImpositionTypeUI is enforced here.
            get { return Get<String>("ImpositionTemplate"); }
            set { _set("ImpositionTemplate", value, null); }
        }

        /// <summary>
        /// NupTypeUI
        /// </summary>
        public String NupTypeUI
        {
            // N-up type stored as a string, separate from NupLayout further down.
            get { return Get<String>("NupTypeUI"); }
            set { _set("NupTypeUI", value, null); }
        }

        /// <summary>
        /// BindingUI
        /// </summary>
        public String BindingUI
        {
            // String entry for binding, independent of BookBind and BindOrientation below.
            get { return Get<String>("BindingUI"); }
            set { _set("BindingUI", value, null); }
        }

        /// <summary>
        /// MarginUI
        /// </summary>
        public Int32 MarginUI
        {
            // Int32 margin passed through without a range check.
            get { return Get<Int32>("MarginUI"); }
            set { _set("MarginUI", value, null); }
        }

        /// <summary>
        /// ImpositionAutoDuplex
        /// </summary>
        public Boolean ImpositionAutoDuplex
        {
            // Boolean entry with no interaction with Duplex in this code.
            get { return Get<Boolean>("ImpositionAutoDuplex"); }
            set { _set("ImpositionAutoDuplex", value, null); }
        }

        /// <summary>
        /// ImpositionVariablePrintMode
        /// </summary>
        public Boolean ImpositionVariablePrintMode
        {
            // Boolean entry stored as given.
            get { return Get<Boolean>("ImpositionVariablePrintMode"); }
            set { _set("ImpositionVariablePrintMode", value, null); }
        }

        /// <summary>
        /// ImpositionFormName
        /// </summary>
        public String ImpositionFormName
        {
            // ImpositionFormName and ImpositionFormNameUI are two separate keys; writing one does
            // not touch the other here.
            get { return Get<String>("ImpositionFormName"); }
            set { _set("ImpositionFormName", value, null); }
        }

        /// <summary>
        /// ImpositionFormNameUI
        /// </summary>
        public String ImpositionFormNameUI
        {
            // UI counterpart of ImpositionFormName, stored under its own key.
            get { return Get<String>("ImpositionFormNameUI"); }
            set { _set("ImpositionFormNameUI", value, null); }
        }

        /// <summary>
        /// ImpositionEraseWhiteBackground
        /// </summary>
        public Boolean ImpositionEraseWhiteBackground
        {
            // Boolean entry stored as given.
            get { return Get<Boolean>("ImpositionEraseWhiteBackground"); }
            set { _set("ImpositionEraseWhiteBackground", value, null); }
        }

        /// <summary>
        /// ImpositionFormOrder
        /// </summary>
        public String ImpositionFormOrder
        {
            // Form order is a string entry.
            get { return Get<String>("ImpositionFormOrder"); }
            set { _set("ImpositionFormOrder", value, null); }
        }

        /// <summary>
        /// ImpositionFormAngle
        /// </summary>
        public String ImpositionFormAngle
        {
            // The angle is kept as a string, not a number or the COMM_ROTATE enum used by
            // RotationAngle.
            get { return Get<String>("ImpositionFormAngle"); }
            set { _set("ImpositionFormAngle", value, null); }
        }

        /// <summary>
        /// ImpositionFormPositionWidth
        /// </summary>
        public Int32 ImpositionFormPositionWidth
        {
            // Width and length of the form position are Int32, so they can be negative; no check
            // is made here.
            get { return Get<Int32>("ImpositionFormPositionWidth"); }
            set { _set("ImpositionFormPositionWidth", value, null); }
        }

        /// <summary>
        /// ImpositionFormPositionLength
        /// </summary>
        public Int32 ImpositionFormPositionLength
        {
            // Pairs with ImpositionFormPositionWidth; the two are set independently.
            get { return Get<Int32>("ImpositionFormPositionLength"); }
            set { _set("ImpositionFormPositionLength", value, null); }
        }

        /// <summary>
        /// ImpositionFormFitting
        /// </summary>
        public Boolean ImpositionFormFitting
        {
            // Separate from Fitting and FittingUI below.
            get { return Get<Boolean>("ImpositionFormFitting"); }
            set { _set("ImpositionFormFitting", value, null); }
        }

        /// <summary>
        /// ImpositionFormJobMapping
        /// </summary>
        public String ImpositionFormJobMapping
        {
            // String entry stored unchanged.
            get { return Get<String>("ImpositionFormJobMapping"); }
            set { _set("ImpositionFormJobMapping", value, null); }
        }

        /// <summary>
        /// ImpositionPaginationMode
        /// </summary>
        public String ImpositionPaginationMode
        {
            // Imposition pagination entries mirror the plain Pagination region's names but use
            // their own keys.
            get { return Get<String>("ImpositionPaginationMode"); }
            set { _set("ImpositionPaginationMode", value, null); }
        }

        /// <summary>
        /// ImpositionPaginationTemplate
        /// </summary>
        public String ImpositionPaginationTemplate
        {
            // String entry for the pagination template.
            get { return Get<String>("ImpositionPaginationTemplate"); }
            set { _set("ImpositionPaginationTemplate", value, null); }
        }

        /// <summary>
        /// ImpositionPaginationStartPage
        /// </summary>
        public Int32 ImpositionPaginationStartPage
        {
            // There is no check here that the start page comes before the end page; any pair of
            // Int32 values is stored as given.
            get { return Get<Int32>("ImpositionPaginationStartPage"); }
            set { _set("ImpositionPaginationStartPage", value, null); }
        }

        /// <summary>
        /// ImpositionPaginationEndPage
        /// </summary>
        public Int32 ImpositionPaginationEndPage
        {
            // Not compared with ImpositionPaginationStartPage in this code.
            get { return Get<Int32>("ImpositionPaginationEndPage"); }
            set { _set("ImpositionPaginationEndPage", value, null); }
        }

        /// <summary>
        /// ImpositionPaginationStartNumber
        /// </summary>
        public Int32 ImpositionPaginationStartNumber
        {
            // Starting number stored as Int32 without bounds.
            get { return Get<Int32>("ImpositionPaginationStartNumber"); }
            set { _set("ImpositionPaginationStartNumber", value, null); }
        }

        /// <summary>
        /// ImpositionPaginationTotalPagePrint
        /// </summary>
        public Boolean ImpositionPaginationTotalPagePrint
        {
            // Boolean switch stored as given.
            get { return Get<Boolean>("ImpositionPaginationTotalPagePrint"); }
            set { _set("ImpositionPaginationTotalPagePrint", value, null); }
        }

        /// <summary>
        /// ImpositionPaginationPreString
        /// </summary>
        public String ImpositionPaginationPreString
        {
            // Text placed before the number, stored unchanged, including null or empty.
            get { return Get<String>("ImpositionPaginationPreString"); }
            set { _set("ImpositionPaginationPreString", value, null); }
        }

        /// <summary>
        /// ImpositionPaginationPostString
        /// </summary>
        public String ImpositionPaginationPostString
        {
            // Text placed after the number, stored unchanged.
            get { return Get<String>("ImpositionPaginationPostString"); }
            set { _set("ImpositionPaginationPostString", value, null); }
        }

        /// <summary>
        /// ImpositionPaginationFontName
        /// </summary>
        public String ImpositionPaginationFontName
        {
            // Font name as a string; not checked against MemoFontCollection.
            get { return Get<String>("ImpositionPaginationFontName"); }
            set { _set("ImpositionPaginationFontName", value, null); }
        }

        /// <summary>
        /// ImpositionPaginationFontSize
        /// </summary>
        public UInt32 ImpositionPaginationFontSize
        {
            // Font size is a UInt32 here, unlike the Int32 MemoFontSize.
            get { return Get<UInt32>("ImpositionPaginationFontSize"); }
            set { _set("ImpositionPaginationFontSize", value, null); }
        }

        /// <summary>
        /// ImpositionPaginationFontColor
        /// </summary>
        public UInt32 ImpositionPaginationFontColor
        {
            // Font color and the background entries below are unsigned 32-bit values that this
            // code stores without interpreting.
            get { return Get<UInt32>("ImpositionPaginationFontColor"); }
            set { _set("ImpositionPaginationFontColor", value, null); }
        }

        /// <summary>
        /// ImpositionPaginationBackground
        /// </summary>
        public UInt32 ImpositionPaginationBackground
        {
            // Unsigned value stored without interpretation.
            get { return Get<UInt32>("ImpositionPaginationBackground"); }
            set { _set("ImpositionPaginationBackground", value, null); }
        }

        /// <summary>
        /// ImpositionPaginationBackgroundColor
        /// </summary>
        public UInt32 ImpositionPaginationBackgroundColor
        {
            // Unsigned value stored without interpretation.
            get { return Get<UInt32>("ImpositionPaginationBackgroundColor"); }
            set { _set("ImpositionPaginationBackgroundColor", value, null); }
        }

        /// <summary>
        /// ImpositionPaginationFrontPosition
        /// </summary>
        public UInt32 ImpositionPaginationFrontPosition
        {
            // Front and back positions are UInt32 and cannot hold negative values.
            get { return Get<UInt32>("ImpositionPaginationFrontPosition"); }
            set { _set("ImpositionPaginationFrontPosition", value, null); }
        }

        /// <summary>
        /// ImpositionPaginationBackPosition
        /// </summary>
        public UInt32 ImpositionPaginationBackPosition
        {
            // Distinct key from PaginationBackPosition, though the type and role match.
            get { return Get<UInt32>("ImpositionPaginationBackPosition"); }
            set { _set("ImpositionPaginationBackPosition", value, null); }
        }

        /// <summary>
        /// ImpositionPaginationDistanceX
        /// </summary>
        public Int32 ImpositionPaginationDistanceX
        {
            // Signed distances, as in the plain Pagination region.
            get { return Get<Int32>("ImpositionPaginationDistanceX"); }
            set { _set("ImpositionPaginationDistanceX", value, null); }
        }

        /// <summary>
        /// ImpositionPaginationDistanceY
        /// </summary>
        public Int32 ImpositionPaginationDistanceY
        {
            // Same pattern as the X distance.
            get { return Get<Int32>("ImpositionPaginationDistanceY"); }
            set { _set("ImpositionPaginationDistanceY", value, null); }
        }

        /// <summary>
        /// ImpositionWaterMark
        /// </summary>
        public Boolean ImpositionWaterMark
        {
            // Imposition watermark keys are independent of the plain WaterMark group above.
            get { return Get<Boolean>("ImpositionWaterMark"); }
            set { _set("ImpositionWaterMark", value, null); }
        }

        /// <summary>
        /// ImpositionWaterMarkName
        /// </summary>
        public String ImpositionWaterMarkName
        {
            // String entry stored as given.
            get { return Get<String>("ImpositionWaterMarkName"); }
            set { _set("ImpositionWaterMarkName", value, null); }
        }

        /// <summary>
        /// ImpositionWaterMarkOrder
        ///</summary>
        public String ImpositionWaterMarkOrder
        {
            // String entry stored as given.
            get { return Get<String>("ImpositionWaterMarkOrder"); }
            set { _set("ImpositionWaterMarkOrder", value, null); }
        }

        /// <summary>
        /// ImpositionWaterMarkPosition
        /// </summary>
        public String ImpositionWaterMarkPosition
        {
            // String entry stored as given.
            get { return Get<String>("ImpositionWaterMarkPosition"); }
            set { _set("ImpositionWaterMarkPosition", value, null); }
        }

        /// <summary>
        /// Imposition1stTrayUI
        /// </summary>
        public Int32 Imposition1stTrayUI
        {
            // Imposition1stTrayUI and Imposition1stTray are separate keys; this code does not copy
            // one to the other.
            get { return Get<Int32>("Imposition1stTrayUI"); }
            set { _set("Imposition1stTrayUI", value, null); }
        }

        /// <summary>
        /// Imposition1stTray
        /// </summary>
        public Int32 Imposition1stTray
        {
            // Counterpart of Imposition1stTrayUI, stored independently.
            get { return Get<Int32>("Imposition1stTray"); }
            set { _set("Imposition1stTray", value, null); }
        }

        /// <summary>
        /// Imposition1stStockName
        /// </summary>
        public String Imposition1stStockName
        {
            // The Imposition1stStock entries describe one stock as separate fields rather than as
            // one object. Writing one field leaves the others as they were, so replacing a stock
            // means setting each field.
            get { return Get<String>("Imposition1stStockName"); }
            set { _set("Imposition1stStockName", value, null); }
        }

        /// <summary>
        /// Imposition1stStockTray
        /// </summary>
        public Int32 Imposition1stStockTray
        {
            // Tray of the stock, separate from Imposition1stTray.
            get { return Get<Int32>("Imposition1stStockTray"); }
            set { _set("Imposition1stStockTray", value, null); }
        }

        /// <summary>
        /// Imposition1stStockType
        /// </summary>
        public Int32 Imposition1stStockType
        {
            // Stock type kept as Int32.
            get { return Get<Int32>("Imposition1stStockType"); }
            set { _set("Imposition1stStockType", value, null); }
        }

        /// <summary>
        /// Imposition1stStockPaperSizeType
        /// </summary>
        public Int32 Imposition1stStockPaperSizeType
        {
            // Paper size type, name, width and length are separate entries with no consistency
            // check between them here.
            get { return Get<Int32>("Imposition1stStockPaperSizeType"); }
            set { _set("Imposition1stStockPaperSizeType", value, null); }
        }

        /// <summary>
        /// Imposition1stStockPaperSizeName
        /// </summary>
        public String Imposition1stStockPaperSizeName
        {
            // Size name stored as a string.
            get { return Get<String>("Imposition1stStockPaperSizeName"); }
            set { _set("Imposition1stStockPaperSizeName", value, null); }
        }

        /// <summary>
        /// Imposition1stStockPaperSizeWidth
        /// </summary>
        public Int32 Imposition1stStockPaperSizeWidth
        {
            // Width and length are Int32 values set independently.
            get { return Get<Int32>("Imposition1stStockPaperSizeWidth"); }
            set { _set("Imposition1stStockPaperSizeWidth", value, null); }
        }

        /// <summary>
        /// Imposition1stStockPaperSizeLength
        /// </summary>
        public Int32 Imposition1stStockPaperSizeLength
        {
            // Pairs with Imposition1stStockPaperSizeWidth.
            get { return Get<Int32>("Imposition1stStockPaperSizeLength"); }
            set { _set("Imposition1stStockPaperSizeLength", value, null); }
        }

        /// <summary>
        /// Imposition1stStockPaperColor
        /// </summary>
        public String Imposition1stStockPaperColor
        {
            // Paper color and custom paper color are two separate string entries.
            get { return Get<String>("Imposition1stStockPaperColor"); }
            set { _set("Imposition1stStockPaperColor", value, null); }
        }

        /// <summary>
        /// Imposition1stStockCustomPaperColor
        /// </summary>
        public String Imposition1stStockCustomPaperColor
        {
            // Custom color stored independently of Imposition1stStockPaperColor.
            get { return Get<String>("Imposition1stStockCustomPaperColor"); }
            set { _set("Imposition1stStockCustomPaperColor", value, null); }
        }

        /// <summary>
        /// Imposition1stStockPaperType
        /// </summary>
        public String Imposition1stStockPaperType
        {
            // Paper type and custom paper type are also separate entries.
            get { return Get<String>("Imposition1stStockPaperType"); }
            set { _set("Imposition1stStockPaperType", value, null); }
        }

        /// <summary>
        /// Imposition1stStockCustomPaperType
        /// </summary>
        public String Imposition1stStockCustomPaperType
        {
            // Custom paper type string stored as given.
            get { return Get<String>("Imposition1stStockCustomPaperType"); }
            set { _set("Imposition1stStockCustomPaperType", value, null); }
        }

        /// <summary>
        /// Imposition1stStockCustomPaperNumber
        /// </summary>
        public Int32 Imposition1stStockCustomPaperNumber
        {
            // Int32 number stored without range checks.
            get { return Get<Int32>("Imposition1stStockCustomPaperNumber"); }
            set { _set("Imposition1stStockCustomPaperNumber", value, null); }
        }

        /// <summary>
        /// Imposition1stStockWeight
        /// </summary>
        public String Imposition1stStockWeight
        {
            // Weight exists both as a string and as an Int32 value under two keys; neither is
            // derived from the other here.
            get { return Get<String>("Imposition1stStockWeight"); }
            set { _set("Imposition1stStockWeight", value, null); }
        }

        /// <summary>
        /// Imposition1stStockWeightValue
        /// </summary>
        public Int32 Imposition1stStockWeightValue
        {
            // Numeric weight stored independently of Imposition1stStockWeight.
            get { return Get<Int32>("Imposition1stStockWeightValue"); }
            set { _set("Imposition1stStockWeightValue", value, null); }
        }

        /// <summary>
        /// Imposition1stStockPreprinted
        /// </summary>
        public String Imposition1stStockPreprinted
        {
            // Preprinted, drilled and tabbed are strings rather than Booleans.
            get { return Get<String>("Imposition1stStockPreprinted"); }
            set { _set("Imposition1stStockPreprinted", value, null); }
        }

        /// <summary>
        /// Imposition1stStockDrilled
        /// </summary>
        public String Imposition1stStockDrilled
        {
            // String entry stored as given.
            get { return Get<String>("Imposition1stStockDrilled"); }
            set { _set("Imposition1stStockDrilled", value, null); }
        }

        /// <summary>
        /// Imposition1stStockTabbed
        /// </summary>
        public String Imposition1stStockTabbed
        {
            // String entry stored as given.
            get { return Get<String>("Imposition1stStockTabbed"); }
            set { _set("Imposition1stStockTabbed", value, null); }
        }

        /// <summary>
        /// Imposition1stStockCoatingMaterial
        /// </summary>
        public String Imposition1stStockCoatingMaterial
        {
            // Coating material stored as a string.
            get { return Get<String>("Imposition1stStockCoatingMaterial"); }
            set { _set("Imposition1stStockCoatingMaterial", value, null); }
        }

        /// <summary>
        /// Imposition1stStockSequence
        /// </summary>
        public Int32 Imposition1stStockSequence
        {
            // Int32 sequence stored as given.
            get { return Get<Int32>("Imposition1stStockSequence"); }
            set { _set("Imposition1stStockSequence", value, null); }
        }

        /// <summary>
        /// Imposition1stStockGlossFine
        /// </summary>
        public String Imposition1stStockGlossFine
        {
            // String entry, last field of the stock group.
            get { return Get<String>("Imposition1stStockGlossFine"); }
            set { _set("Imposition1stStockGlossFine", value, null); }
        }

        #endregion

        #region Page Layout

        /// <summary>
        /// BookBind
        /// </summary>
        public String BookBind
        {
            // BookBind, BindOrientation and BindTemplate are independent string entries.
            get { return Get<String>("BookBind"); }
            set { _set("BookBind", value, null); }
        }

        /// <summary>
        /// BindOrientation
        /// </summary>
        public String BindOrientation
        {
            // String entry stored as given.
            get { return Get<String>("BindOrientation"); }
            set { _set("BindOrientation", value, null); }
        }

        /// <summary>
        /// BindTemplate
        /// </summary>
        public String BindTemplate
        {
            // String entry stored as given.
            get { return Get<String>("BindTemplate"); }
            set { _set("BindTemplate", value, null); }
        }

        #endregion

        #region Single Sheet Fascicle

        /// <summary>
        /// Duplex
        /// </summary>
        public Int32 Duplex
        {
            // Duplex is an Int32 code rather than a Boolean.
            get { return Get<Int32>("Duplex"); }
            set { _set("Duplex", value, null); }
        }

        /// <summary>
        /// EvenRotate
        /// </summary>
        public Boolean EvenRotate
        {
            // Boolean entry stored as given.
            get { return Get<Boolean>("EvenRotate"); }
            set { _set("EvenRotate", value, null); }
        }

        /// <summary>
        /// FascicleMode
        /// </summary>
        public COMM_FASICLE_MODE FascicleMode
        {
            // Typed as the COMM_FASICLE_MODE enum, so Get converts to that enum type.
            get { return Get<COMM_FASICLE_MODE>("FascicleMode"); }
            set { _set("FascicleMode", value, null); }
        }

        /// <summary>
        /// NumberOfFascicle
        /// </summary>
        public Int32 NumberOfFascicle
        {
            // Int32 count stored without a range check.
            get { return Get<Int32>("NumberOfFascicle"); }
            set { _set("NumberOfFascicle", value, null); }
        }

        #endregion

        #region SMIPI

        /// <summary>
        /// NupLayout
        /// </summary>
        public COMM_N_UP_LAYOUT NupLayout
        {
            // Enum-typed layout, separate from the string NupTypeUI.
            get { return Get<COMM_N_UP_LAYOUT>("NupLayout"); }
            set { _set("NupLayout", value, null); }
        }

        /// <summary>
        /// LayoutRepeatY
        /// </summary>
        public Int32 LayoutRepeatY
        {
            // Repeat counts in Y and X are Int32 values set independently.
            get { return Get<Int32>("LayoutRepeatY"); }
            set { _set("LayoutRepeatY", value, null); }
        }

        /// <summary>
        /// LayoutRepeatX
        /// </summary>
        public Int32 LayoutRepeatX
        {
            // Pairs with LayoutRepeatY.
            get { return Get<Int32>("LayoutRepeatX"); }
            set { _set("LayoutRepeatX", value, null); }
        }

        /// <summary>
        /// FixedForm
        /// </summary>
        public String FixedForm
        {
            // String entry stored as given.
            get { return Get<String>("FixedForm"); }
            set { _set("FixedForm", value, null); }
        }

        /// <summary>
        /// SheetSizeWidth
        /// </summary>
        public UInt32 SheetSizeWidth
        {
            // Sheet width and height are UInt32 and are not checked against SheetSizeName.
            get { return Get<UInt32>("SheetSizeWidth"); }
            set { _set("SheetSizeWidth", value, null); }
        }

        /// <summary>
        /// SheetSizeHeight
        /// </summary>
        public UInt32 SheetSizeHeight
        {
            // Pairs with SheetSizeWidth.
            get { return Get<UInt32>("SheetSizeHeight"); }
            set { _set("SheetSizeHeight", value, null); }
        }

        /// <summary>
        /// SheetSizeName
        /// </summary>
        public String SheetSizeName
        {
            // Name stored independently of the numeric size.
            get { return Get<String>("SheetSizeName"); }
            set { _set("SheetSizeName", value, null); }
        }

        /// <summary>
        /// SheetDirection
        /// </summary>
        public COMM_SHEET_DIRECTION SheetDirection
        {
            // Enum-typed direction stored as given.
            get { return Get<COMM_SHEET_DIRECTION>("SheetDirection"); }
            set { _set("SheetDirection", value, null); }
        }

        /// <summary>
        /// FinishFixedForm
        /// </summary>
        public String FinishFixedForm
        {
            // Finished-size entries mirror the sheet-size entries under their own keys.
            get { return Get<String>("FinishFixedForm"); }
            set { _set("FinishFixedForm", value, null); }
        }

        /// <summary>
        /// FinishedSizeWidth
        /// </summary>
        public UInt32 FinishedSizeWidth
        {
            // UInt32 width stored as given.
            get { return Get<UInt32>("FinishedSizeWidth"); }
            set { _set("FinishedSizeWidth", value, null); }
        }

        /// <summary>
        /// FinishedSizeHeight
        /// </summary>
        public UInt32 FinishedSizeHeight
        {
            // UInt32 height stored as given.
            get { return Get<UInt32>("FinishedSizeHeight"); }
            set { _set("FinishedSizeHeight", value, null); }
        }

        /// <summary>
        /// FinishedSizeName
        /// </summary>
        public String FinishedSizeName
        {
            // Name stored independently of the numeric finished size.
            get { return Get<String>("FinishedSizeName"); }
            set { _set("FinishedSizeName", value, null); }
        }

        /// <summary>
        /// FinishSheetDirectionUI
        /// </summary>
        public String FinishSheetDirectionUI
        {
            get
            {
                // Derived, not stored: there is no setter and no key. When DocumentOrientation is
                // "0", the result comes from the original paper: "99" when OrgPaperSizeType is 0,
                // otherwise "1" if width exceeds length and "0" if not. A square sheet therefore
                // gives "0".
                if (this.DocumentOrientation == "0")
                {
                    if (OrgPaperSizeType == 0)
                    {
                        return "99";
                    }
                    if (OrgPaperSizeWidth > OrgPaperSizeLength)
                    {
                        return "1";
                    }
                    return "0";
                }
                // Any other orientation is parsed and lowered by one, e.g. "1" gives "0" and "2"
                // gives "1"; a non-numeric orientation throws FormatException.
                return (Int32.Parse(this.DocumentOrientation) - 1).ToString();
            }
        }

        /// <summary>
        /// FinishSheetDirection
        /// </summary>
        public COMM_FINISH_SHEET_DIRECTION FinishSheetDirection
        {
            // Stored enum entry; FinishSheetDirectionUI above neither reads nor writes it.
            get { return Get<COMM_FINISH_SHEET_DIRECTION>("FinishSheetDirection"); }
            set { _set("FinishSheetDirection", value, null); }
        }

        /// <summary>
        /// RotationAngle
        /// </summary>
        public COMM_ROTATE RotationAngle
        {
            // Enum-typed rotation, distinct from the string ImpositionFormAngle.
            get { return Get<COMM_ROTATE>("RotationAngle"); }
            set { _set("RotationAngle", value, null); }
        }

        /// <summary>
        /// CreepSetting
        /// </summary>
        public Boolean CreepSetting
        {
            // Creep switch and its offsets are separate entries.
            get { return Get<Boolean>("CreepSetting"); }
            set { _set("CreepSetting", value, null); }
        }

        /// <summary>
        /// CreepTotalOffset
        /// </summary>
        public Int32 CreepTotalOffset
        {
            // Int32 offset stored without bounds.
            get { return Get<Int32>("CreepTotalOffset"); }
            set { _set("CreepTotalOffset", value, null); }
        }

        /// <summary>
        /// CreepInitialOffsetX
        /// </summary>
        public Int32 CreepInitialOffsetX
        {
            // Int32 offset stored without bounds.
            get { return Get<Int32>("CreepInitialOffsetX"); }
            set { _set("CreepInitialOffsetX", value, null); }
        }

        /// <summary>
        /// ImpositionExceptionPage
        /// </summary>
        public Boolean ImpositionExceptionPage
        {
            // Boolean entry stored as given.
            get { return Get<Boolean>("ImpositionExceptionPage"); }
            set { _set("ImpositionExceptionPage", value, null); }
        }

        /// <summary>
        /// Fitting
        /// </summary>
        public Boolean Fitting
        {
            // Fitting and FittingUI are separate keys with no synchronisation in this code.
            get { return Get<Boolean>("Fitting"); }
            set { _set("Fitting", value, null); }
        }

        /// <summary>
        /// FittingUI
        /// </summary>
        public Boolean FittingUI
        {
            // UI counterpart of Fitting, stored independently.
            get { return Get<Boolean>("FittingUI"); }
            set { _set("FittingUI", value, null); }
        }

        /// <summary>
        /// SelectedLayout
        /// </summary>
        public Int32 SelectedLayout
        {
            // Int32 index stored as given.
            get { return Get<Int32>("SelectedLayout"); }
            set { _set("SelectedLayout", value, null); }
        }

        #endregion

        #region Summary DeviceSetting

        /// <summary>
        /// SummaryItems
        /// </summary>
        public ListCollectionView SummaryItems
        {
            // Grouped view for the summary list. InitializeSummary replaces it with a
            // ListCollectionView over the filtered collection; it stays unset if no static list
            // was available.
            get;
            set;
        }

        /// <summary>
        /// SummaryItemList
        /// </summary>
        public ObservableCollection<PropertyItemUnit> SummaryItemListAll
        {
            // After InitializeSummary this refers to one of the two static lists, not a copy, so
            // item changes are seen by every instance that chose the same list.
            get;
            set;
        }

        #region Staic Summary Item

        //because we need keep the order of items, all items are neccessary to update every time. Hold the collections as static.
        public static ObservableCollection<PropertyItemUnit> StaticSummaryItemListAll
        {
            // Chosen for every OptionKind except Template; if it is null when InitializeSummary
            // runs, the instance gets no summary collections.
            get;
            set;
        }

        /// <summary>
        /// Chosen only when OptionKind is Template.
        /// </summary>
        public static ObservableCollection<PropertyItemUnit> StaticSummaryItemListTemplateAll
        {
            get;
            set;
        }

        #endregion

        /// <summary>
        /// SummaryItemList filtered
        /// </summary>
        public FilteredCollection<PropertyItemUnit> FilteredSummaryItemListAll { get; set; }

        /// <summary>
        /// SelectedSummaryItem
        /// </summary>
        public PropertyItemUnit SelectedSummaryItem
        {
            // Plain auto-property: setting it refreshes nothing. RefreshSelectedItems and
            // GetSelectedItemType act on whatever is selected at call time.
            get;
            set;
        }

        /// <summary>
        /// SummaryFilterType
        /// </summary>
        public String SummaryFilterType
        {
            get
            {
                // The filter knows "0" (no state filter), "1" (changed items only) and "2"
                // (non-default items only). Any other string applies no state filter and skips the
                // fitting rule.
                return this._summaryFilterType;
            }
            set
            {
                // The value is stored before re-filtering so the filter reads the new type;
                // FilteredSummaryItemListAll must already exist, which only InitializeSummary
                // arranges.
                this._summaryFilterType = value;
                this.FilteredSummaryItemListAll.ApplyFilter();
            }
        }

        /// <summary>
        /// GetSelectedItemType
        /// </summary>
        public Type GetSelectedItemType()
        {
            // Returns null while nothing is selected.
            if (this.SelectedSummaryItem == null)
            {
                return null;
            }
            return this.SelectedSummaryItem.ItemClassType;
        }

        #region refresh summary item

        /// <summary>
        /// Notifies the item so its displayed summary updates, then re-checks only that item
        /// against the filter. With filter "0" and no keyword, the re-check is skipped, because the
        /// decision then depends only on the item's class type and OptionKind, which a property
        /// change does not alter.
        /// </summary>
        private void RefreshSummaryItem(PropertyItemUnit unit)
        {
            //refresh
            if (unit != null)
                unit.CallSummaryPropertyChanged();

            //refresh (not found)
            if (FilteredSummaryItemListAll != null)
            {
                if (this.SummaryFilterType != "0" || !string.IsNullOrEmpty(FilteredSummaryItemListAll.SearchKeyword))
                {
                    this.FilteredSummaryItemListAll.ApplyFilterToSpecifiedItem(unit);
                }
            }
        }

        /// <summary>
        /// Notifies every item in the shared list, then re-filters the whole collection.
        /// SummaryItemListAll must be non-null, or the loop throws NullReferenceException.
        /// </summary>
        public void RefreshAllSummaryItem()
        {
            //refresh :"changed"
            foreach (PropertyItemUnit item in SummaryItemListAll)
            {
                item.CallSummaryPropertyChanged();
            }

            //refresh: "not found"
            if (FilteredSummaryItemListAll != null)
            {
                this.FilteredSummaryItemListAll.ApplyFilter();
            }
        }

        /// <summary>
        /// Refreshes just the selected item and does nothing when there is no selection.
        /// </summary>
        public void RefreshSelectedItems()
        {
            if (this.SelectedSummaryItem != null)
            {
                RefreshSummaryItem(this.SelectedSummaryItem);
            }
        }

        #endregion

        /// <summary>
        /// ResetSummary
        /// </summary>
        public void ResetSummary()
        {
            // Does nothing before InitializeSummary has set a list. Changed flags are cleared and
            // default state is re-initialized before RefreshAllSummaryItem, so the refreshed view
            // already reflects the reset; with filter "1" every item drops out. Because the items
            // sit in a static list, other instances that share it see the reset too.
            if (this.SummaryItemListAll != null)
            {
                foreach (PropertyItemUnit item in this.SummaryItemListAll)
                {
                    //initialize Changed property.
                    item.Changed = false;
                }
                // Must follow the Changed reset so both flags are fresh before refreshing.
                InitializeIsDefaultSummary();

                if (OptionKind == PrintOptionKind.BuildJob || OptionKind == PrintOptionKind.Template)
                {
                    // Overwrite state is initialized only for BuildJob and Template.
                    InitializeOverwriteSummary();
                }
                // Runs last so notifications and filtering see all the reset flags.
                RefreshAllSummaryItem();
            }
        }

        #region initialize

        /// <summary>
        /// Initialize Summary
        /// </summary>
        public void InitializeSummary()
        {
            // Each call adds another subscription of the summary handler to PropertyChanged, so
            // calling this twice makes the handler run twice per change.
            this.PropertyChanged += new PropertyChangedEventHandler(JobPropsBaseModel_PropertyChangedForSummary);
            this.SummaryItemListAll = new ObservableCollection<PropertyItemUnit>();
            // Template models use the template list and every other OptionKind uses the general
            // list. If the chosen static list is null, SummaryItemListAll ends up null and no
            // filtered collection or view is built.
            if (OptionKind == PrintOptionKind.Template)
            {
                SummaryItemListAll = JobPropsBaseModel.StaticSummaryItemListTemplateAll;
            }
            else
            {
                SummaryItemListAll = JobPropsBaseModel.StaticSummaryItemListAll;
            }
            if (this.SummaryItemListAll != null)
            {
                // Wraps the shared list; FilterAction receives an item and the current search
                // keyword and returns whether the item stays visible.
                FilteredSummaryItemListAll = new FilteredCollection<PropertyItemUnit>(SummaryItemListAll);

                // The rules run in order, and the first one that returns false hides the item:
                // special pages in Driver and DropUtility, then the state filter, then the fitting
                // rule, then the keyword. Only the keyword step returns true early, and only after
                // every exclusion has passed.
                FilteredSummaryItemListAll.FilterAction = (PropertyItemUnit item, string kwd) =>
                    {
                        //not display special pages summary in driver gui
                        if (item.ItemClassType == typeof(SpecialPagesView))
                        {
                            // Applies regardless of filter type or keyword, so special page
                            // summaries never appear for these two kinds.
                            if (OptionKind == PrintOptionKind.Driver
                                || OptionKind == PrintOptionKind.DropUtility)
                            {
                                return false;
                            }
                        }

                        //ChangedSettingsOnly
                        if (this.SummaryFilterType != "0")
                        {
                            // With "1" the item must have Changed set.
                            if (this.SummaryFilterType == "1")
                            {
                                if (!item.Changed)
                                {
                                    return false;
                                }
                            }
                            else if (this.SummaryFilterType == "2")
                            {
                                // With "2" the item must report IsNotDefault.
                                if (!item.IsNotDefault)
                                {
                                    return false;
                                }
                            }
                        }

                        //for imposition fitting
                        if (this.SummaryFilterType == "1" || this.SummaryFilterType == "2")
                        {
                            // Under "1" or "2", a Fitting item is also tied to the current
                            // imposition type: one whose Category contains the N-up view title
                            // shows only for COMM_N_UP, and one under the booklet title only for
                            // COMM_BOOKLET. Example: filter "1", a changed booklet Fitting item
                            // and an N-up imposition type hide the item. Under "0" this test is
                            // skipped.
                            if (item.ItemClassType == typeof(Fitting))
                            {
                                if (item.Category.Contains(JobPropertyStrings.LayoutNupView_Title))
                                {
                                    // ImpositionTypeUI must hold a numeric string, or int.Parse
                                    // throws. The N-up title is tested first, so a category
                                    // containing both titles follows the N-up rule.
                                    if (int.Parse(this.ImpositionTypeUI) != (int)COMM_IMPOSITION_TYPE.COMM_N_UP)
                                    {
                                        return false;
                                    }
                                }
                                else if (item.Category.Contains(JobPropertyStrings.LayoutBookletView_Title))
                                {
                                    if (int.Parse(this.ImpositionTypeUI) != (int)COMM_IMPOSITION_TYPE.COMM_BOOKLET)
                                    {
                                        return false;
                                    }
                                }
                            }
                        }

                        //search keyword
                        if (!string.IsNullOrEmpty(kwd))
                        {
                            // Case-insensitive substring match under the current culture, first on
                            // DisplayName, then on DisplayContent. Null fields are skipped, and an
                            // item matching neither is hidden.
                            if (item.DisplayName != null && item.DisplayName.IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1)
                            {
                                return true;
                            }
                            if (item.DisplayContent != null && item.DisplayContent.IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1)
                            {
                                return true;
                            }
                            return false;
                        }
                        // No keyword: every item that passed the exclusions is shown.
                        return true;
                    };

                //SummaryItems
                this.SummaryItems = new ListCollectionView(FilteredSummaryItemListAll);
                // Groups by each item's Category property. The source is the filtered collection
                // rather than the raw list, so hidden items appear in no group.
                this.SummaryItems.GroupDescriptions.Add(new PropertyGroupDescription("Category"));
            }
        }

        #endregion

        #endregion
    }
}
