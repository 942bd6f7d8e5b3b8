/*
 * Exposes a print job's settings (memo, color patch, imposition, pagination, watermark, first
 * stock, sheet and finish size, clear toner) as properties that read and write the base model's
 * keyed store through Get<T> and _set, usually under a key equal to the property name.
 * ImpositionTypeUI is the one setter with logic: it stores the new value, and when imposition goes
 * from 0 to a nonzero value it asks the user asynchronously to delete special pages and, for build
 * jobs, to rebuild the job around imposition, restoring the old value on a negative answer.
 * FinishSheetDirectionUI is computed from DocumentOrientation and the original paper size rather
 * than stored. The summary part keeps the full list of summary items and a filtered view of it.
 * The refresh methods raise per-item change notifications and reapply the filter only when a
 * filter type other than "0" or a search keyword is active. ResetSummary clears change flags,
 * re-reads defaults and overrides, then refreshes everything.
 */
using System;
using System.IO;
using System.Collections.ObjectModel;
using System.Windows.Data;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Collections;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Platform;
using TalviTec.PPSP.Framework.Platform.Models;
using TalviTec.PPSP.JobProperty.Controls;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.ResourceManager;
using TalviTec.PPSP.JobProperty.InsertsAndExceptions.Models;
namespace TalviTec.PPSP.JobProperty.Models
{
    /// <summary>
    /// Job Properties Base Model
    /// </summary>
    public abstract partial class JobPropsBaseModel : PropsDialogModel,ICustomStockModel
    {
        #region Properties and Fields

        /// <summary>
        /// Memo Font Collection
        /// </summary>
        public ObservableCollection<FontItemModel> MemoFontCollection
        {
            // Unlike the settings below, this list is not read from the keyed store with Get; it
            // comes from FontListInfo.Current, so all memo font pickers offer whatever standard
            // fonts that object holds.
            get
            {
                return FontListInfo.Current.StandardFonts;
            }
        }

        #region Color Patch
        /// <summary>
        /// Color Patch
        /// </summary>
        public bool ColorPatch
        {
            // Reads the flag from the keyed store under the same string as the property name;
            // nearly every property below follows this pattern, so the string key, not the
            // property name, decides which stored value is used, and renaming one without the
            // other would make the getter and setter address different entries.
            get { return Get<bool>("ColorPatch"); }
            set { this._set("ColorPatch", value); }
        }

        /// <summary>
        /// Color Patch File Data
        /// </summary>
        public string ColorPatchFile
        {
            // Kept under its own key, separate from the ColorPatch flag, so setting the file never
            // turns the flag on or off, and clearing the flag leaves the file name in place.
            get { return Get<string>("ColorPatchFile"); }
            set { this._set("ColorPatchFile", value); }
        }
        #endregion

        #region Memo Option
        /// <summary>
        /// Memo Option
        /// </summary>
        public bool OptionMemo
        {
            get
            {
                // The memo flag and its file (OptionMemoFile) are independent entries; nothing in
                // this class switches one when the other changes.
                return Get<bool>("OptionMemo");
            }
            set { _set("OptionMemo", value); }
        }

        /// <summary>
        /// Memo Option File
        /// </summary>
        public string OptionMemoFile
        {
            get
            {
                return Get<string>("OptionMemoFile");
            }

            // Stored as given; no check here that the file exists or that OptionMemo is on.
            set { _set("OptionMemoFile", value); }
        }

        /// <summary>
        /// Memo Custom
        /// </summary>
        public bool CustomMemo
        {
            get
            {
                // Paired with CustomMemoFile in the same way OptionMemo is paired with
                // OptionMemoFile: two separate keys, no link enforced here.
                return Get<bool>("CustomMemo");
            }
            set { _set("CustomMemo", value); }
        }

        /// <summary>
        /// Memo Custom File
        /// </summary>
        public string CustomMemoFile
        {
            get
            {
                return Get<string>("CustomMemoFile");
            }

            set { _set("CustomMemoFile", value); }
        }


        /// <summary>
        ///  Memo Comment
        /// </summary>
        public bool MemoComment
        {
            get
            {
                // Flag for the memo comment; the text itself lives under MemoCommentContent, so
                // turning the flag off keeps the text for later.
                return Get<bool>("MemoComment");
            }

            set { _set("MemoComment", value); }
        }

        /// <summary>
        /// Memo Comment Content
        /// </summary>
        public string MemoCommentContent
        {
            get
            {
                return Get<string>("MemoCommentContent");
            }

            set { _set("MemoCommentContent", value); }
        }

        /// <summary>
        /// Memo Color
        /// </summary>
        public string MemoColor
        {
            get
            {
                // The memo color is held as a string rather than a WPF Color, so whatever format
                // the store uses is passed through unchanged.
                return Get<string>("MemoColor");
            }

            set { _set("MemoColor", value); }
        }

        /// <summary>
        /// Memo Font
        /// </summary>
        public string MemoFontName
        {
            get
            {
                // Nothing here checks that the name is one of the fonts in MemoFontCollection; any
                // string is stored as given.
                return Get<string>("MemoFontName");
            }

            set { _set("MemoFontName", value); }
        }

        /// <summary>
        /// Memo Font Size
        /// </summary>
        public int MemoFontSize
        {
            get
            {
                // An int with no range check in this property; any value, including zero or a
                // negative number, is stored as given.
                return Get<int>("MemoFontSize");
            }

            set { _set("MemoFontSize", value); }
        }

        /// <summary>
        /// Memo Position
        /// </summary>
        public string MemoPosition
        {
            get
            {
                // Held as a string key into the store, not an enum, so any text is accepted by
                // this setter.
                return Get<string>("MemoPosition");
            }

            set { _set("MemoPosition", value); }
        }
        #endregion


        #region Imposition
        /// <summary>
        /// Imposition Type
        /// </summary>
        public string ImpositionMode
        {
            get
            {
                // Separate entry from ImpositionTypeUI; writing ImpositionMode goes straight
                // through _set and never triggers the special page or build job confirmations that
                // ImpositionTypeUI raises.
                return Get<string>("ImpositionMode");
            }
            set { _set("ImpositionMode", value); }
        }

        /// <summary>
        /// Imposition Custom Mode
        /// </summary>
        public string ImpositionCustomMode
        {
            get
            {
                return Get<string>("ImpositionCustomMode");
            }
            set { _set("ImpositionCustomMode", value); }
        }

        /// <summary>
        /// Imposition Type UI
        /// </summary>
        public string ImpositionTypeUI 
        {
            get
            {
                // Holds an integer written as a string; the setter below treats "0" as imposition
                // off and any other number as on, and it calls int.Parse on both old and new
                // values, so stored values must always be numeric text.
                return Get<string>("ImpositionTypeUI");
            }
            set
            {
                // Read before the write so the setter can tell whether imposition is being
                // switched from off to on, or from on to off, after the store has changed.
                string oldVal = ImpositionTypeUI;

                // The write path depends on the original paper size type: with OrgPaperSizeType 0
                // the value goes through _set, otherwise through Set; the same Set is used by the
                // callbacks below to put the old value back.
                if (OrgPaperSizeType == 0)
                {
                    this._set("ImpositionTypeUI", value);
                }
                else
                {
                    this.Set("ImpositionTypeUI", value); 
                }

                // Read back from the store after writing instead of reusing value, so the checks
                // below compare what the store actually holds.
                string newVal = ImpositionTypeUI;

                // Builds the text passed to the confirmation dialogs: the setting's display name
                // and the display name of the new value in brackets, e.g. a label L and value V
                // give "[L] : [V]" followed by a newline.
                string currentSetting = string.Format("[{0}] : [{1}]\n",
                    GetKeyString("ImpositionTypeUI"), GetKeyValueString<string>("ImpositionTypeUI", newVal));

                // Normal Job
                if (this.OptionKind != PrintOptionKind.BuildJob)
                {
                    // Only the off-to-on transition asks anything for a normal job: old "0" and
                    // new "2" reaches the prompt, while "2" to "3" or "2" to "0" stores the value
                    // with no question.
                    if (int.Parse(oldVal) == 0 && int.Parse(newVal) != 0)
                    {
                        // Without special pages (list null or empty) there is nothing to conflict,
                        // so no message appears and the new value simply stays.
                        if (SpecialPageItems != null && SpecialPageItems.Count != 0)
                        {
                            // すべてのスペシャルページの削除
                            AsyncMessage.ShowMessageQuestion((sender, e) =>
                            {
                                // This callback runs after the user answers, when the setter has
                                // long since returned, so until then the store already holds the
                                // new value.
                                if (e.result == AsyncMessageResult.Yes)
                                {
                                    // A positive answer keeps the new imposition value and removes
                                    // every special page, since special pages and imposition are
                                    // not kept together here.
                                    DeleteAllSpecialPagesList();
                                }
                                // スペシャルページ削除しない場合 元の値へ戻す
                                else if (e.result == AsyncMessageResult.No)
                                {
                                    // A negative answer writes the value read before the change
                                    // back through Set; any result other than positive or negative
                                    // leaves the new value and the special pages both in place.
                                    Set("ImpositionTypeUI", oldVal);
                                }
                            }, "jobProps_conflict_change_specialpage2", currentSetting);
                        }
                    }
                    
                }
                // BuildJob
                else
                {
                    // 如果印刷物面付機能为关闭&&印刷物面付を使用する为开, 则显示确认消息
                    if (int.Parse(oldVal) == 0 && int.Parse(newVal) != 0)
                    { 
                        // Build jobs with special pages need two confirmations in a row: first
                        // dropping the special pages, then rebuilding the job for imposition;
                        // nothing is deleted until both are answered positively.
                        if (SpecialPageItems != null && SpecialPageItems.Count != 0)
                        {
                            // すべてのスペシャルページの削除
                            AsyncMessage.ShowMessageQuestion((sender, e) =>
                                {
                                    if (e.result == AsyncMessageResult.Yes)
                                    {
                                        // The second question is opened from inside the first
                                        // callback, so it appears only after the first answer was
                                        // positive, never at the same time.
                                        AsyncMessage.ShowMessageQuestion((sender2, e2) =>
                                        {
                                            if (e2.result == AsyncMessageResult.Yes)
                                            {
                                                // Special pages are removed before
                                                // SetBuildJobImposition(true) is called, so the
                                                // build job is switched to imposition with no
                                                // special pages left in the list.
                                                DeleteAllSpecialPagesList();
                                                SetBuildJobImposition(true);
                                            }
                                            else if (e2.result == AsyncMessageResult.No)
                                            {
                                                // Declining the second question restores the old
                                                // imposition value; because deletion only happens on
                                                // the second positive answer, the special pages are
                                                // still intact at this point.
                                                Set("ImpositionTypeUI", oldVal);
                                            }
                                        }, "BuildJobImposition_msg", currentSetting);
                                        
                                        
                                        
                                    }
                                    // スペシャルページ削除しない場合 元の値へ戻す
                                    else if (e.result == AsyncMessageResult.No)
                                    {
                                        // Declining the first question restores the old value at
                                        // once and the second question is never shown.
                                        Set("ImpositionTypeUI", oldVal);
                                    }
                                }, "jobProps_conflict_change_specialpage2", currentSetting);
                        }
                        else
                        {
                            // 确认是否把所有的value以这个值为基准重新确定
                            AsyncMessage.ShowMessageQuestion((sender, e) =>
                                {
                                    // Build job without special pages: only the rebuild question
                                    // is asked, using the same message key as the second step
                                    // above.
                                    if (e.result == AsyncMessageResult.Yes)
                                    {
                                        // Passing true switches the build job to imposition once
                                        // the user has agreed; the imposition value itself was
                                        // already stored by the setter.
                                        SetBuildJobImposition(true);
                                    }
                                    // スペシャルページ削除しない場合 元の値へ戻す
                                    else if (e.result == AsyncMessageResult.No)
                                    {
                                        // A negative answer puts back the value read before the
                                        // change; other results keep the new value without calling
                                        // SetBuildJobImposition.
                                        Set("ImpositionTypeUI", oldVal);
                                    }
                                }, "BuildJobImposition_msg", currentSetting);
                        }
                    }
                    else if (int.Parse(oldVal) != 0 && int.Parse(newVal) == 0)
                    {
                        // Switching a build job from on to off needs no confirmation:
                        // SetBuildJobImposition(false) is called immediately; a change between two
                        // nonzero values, such as "2" to "3", calls neither branch.
                        SetBuildJobImposition(false);
                    }
                }
                
                
            }
        }

        /// <summary>
        /// Imposition Template
        /// </summary>
        public string ImpositionTemplate
        {
            get
            {
                return Get<string>("ImpositionTemplate");
            }
            set
            {
                // A plain write: changing the template does not re-run any of the imposition
                // checks done by ImpositionTypeUI.
                _set("ImpositionTemplate", value);                
            }
        }


        /// <summary>
        /// Imposition N-up type UI
        /// </summary>
        public string NupTypeUI
        {
            get
            {
                return Get<string>("NupTypeUI");
            }
            set
            {
                // The N-up type is stored as a string key; no relation to NupLayout or the
                // imposition type is enforced in this class.
                _set("NupTypeUI", value);                
            }
        }

        /// <summary>
        /// Imposition Binding
        /// </summary>
        public string BindingUI
        {
            get
            {
                return Get<string>("BindingUI");
            }
            set
            {
                // Binding side for imposition, kept as text; independent of BookBind and
                // BindOrientation further down, which use their own keys.
                _set("BindingUI", value);                
            }
        }

        /// <summary>
        /// Imposition Margin
        /// </summary>
        public int MarginUI
        {
            get
            {
                return Get<int>("MarginUI");
            }
            set
            {
                // Margin as a plain int with no range check here; the unit is whatever the store
                // and its consumers use.
                _set("MarginUI", value);                
            }
        }

        /// <summary>
        /// Imposition Auto Duplex
        /// </summary>
        public bool ImpositionAutoDuplex
        {
            get
            {
                return Get<bool>("ImpositionAutoDuplex");
            }
            set
            {
                // Independent flag; setting it does not touch Duplex or any other duplex-related
                // entry.
                _set("ImpositionAutoDuplex", value);
            }
        }

        /// <summary>
        /// Imposition Variable Print Mode
        /// </summary>
        public bool ImpositionVariablePrintMode
        {
            get
            {
                return Get<bool>("ImpositionVariablePrintMode");
            }
            set
            {
                // Flag stored as given; nothing here ties it to the other imposition settings.
                _set("ImpositionVariablePrintMode", value);
            }
        }

        /// <summary>
        /// Imposition Form Name
        /// </summary>
        public string ImpositionFormName
        {
            get
            {
                return Get<string>("ImpositionFormName");
            }
            set
            {
                // ImpositionFormName and ImpositionFormNameUI below are two separate keys; this
                // class never copies one into the other, so callers that change one must keep the
                // other in step themselves.
                _set("ImpositionFormName", value);
            }
        }

        /// <summary>
        /// Imposition Form Name UI
        /// </summary>      
        public string ImpositionFormNameUI
        {
            // UI-side counterpart of ImpositionFormName, read and written independently.
            get { return Get<string>("ImpositionFormNameUI"); }
            set { _set("ImpositionFormNameUI", value); }
        }

        /// <summary>
        /// Imposition erase White Background
        /// </summary>      
        public bool ImpositionEraseWhiteBackground
        {
            // Flag for the form's white background, kept under its own key.
            get { return Get<bool>("ImpositionEraseWhiteBackground"); }
            set { _set("ImpositionEraseWhiteBackground", value); }
        }

        /// <summary>
        /// Imposition Form Order
        /// </summary>
        public string ImpositionFormOrder
        {
            get
            {
                return Get<string>("ImpositionFormOrder");
            }
            set
            {
                // Order of the form relative to the page content, stored as text with no fixed set
                // of values checked here.
                _set("ImpositionFormOrder", value);
            }
        }

        /// <summary>
        /// Imposition Form Angle
        /// </summary>
        public string ImpositionFormAngle
        {
            get
            {
                return Get<string>("ImpositionFormAngle");
            }
            set
            {
                // The angle is stored as a string rather than a number or the COMM_ROTATE enum
                // used by RotationAngle, so the two settings are unrelated here.
                _set("ImpositionFormAngle", value);                
            }
        }

        /// <summary>
        /// Imposition Form Position Width
        /// </summary>
        public int ImpositionFormPositionWidth
        {
            get
            {
                return Get<int>("ImpositionFormPositionWidth");
            }
            set
            {
                // Form position width and length are signed ints, so negative offsets can be
                // stored; no range is enforced by these properties.
                _set("ImpositionFormPositionWidth", value);
            }
        }

        /// <summary>
        /// Imposition Form Position Length
        /// </summary>
        public int ImpositionFormPositionLength
        {
            get
            {
                return Get<int>("ImpositionFormPositionLength");
            }
            set
            {
                // Companion of ImpositionFormPositionWidth; the pair is written separately, so a
                // caller setting a position must set both.
                _set("ImpositionFormPositionLength", value);                
            }
        }

        /// <summary>
        /// Imposition Form Fitting
        /// </summary>
        public bool ImpositionFormFitting
        {
            get
            {
                return Get<bool>("ImpositionFormFitting");
            }
            set
            {
                // Flag stored as given, separate from the form position values above.
                _set("ImpositionFormFitting", value);
            }
        }

        /// <summary>
        /// ImpositionPaginationMode
        /// </summary>
        public string ImpositionPaginationMode
        {
            get
            {
                return Get<string>("ImpositionPaginationMode");
            }
            set
            {
                // Start of the pagination group: mode, template, page range, numbering, text,
                // font, background and placement, each under its own key.
                _set("ImpositionPaginationMode", value);
            }
        }

        /// <summary>
        /// ImpositionPaginationTemplate
        /// </summary>
        public string ImpositionPaginationTemplate
        {
            get
            {
                return Get<string>("ImpositionPaginationTemplate");
            }
            set
            {
                _set("ImpositionPaginationTemplate", value);
            }
        }

        /// <summary>
        /// ImpositionPaginationStartPage
        /// </summary>
        public int ImpositionPaginationStartPage
        {
            get
            {
                return Get<int>("ImpositionPaginationStartPage");
            }
            set
            {
                // Start and end page are written independently; nothing here checks that the end
                // page is not below the start page.
                _set("ImpositionPaginationStartPage", value);
            }
        }

        /// <summary>
        /// ImpositionPaginationEndPage
        /// </summary>
        public int ImpositionPaginationEndPage
        {
            get
            {
                return Get<int>("ImpositionPaginationEndPage");
            }
            set
            {
                // Counterpart of ImpositionPaginationStartPage; a range such as start 3, end 1 is
                // stored as given.
                _set("ImpositionPaginationEndPage", value);
            }
        }

        /// <summary>
        /// ImpositionPaginationStartNumber
        /// </summary>
        public int ImpositionPaginationStartNumber
        {
            get
            {
                return Get<int>("ImpositionPaginationStartNumber");
            }
            set
            {
                // First number printed, separate from the start page, so numbering can begin at a
                // different value than the first paginated page.
                _set("ImpositionPaginationStartNumber", value);
            }
        }

        /// <summary>
        /// ImpositionPaginationTotalPagePrint
        /// </summary>
        public bool ImpositionPaginationTotalPagePrint
        {
            get
            {
                return Get<bool>("ImpositionPaginationTotalPagePrint");
            }
            set
            {
                // Flag stored under its own key, next to the numbering settings.
                _set("ImpositionPaginationTotalPagePrint", value);
            }
        }

        /// <summary>
        /// ImpositionPaginationPreString
        /// </summary>
        public string ImpositionPaginationPreString
        {
            get
            {
                return Get<string>("ImpositionPaginationPreString");
            }
            set
            {
                // Text placed before the page number; ImpositionPaginationPostString holds the
                // text after it, both kept as given.
                _set("ImpositionPaginationPreString", value);
            }
        }

        /// <summary>
        /// ImpositionPaginationPostString
        /// </summary>
        public string ImpositionPaginationPostString
        {
            get
            {
                return Get<string>("ImpositionPaginationPostString");
            }
            set
            {
                _set("ImpositionPaginationPostString", value);
            }
        }

        /// <summary>
        /// ImpositionPaginationFontName
        /// </summary>
        public string ImpositionPaginationFontName
        {
            get
            {
                return Get<string>("ImpositionPaginationFontName");
            }
            set
            {
                // Stored as a font name string; unlike the memo font, it is not tied to any
                // collection in this class.
                _set("ImpositionPaginationFontName", value);
            }
        }

        /// <summary>
        /// ImpositionPaginationFontSize
        /// </summary>
        public uint ImpositionPaginationFontSize
        {
            get
            {
                return Get<uint>("ImpositionPaginationFontSize");
            }
            set
            {
                // Font size is unsigned, so a negative size cannot be stored; zero is accepted by
                // this property.
                _set("ImpositionPaginationFontSize", value);
            }
        }

        /// <summary>
        /// ImpositionPaginationFontColor
        /// </summary>
        public uint ImpositionPaginationFontColor
        {
            get
            {
                return Get<uint>("ImpositionPaginationFontColor");
            }
            set
            {
                // The color is kept as an unsigned integer; its channel layout is not interpreted
                // anywhere in this class.
                _set("ImpositionPaginationFontColor", value);
            }
        }

        /// <summary>
        /// ImpositionPaginationBackground
        /// </summary>
        public uint ImpositionPaginationBackground
        {
            get
            {
                return Get<uint>("ImpositionPaginationBackground");
            }
            set
            {
                // ImpositionPaginationBackground and ImpositionPaginationBackgroundColor are
                // separate uint entries; setting the color does not switch the background on.
                _set("ImpositionPaginationBackground", value);
            }
        }

        /// <summary>
        /// ImpositionPaginationBackgroundColor
        /// </summary>
        public uint ImpositionPaginationBackgroundColor
        {
            get
            {
                return Get<uint>("ImpositionPaginationBackgroundColor");
            }
            set
            {
                _set("ImpositionPaginationBackgroundColor", value);
            }
        }

        /// <summary>
        /// ImpositionPaginationFrontPosition
        /// </summary>
        public uint ImpositionPaginationFrontPosition
        {
            get
            {
                return Get<uint>("ImpositionPaginationFrontPosition");
            }
            set
            {
                // Front and back positions are unsigned values under separate keys, so each side
                // of the sheet can place its page number differently.
                _set("ImpositionPaginationFrontPosition", value);
            }
        }

        /// <summary>
        /// ImpositionPaginationBackPosition
        /// </summary>
        public uint ImpositionPaginationBackPosition
        {
            get
            {
                return Get<uint>("ImpositionPaginationBackPosition");
            }
            set
            {
                _set("ImpositionPaginationBackPosition", value);
            }
        }

        /// <summary>
        /// ImpositionPaginationDistanceX
        /// </summary>
        public int ImpositionPaginationDistanceX
        {
            get
            {
                return Get<int>("ImpositionPaginationDistanceX");
            }
            set
            {
                // Distances are signed ints, unlike the unsigned positions above, so offsets in
                // either direction can be stored.
                _set("ImpositionPaginationDistanceX", value);
            }
        }

        /// <summary>
        /// ImpositionPaginationDistanceY
        /// </summary>
        public int ImpositionPaginationDistanceY
        {
            get
            {
                return Get<int>("ImpositionPaginationDistanceY");
            }
            set
            {
                // Vertical counterpart of ImpositionPaginationDistanceX, written independently.
                _set("ImpositionPaginationDistanceY", value);
            }
        }
          
        /// <summary>
        /// ImpositionWaterMark
        /// </summary>
        public bool ImpositionWaterMark
        {
            get
            {
                return Get<bool>("ImpositionWaterMark");
            }
            set
            {
                // Watermark flag; name, order and position below are kept even while the flag is
                // off.
                _set("ImpositionWaterMark", value);
            }
        }

        /// <summary>
        /// ImpositionWaterMarkName
        /// </summary>
        public string ImpositionWaterMarkName
        {
            get
            {
                return Get<string>("ImpositionWaterMarkName");
            }
            set
            {
                // Watermark name as text; nothing here checks that the named watermark exists.
                _set("ImpositionWaterMarkName", value);
            }
        }

        /// <summary>
        /// ImpositionWaterMarkOrder
        /// </summary>
        public string ImpositionWaterMarkOrder
        {
            get
            {
                return Get<string>("ImpositionWaterMarkOrder");
            }
            set
            {
                // Watermark order relative to page content, stored as text.
                _set("ImpositionWaterMarkOrder", value);
            }
        }

        /// <summary>
        /// ImpositionWaterMarkPosition
        /// </summary>
        public string ImpositionWaterMarkPosition
        {
            get
            {
                return Get<string>("ImpositionWaterMarkPosition");
            }
            set
            {
                // Watermark position, stored as text under its own key.
                _set("ImpositionWaterMarkPosition", value);
            }
        }

        /// <summary>
        ///  Imposition(Book) - 1stStock tray
        /// </summary>
        public int Imposition1stTrayUI
        {
            get
            {
                // Imposition1stTrayUI, Imposition1stTray and Imposition1stStockTray are three
                // separate int entries; this class never copies one into another, so each must be
                // set where it is needed.
                return Get<int>("Imposition1stTrayUI");
            }
            set
            {
                _set("Imposition1stTrayUI", value);
            }
        }

        /// <summary>
        /// Imposition(Book) - 1stStock Tray
        /// </summary>
        public int Imposition1stTray
        {
            get
            {
                // Non-UI tray value for the first stock, independent of Imposition1stTrayUI.
                return Get<int>("Imposition1stTray");
            }
            set
            {
                _set("Imposition1stTray", value);
            }
        }

        /// <summary>
        /// Imposition(Book) - 1stStock Name
        /// </summary>
        public string Imposition1stStockName
        {
            get
            {
                // Start of the first stock description: name, tray, type, size, color, material,
                // weight and finishing attributes, each its own key.
                return Get<string>("Imposition1stStockName");
            }
            set
            {
                _set("Imposition1stStockName", value);
            }
        }

        /// <summary>
        /// Imposition(Book) - 1stStock tray
        /// </summary>
        public int Imposition1stStockTray
        {
            get
            {
                return Get<int>("Imposition1stStockTray");
            }
            set
            {
                _set("Imposition1stStockTray", value);
            }
        }

        /// <summary>
        /// Imposition(Book) - 1stStock Type
        /// </summary>
        public int Imposition1stStockType
        {
            get
            {
                // Stock type as an int; no mapping to names is done here.
                return Get<int>("Imposition1stStockType");
            }
            set
            {
                _set("Imposition1stStockType", value);
            }
        }

        /// <summary>
        /// Imposition(Book)- 1stStock paper size type
        /// </summary>
        public int Imposition1stStockPaperSizeType
        {
            get
            {
                // Paper size type for the first stock; the size name, width and length follow as
                // separate entries that are not derived from this value.
                return Get<int>("Imposition1stStockPaperSizeType");
            }
            set
            {
                _set("Imposition1stStockPaperSizeType", value);
            }
        }

        /// <summary>
        /// Imposition(Book)- 1stStock paper size Name
        /// </summary>
        public string Imposition1stStockPaperSizeName
        {
            get
            {
                return Get<string>("Imposition1stStockPaperSizeName");
            }
            set
            {
                _set("Imposition1stStockPaperSizeName", value);
            }
        }

        /// <summary>
        /// Imposition(Book)- 1stStock paper width
        /// </summary>
        public int Imposition1stStockPaperSizeWidth
        {
            get
            {
                return Get<int>("Imposition1stStockPaperSizeWidth");
            }
            set
            {
                // Width and length are signed ints written independently; no check that they
                // describe a valid size.
                _set("Imposition1stStockPaperSizeWidth", value);
            }
        }

        /// <summary>
        /// Imposition(Book)- 1stStock paper Length
        /// </summary>
        public int Imposition1stStockPaperSizeLength
        {
            get
            {
                return Get<int>("Imposition1stStockPaperSizeLength");
            }
            set
            {
                _set("Imposition1stStockPaperSizeLength", value);
            }
        }

        /// <summary>
        /// Imposition(Book)- 1stStock Paper Color
        /// </summary>
        public string Imposition1stStockPaperColor
        {
            get
            {
                return Get<string>("Imposition1stStockPaperColor");
            }
            set
            {
                // The standard color and the custom color are two keys; which one applies is not
                // decided in this class.
                _set("Imposition1stStockPaperColor", value);
            }
        }

        /// <summary>
        /// Imposition(Book)- 1stStock Custom Paper Color
        /// </summary>
        public string Imposition1stStockCustomPaperColor
        {
            get
            {
                return Get<string>("Imposition1stStockCustomPaperColor");
            }
            set
            {
                // Custom color text kept alongside the standard color, even when the standard one
                // is in use.
                _set("Imposition1stStockCustomPaperColor", value);
            }
        }

        /// <summary>
        /// Imposition(Book)- 1stStock Material
        /// </summary>
        public string Imposition1stStockPaperType
        {
            get
            {
                return Get<string>("Imposition1stStockPaperType");
            }
            set
            {
                // Material (paper type) and its custom counterpart below are stored separately, in
                // the same way as the colors.
                _set("Imposition1stStockPaperType", value);
            }
        }

        /// <summary>
        /// Imposition(Book)- 1stStock Custom Material
        /// </summary>
        public string Imposition1stStockCustomPaperType
        {
            get
            {
                return Get<string>("Imposition1stStockCustomPaperType");
            }
            set
            {
                _set("Imposition1stStockCustomPaperType", value);
            }
        }

        /// <summary>
        /// Imposition(Book)- 1stStock CustomPaperNumber
        /// </summary>
        public int Imposition1stStockCustomPaperNumber
        {
            get
            {
                return Get<int>("Imposition1stStockCustomPaperNumber");
            }
            set
            {
                // Custom paper number as an int, independent of the custom material text.
                _set("Imposition1stStockCustomPaperNumber", value);
            }
        }

        /// <summary>
        /// Imposition(Book)- 1stStock Weight
        /// </summary>
        public string Imposition1stStockWeight
        {
            get
            {
                return Get<string>("Imposition1stStockWeight");
            }
            set
            {
                // Weight as text; Imposition1stStockWeightValue holds a numeric weight under
                // another key, and no conversion between the two happens here.
                _set("Imposition1stStockWeight", value);
            }
        }

        /// <summary>
        /// Imposition(Book)- 1stStock Weight Value_一時情報甲のみ格納
        /// </summary>
        public int Imposition1stStockWeightValue
        {
            get
            {
                return Get<int>("Imposition1stStockWeightValue");
            }
            set
            {
                // Numeric weight kept apart from the Imposition1stStockWeight text.
                _set("Imposition1stStockWeightValue", value);
            }
        }

        /// <summary>
        /// Imposition(Book)- 1stStock PrePrinted
        /// </summary>
        public string Imposition1stStockPreprinted
        {
            get
            {
                return Get<string>("Imposition1stStockPreprinted");
            }
            set
            {
                // Preprinted, drilled, tabbed and coating attributes are all strings rather than
                // flags, stored as given.
                _set("Imposition1stStockPreprinted", value);
            }
        }

        /// <summary>
        /// Imposition(Book)- 1stStock Drilled
        /// </summary>
        public string Imposition1stStockDrilled
        {
            get
            {
                return Get<string>("Imposition1stStockDrilled");
            }
            set
            {
                _set("Imposition1stStockDrilled", value);
            }
        }

        /// <summary>
        /// Imposition(Book)- 1stStock Tabbed
        /// </summary>
        public string Imposition1stStockTabbed
        {
            get
            {
                return Get<string>("Imposition1stStockTabbed");
            }
            set
            {
                _set("Imposition1stStockTabbed", value);
            }
        }

        /// <summary>
        /// Imposition(Book)- 1stStock Coating Material
        /// </summary>
        public string Imposition1stStockCoatingMaterial
        {
            get
            {
                return Get<string>("Imposition1stStockCoatingMaterial");
            }
            set
            {
                _set("Imposition1stStockCoatingMaterial", value);
            }
        }

        /// <summary>
        /// Imposition(Book)- 1stStock Sequence
        /// </summary>
        public int Imposition1stStockSequence
        {
            get
            {
                return Get<int>("Imposition1stStockSequence");
            }
            set
            {
                // Sequence number for the first stock, a plain int with no range check.
                _set("Imposition1stStockSequence", value);
            }
        }

        /// <summary>
        /// Imposition(Book)- 1stStock Gloss/Fine
        /// </summary>
        public string Imposition1stStockGlossFine
        {
            get
            {
                return Get<string>("Imposition1stStockGlossFine");
            }
            set
            {
                // Gloss or fine finish, held as text.
                _set("Imposition1stStockGlossFine", value);
            }
        }

        

        /// <summary>
        /// Book Binding Imposition Type
        /// </summary>
        public string BookBind
        {
            get
            {
                return Get<string>("BookBind");
            }
            set
            {
                // Book binding type as text, separate from BindingUI used by the general
                // imposition settings.
                _set("BookBind", value);
            }
        }

        /// <summary>
        /// Binding Orientation Type
        /// </summary>
        public string BindOrientation
        {
            get
            {
                return Get<string>("BindOrientation");
            }
            set
            {
                // Binding orientation, stored as text under its own key.
                _set("BindOrientation", value);
            }
        }

        /// <summary>
        /// Binding Template
        /// </summary>
        public string BindTemplate
        {
            get
            {
                return Get<string>("BindTemplate");
            }
            set
            {
                // Binding template name, independent of ImpositionTemplate.
                _set("BindTemplate", value);
            }
        }

        /// <summary>
        /// 表紙印刷面
        /// </summary>
        public int Duplex
        {
            get
            {
                return Get<int>("Duplex");
            }
            set
            {
                // The printed side setting as an int; independent of ImpositionAutoDuplex.
                _set("Duplex", value);
            }
        }

        /// <summary>
        /// Even Rotate
        /// </summary>
        public bool EvenRotate
        {
            get
            {
                return Get<bool>("EvenRotate");
            }
            set
            {
                // Flag stored as given.
                _set("EvenRotate", value);                
            }
        }

        /// <summary>
        /// Fascicle Mode
        /// </summary>
        public CommonInfoEnum.COMM_FASICLE_MODE FascicleMode
        {
            // Typed read of an enum value; Get is asked for the enum type directly rather than a
            // string or int.
            get { return Get<CommonInfoEnum.COMM_FASICLE_MODE>("FascicleMode"); }
            set { _set("FascicleMode", value); }
        }

        /// <summary>
        /// 折本数
        /// </summary>
        public int NumberOfFascicle
        {
            get
            {
                return Get<int>("NumberOfFascicle");
            }
            set {
                    // Count stored without range checks; zero or a negative value is accepted by
                    // this setter.
                    _set("NumberOfFascicle", value); 
            }
        }

        /// <summary>
        /// N-up Layout Imposition
        /// </summary>
        public CommonInfoEnum.COMM_N_UP_LAYOUT NupLayout
        {
            // N-up layout as an enum, independent of the string NupTypeUI.
            get { return Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout"); }
            set { _set("NupLayout", value); }
        }

        /// <summary>
        /// Layout Repeat Y 
        /// </summary>
        public int LayoutRepeatY
        {
            get
            {
                return Get<int>("LayoutRepeatY");
            }
            set
            {
                // Repeat counts on each axis are separate ints, so a step layout of 3 across and 2
                // down needs LayoutRepeatX 3 and LayoutRepeatY 2, each set on its own.
                _set("LayoutRepeatY", value);
                
            }
        }

        /// <summary>
        /// Layout Repeat X 
        /// </summary>
        public int LayoutRepeatX
        {
            get
            {
                return Get<int>("LayoutRepeatX");
            }
            set
            {
                // Horizontal repeat count, written independently of LayoutRepeatY.
                _set("LayoutRepeatX", value);
                
            }
        }


        /// <summary>
        /// Sheet Size Fixedform
        /// </summary>
        public string FixedForm
        {
            // Sheet size form as text; width, height and name below are separate entries not
            // derived from it.
            get { return Get<string>("FixedForm"); }
            set { _set("FixedForm", value); }
        }

        /// <summary>
        /// Sheet Size Fixedform Width
        /// </summary>
        public uint SheetSizeWidth
        {
            // Sheet width and height are unsigned, so negative sizes cannot be stored; zero is
            // accepted.
            get { return Get<uint>("SheetSizeWidth"); }
            set { _set("SheetSizeWidth", value); }
        }

        /// <summary>
        /// Sheet Size Fixedform Height
        /// </summary>
        public uint SheetSizeHeight
        {
            get { return Get<uint>("SheetSizeHeight"); }
            set { _set("SheetSizeHeight", value); }
        }

        /// <summary>
        /// Sheet Size Custom Size Name
        /// </summary>
        public string SheetSizeName
        {
            // Name for a custom sheet size, kept next to the width and height.
            get { return Get<string>("SheetSizeName"); }
            set { _set("SheetSizeName", value); }
        }

        /// <summary>
        /// Sheet Size Direction
        /// </summary>
        public CommonInfoEnum.COMM_SHEET_DIRECTION SheetDirection
        {
            // Sheet direction as an enum, independent of FinishSheetDirection.
            get
            {
                return Get<CommonInfoEnum.COMM_SHEET_DIRECTION>("SheetDirection");
            }
            set { _set("SheetDirection", value); }
        }

        /// <summary>
        /// Finish Size Fixedform
        /// </summary>
        public string FinishFixedForm
        {
            // Finish size mirrors the sheet size group with its own keys; no value is copied
            // between the two groups here.
            get { return Get<string>("FinishFixedForm"); }
            set { _set("FinishFixedForm", value); }
        }

        /// <summary>
        /// Finish Size Fixedform Width
        /// </summary>
        public uint FinishedSizeWidth
        {
            // Finished width and height are unsigned, written independently.
            get { return Get<uint>("FinishedSizeWidth"); }
            set { _set("FinishedSizeWidth", value); }
        }

        /// <summary>
        /// Finish Size Fixedform Height
        /// </summary>
        public uint FinishedSizeHeight
        {
            get { return Get<uint>("FinishedSizeHeight"); }
            set { _set("FinishedSizeHeight", value); }
        }

        /// <summary>
        /// Finish Size Custom Size Name
        /// </summary>
        public string FinishedSizeName
        {
            // Name of a custom finished size.
            get { return Get<string>("FinishedSizeName"); }
            set { _set("FinishedSizeName", value); }
        }

        /// <summary>
        /// FinishSheetDirectionのUI転送用のプロパティ
        /// XPSから取得する際は、UI転送用のプロパティにセットしておき、
        /// UIだけ向きを固定していした場合に使い分けるプロパティが必要となり追加を決めた。
        /// </summary>
        public string FinishSheetDirectionUI
        {
            get
            {
                // Computed on every read and never stored: an orientation of "0" falls back to the
                // original paper size, any other orientation is mapped by subtracting one.
                if (DocumentOrientation == "0")
                {
                    if (OrgPaperSizeType == 0)
                    {
                        // With orientation "0" and OrgPaperSizeType 0 there is no original size to
                        // judge from, so the special value "99" is returned.
                        return "99";
                    }
                    else
                    {
                        // Wider than long gives "1", otherwise "0"; e.g. width 297 and length 210
                        // return "1", while equal sides return "0".
                        if (OrgPaperSizeWidth > OrgPaperSizeLength) { return "1"; }
                        else { return "0"; }
                    }
                }
                else 
                {
                    // Any orientation other than "0" must be numeric text; "1" yields "0" and "2"
                    // yields "1".
                    return ((int.Parse(DocumentOrientation)) - 1).ToString();
                }
            }
        }

        /// <summary>
        /// Finish Sheet Direction 輪転の終了先
        /// </summary>
        public CommonInfoEnum.COMM_FINISH_SHEET_DIRECTION FinishSheetDirection
        {
            // Stored finish direction, separate from the computed FinishSheetDirectionUI; reading
            // the UI value never writes this one.
            get { return Get<CommonInfoEnum.COMM_FINISH_SHEET_DIRECTION>("FinishSheetDirection"); }
            set { _set("FinishSheetDirection", value); }
        }

        /// <summary>
        /// Sheet Rotation Angle
        /// </summary>
        public CommonInfoEnum.COMM_ROTATE RotationAngle
        {
            // Rotation as the COMM_ROTATE enum, unrelated to the string ImpositionFormAngle.
            get { return Get<CommonInfoEnum.COMM_ROTATE>("RotationAngle"); }
            set { _set("RotationAngle", value); }
        }

        /// <summary>
        /// Creepの設定の値
        /// </summary>
        public bool CreepSetting
        {
            // Creep flag; the offsets below are kept even when it is off.
            get { return Get<bool>("CreepSetting"); }
            set { _set("CreepSetting", value); }
        }

        /// <summary>
        /// Crep距離の値
        /// </summary>
        public int CreepTotalOffset
        {
            // Total creep offset as a signed int with no range check.
            get { return Get<int>("CreepTotalOffset"); }
            set { _set("CreepTotalOffset", value); }
        }

        /// <summary>
        /// CrepのX方向のズレを行う位置の値
        /// </summary>
        public int CreepInitialOffsetX
        {
            // Starting X offset for creep, stored independently of the total.
            get { return Get<int>("CreepInitialOffsetX"); }
            set { _set("CreepInitialOffsetX", value); }
        }

        /// <summary>
        /// Imposition Exception Page
        /// </summary>
        public bool ImpositionExceptionPage
        {
            // Flag stored as given under its own key.
            get { return Get<bool>("ImpositionExceptionPage"); }
            set { _set("ImpositionExceptionPage", value); }
        }

        /// <summary>
        /// Imposition（Step）- 選択中レイウトのインデックス
        /// </summary>
        public int SelectedLayout
        {
            // An index into the layout list; nothing here checks that it is in range.
            get { return Get<int>("SelectedLayout"); }
            set { _set("SelectedLayout", value); }
        }

        /// <summary>
        /// Imposition（Step）- ジョブマーク
        /// </summary>
        public bool JobMark
        {
            // Job, copy and offset marks are three independent flags.
            get { return Get<bool>("JobMark"); }
            set { _set("JobMark", value); }
        }

        /// <summary>
        /// Imposition（Step）- コピーマーク
        /// </summary>
        public bool CopyMark
        {
            get { return Get<bool>("CopyMark"); }
            set { _set("CopyMark", value); }
        }

        /// <summary>
        /// Imposition（Step）- オフセットマーク
        /// </summary>
        public bool OffsetMark
        {
            get { return Get<bool>("OffsetMark"); }
            set { _set("OffsetMark", value); }
        }
        #endregion

        #region ClearToner
        /// <summary>
        /// Apply Clear Toner
        /// </summary>
        public bool ApplyClearToner
        {
            // The stored key differs from the property name: ApplyClearToner reads and writes
            // "UseClearToner", so anything looking up the store directly must use that key.
            get { return Get<bool>("UseClearToner"); }
            set { _set("UseClearToner", value); }
        }

        /// <summary>
        /// Clear Toner Plates
        /// </summary>
        public string Plates
        {
            // Plates maps to the "ClearProcessMode" key; as in the rest of this group, property
            // and key names differ.
            get { return Get<string>("ClearProcessMode"); }
            set { _set("ClearProcessMode", value); }
        }

        /// <summary>
        /// Clear Coat Type
        /// </summary>
        public string ClearCoatType
        {
            // ClearCoatType maps to "ClearProcessType".
            get { return Get<string>("ClearProcessType"); }
            set { _set("ClearProcessType", value); }
        }

        /// <summary>
        /// Clear Process Pattern Name
        /// </summary>
        public string ClearProcessPatternName
        {
            // Here the key matches the property name, unlike its neighbours.
            get { return Get<string>("ClearProcessPatternName"); }
            set { _set("ClearProcessPatternName", value); }
        }

        /// <summary>
        /// Clear Coat Type Position
        /// </summary>
        public string ClearCoatTypePosition
        {
            // Position is stored under "ClearProcessPatternLocation".
            get { return Get<string>("ClearProcessPatternLocation"); }
            set { _set("ClearProcessPatternLocation", value); }
        }

        /// <summary>
        /// Clear Coat Type Tiled
        /// </summary>
        public bool ClearCoatTypeTiled
        {
            // Tiled is stored under "ClearProcessPatternTiling".
            get { return Get<bool>("ClearProcessPatternTiling"); }
            set { _set("ClearProcessPatternTiling", value); }
        }

        /// <summary>
        /// Clear Coat Type Reversed
        /// </summary>
        public bool ClearCoatTypeReversed
        {
            // Reversed is stored under "ClearProcessPatternInvert".
            get { return Get<bool>("ClearProcessPatternInvert"); }
            set { _set("ClearProcessPatternInvert", value); }
        }

        /// <summary>
        /// Clear Coat Type Specified Colors
        /// </summary>
        public string ClearCoatTypeSpecifiedColors
        {
            // Specified colors go to "ClearProcessSpecifyColor" as text.
            get { return Get<string>("ClearProcessSpecifyColor"); }
            set { _set("ClearProcessSpecifyColor", value); }
        }

        /// <summary>
        /// Clear Coat Type SpotColor
        /// </summary>
        public bool ClearCoatTypeSpotColor
        {
            // The spot replacement flag and the spot color name below use separate keys.
            get { return Get<bool>("ClearProcessPlateReplaceSpot"); }
            set { _set("ClearProcessPlateReplaceSpot", value); }
        }

        /// <summary>
        /// Clear Coat Type SpotColor Name
        /// </summary>
        public string ClearCoatTypeSpotColorName
        {
            // Spot color name under "ClearProcessPlateReplaceSpecifySpot".
            get { return Get<string>("ClearProcessPlateReplaceSpecifySpot"); }
            set { _set("ClearProcessPlateReplaceSpecifySpot", value); }
        }

        /// <summary>
        /// Clear Coat Type With Specified Plates  - C242
        /// </summary>
        public bool ClearCoatTypeWithSpecifiedPlatesC
        {
            // C, M, Y and K replacement are four independent flags, each under its own
            // ClearProcessPlateReplace key.
            get { return Get<bool>("ClearProcessPlateReplaceC"); }
            set { _set("ClearProcessPlateReplaceC", value); }
        }

        /// <summary>
        /// Clear Coat Type With Specified Plates - M253
        /// </summary>
        public bool ClearCoatTypeWithSpecifiedPlatesM
        {
            get { return Get<bool>("ClearProcessPlateReplaceM"); }
            set { _set("ClearProcessPlateReplaceM", value); }
        }

        /// <summary>
        /// Clear Coat Type With Specified Plates - Y251
        /// </summary>
        public bool ClearCoatTypeWithSpecifiedPlatesY
        {
            get { return Get<bool>("ClearProcessPlateReplaceY"); }
            set { _set("ClearProcessPlateReplaceY", value); }
        }

        /// <summary>
        /// Clear Coat Type With Specified Plates - K252
        /// </summary>
        public bool ClearCoatTypeWithSpecifiedPlatesK
        {
            get { return Get<bool>("ClearProcessPlateReplaceK"); }
            set { _set("ClearProcessPlateReplaceK", value); }
        }
        /// <summary>
        /// Clear Coat Type On Colored Parts
        /// </summary>
        public string ClearCoatTypeOnColoredParts
        {
            // Colored-part option stored under "ClearProcessNonWhiteOption".
            get { return Get<string>("ClearProcessNonWhiteOption"); }
            set { _set("ClearProcessNonWhiteOption", value); }
        }

        /// <summary>
        /// Clear Coat Type On Embossed Paper
        /// </summary>
        public string ClearCoatTypeOnEmbossedPaper
        {
            // Embossed paper option stored under "ClearProcessEmbossMode".
            get { return Get<string>("ClearProcessEmbossMode"); }
            set { _set("ClearProcessEmbossMode", value); }
        }
        #endregion

        #region SummaryItem
        /// <summary> 設定概要列表(属性群) </summary>
        public ListCollectionView SummaryItems { get; set; }

        /// <summary>
        /// 概要属性リスト
        /// </summary>
        public ObservableCollection<PropertyItemUnit> SummaryItemListAll
        {
            // Per-model list of all summary items; RefreshAllSummaryItem walks it without a null
            // check, so it must be assigned first, while ResetSummary checks for null.
            get; set;
        }

        /// <summary>
        /// 概要属性リスト
        /// </summary>
        public static ObservableCollection<PropertyItemUnit> StaticSummaryItemListAll
        {
            // Static, so one list is shared by every instance of every derived model.
            get;
            set;
        }

        /// <summary>
        /// テンプレート印刷設定リスト
        /// </summary>
        public static ObservableCollection<PropertyItemUnit> StaticSummaryItemListTemplateAll
        {
            // Also static and shared across instances, held apart from StaticSummaryItemListAll.
            get;
            set;
        }

        /// <summary>
        ///　絞込み概要属性リスト。FilteredSummaryItemListAllを直接使用しないこと
        /// </summary>
        public FilteredCollection<PropertyItemUnit> FilteredSummaryItemListAll { get; set; }

        /// <summary>
        /// 選択中の項目
        /// </summary>
        public PropertyItemUnit SelectedSummaryItem { get; set; }

        /// <summary>
        /// サマリー絞込みタイプ
        /// </summary>
        public string SummaryFilterType
        {
            // Returns the stored filter type; "0" is treated by the refresh methods as no filter.
            get { return _summaryFilterType; }
            set
            {
                // The field is set before ApplyFilter so the filter reads the new type; the setter
                // uses FilteredSummaryItemListAll without a null check, so that list must exist
                // before this property is set.
                _summaryFilterType = value;
                // フィルタを更新しコレクションを再生成
                FilteredSummaryItemListAll.ApplyFilter();
            }
        }

        /// <summary>
        /// 基づいて構築され、指定された SourceType を返すを選択アイテムのタイプを取得します
        /// </summary>
        /// <returns></returns>
        public Type GetSelectedItemType()
        {
            // No selection yields null rather than a type, so callers must check before using the
            // result.
            if (SelectedSummaryItem == null)
            {
                return null;
            }

            // Returns the type recorded on the selected item itself.
            return SelectedSummaryItem.ItemClassType;
        }


        /// <summary>
        /// サマリー属性を更新
        /// </summary>
        private void RefreshSummaryItem(PropertyItemUnit unit)
        {
            // 単一アイテム更新
            if (unit != null)
            {
                // A null unit skips the notification, but the filter check below still runs.
                unit.CallSummaryPropertyChanged();
            }

            // Skips filtering when the filtered list has not been created yet.
            if(FilteredSummaryItemListAll != null)
            {
                // フィルタ、絞り込みがある場合、絞り込む
                if (SummaryFilterType != "0" || !string.IsNullOrEmpty(FilteredSummaryItemListAll.SearchKeyword))
                {
                    // Only the given item is re-checked against the filter: with filter type "0"
                    // and an empty keyword nothing is done, while type "0" with keyword "mem" or
                    // type "2" with no keyword re-filters it.
                    FilteredSummaryItemListAll.ApplyFilterToSpecifiedItem(unit);
                }
            }
        }

        /// <summary>
        /// サマリー属性を全更新
        /// </summary>
        public void RefreshAllSummaryItem()
        {
            // Every item raises its summary change first, so the filter below sees current values.
            foreach (PropertyItemUnit item in SummaryItemListAll)
            {
                item.CallSummaryPropertyChanged();
            }
            if (FilteredSummaryItemListAll != null)
            {
                // フィルタ、絞り込みがある場合、絞り込む
                if (SummaryFilterType != "0" || !string.IsNullOrEmpty(FilteredSummaryItemListAll.SearchKeyword))
                {
                    // The whole list is re-filtered instead of item by item, under the same
                    // condition as in RefreshSummaryItem.
                    FilteredSummaryItemListAll.ApplyFilter();
                }
            }

        }

        /// <summary>
        /// 選択項目を更新
        /// </summary>
        public void RefreshSelectedItems()
        {
            // Without a selection nothing is refreshed.
            if (this.SelectedSummaryItem != null)
            {
                RefreshSummaryItem(SelectedSummaryItem);
            }
        }


        #region InitializeSummary
        /// <summary>
        /// サマリータブ初期化
        /// </summary>
        public void ResetSummary()
        {
            // With no summary list nothing happens: no flags are cleared and no refresh is raised.
            if (SummaryItemListAll != null)
            {                
                foreach (PropertyItemUnit unit in SummaryItemListAll)
                {
                    // Changed flags are cleared before the lists are re-read, so any flag set
                    // during re-initialization is kept rather than wiped.
                    unit.Changed = false;
                }
                // サマリー項目を再取得し、プロパティ値にセットする
                this.InitializeIsDefaultSummary();

                // ビルドジョブ、テンプレート印刷の場合、上書きありの項目を再取得
                if (this.OptionKind == PrintOptionKind.BuildJob ||
                    this.OptionKind == PrintOptionKind.Template)
                {
                    // Only build jobs and template printing re-read the overwritten items; other
                    // kinds stop after the default values.
                    this.InitializeOverwriteSummary();
                }
                //全部更新を呼ぶ
                RefreshAllSummaryItem();
            }
        }

        #endregion

        #endregion

        #endregion
    }
}
