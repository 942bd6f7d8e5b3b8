/*
 * Builds in-memory sample data for several job-resource kinds: page numbering, custom notes, color
 * patches, PDF preflight profiles, trapping and notes. Each InitJobResource method follows the
 * same lazy pattern. On the first call it fills its record-set field, taking RecSetAry_Common when
 * that is set and otherwise calling InitJobResourceSet. It then builds a 128-slot array of record
 * lists, where slot i holds generated dictionaries for record set i. Later calls return the stored
 * record set without rebuilding anything, so the list array filled on the first call stays in
 * place for the rest of the object's life.
 */
using System;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.Services.Mocks
{
    public partial class JobServiceMock : ServiceBase, IJobService
    {
        /// <summary>
        /// Returns the page-number record sets, filling RecSetAry_PageNumber and
        /// RecListAry_PageNumber on first use. Record set 0 gets 20 generated entries and every
        /// other set gets 15. Each entry alternates between two fixed layouts by the parity of its
        /// index j.
        /// </summary>
        private PropArray InitJobResourcePageNumber()
        {
            // Holds the generated timestamp for each entry. It is reassigned on every pass of the
            // inner loop.
            int dttime = 0;
            PropArray ret1 = new PropArray();

            // A null field is the only signal that nothing has been built yet. Once it is set, the
            // else branch hands back the cached sets and RecListAry_PageNumber is not touched
            // again.
            if (RecSetAry_PageNumber == null)
            {
                RecSetAry_PageNumber = new PropArray();

                // Record sets come from RecSetAry_Common when it is available. Otherwise
                // InitJobResourceSet supplies them, so the list-building loop below always runs
                // over a non-null array.
                if (RecSetAry_Common != null)
                {
                    RecSetAry_PageNumber = RecSetAry_Common;
                }
                else
                {
                    RecSetAry_PageNumber = InitJobResourceSet();
                }

                ret1 = RecSetAry_PageNumber;

                // The list array always has 128 slots, each starting as an empty PropArray. Only
                // the slots from 0 up to the record-set count minus one receive generated entries,
                // and the rest stay empty.
                RecListAry_PageNumber = new PropArray[128];
                for (int i = 0; i < 128; i++)
                {
                    RecListAry_PageNumber[i] = new PropArray();
                }

                // The per-set entry count is set inside the loop: 20 for the first record set and
                // 15 for each one after it.
                int howmuch = 15;

                int i_max_debug = RecSetAry_PageNumber.Length;
                for (int i = 0; i < i_max_debug; i++)
                {
                    // Every item in the record set must be a PropDict, or this cast throws. Its
                    // first entry's value becomes the prefix of each generated name.
                    PropDict recordSet = (PropDict)RecSetAry_PageNumber.item[i];

                    if (i == 0)
                    {
                        howmuch = 20;
                    }
                    else
                    {
                        howmuch = 15;
                    }

                    for (int j = 0; j < howmuch; j++)
                    {
                        PropDict dict = new PropDict();

                        // With a first-entry value of "SetA" and j = 3, this gives the name
                        // "SetA_TEST3" and the comment "This is SetA_TEST3 resource.".
                        dict.Add("JobRecListName", String.Format("{0}_TEST{1}", recordSet.item[0].val, j));
                        dict.Add("JobRecListComment", String.Format("This is {0}_TEST{1} resource.", recordSet.item[0].val, j));
                        // The timestamp is a base value in seconds plus 1000 per entry. For j = 2
                        // that is 1318586400 + 2000 = 1318588400. The trapping method converts the
                        // same formula to a date by adding it as seconds to the start of 1970.
                        dttime = 1318586400 + (j * 1000);
                        dict.Add("JobRecListDateTimeValue", dttime);
                        // Even entries cover all pages with empty prefix and suffix strings. Odd
                        // entries are not all-page and wrap the number in "<" and ">".
                        if (j%2==0)
                        {
                            // StartPage and StartNumber are j + 1 and EndPage is j − 1. For j = 0
                            // that gives StartPage 1 and EndPage −1, and for j = 5 it gives
                            // StartPage 6 and EndPage 4.
                            dict.Add("StartPage", j+1);
                            dict.Add("EndPage", j-1);
                            dict.Add("StartNumber", j+1);
                            dict.Add("IsAllPage", true);
                            dict.Add("PresetString", "");
                            dict.Add("PostsetString", "");
                        }
                        else
                        {
                            dict.Add("StartPage", j+1);
                            dict.Add("EndPage", j-1);
                            dict.Add("StartNumber", j+1);
                            dict.Add("IsAllPage", false);
                            dict.Add("PresetString", "<");
                            dict.Add("PostsetString", ">");
                        }
                        // This second parity split picks the font and colors. Even entries use a
                        // black-only font color (K = 1) on a transparent background. Odd entries
                        // use cyan plus magenta text (C = M = 1) on an opaque magenta-plus-yellow
                        // background.
                        if (j % 2 == 0)
                        {
                            dict.Add("FontName", "中ゴシックBBB");
                            dict.Add("FontNameId", j+1);
                            dict.Add("FontSizeId", j+1);
                            // FontColorId cycles through 0 to 7 as j % 8, so j = 9 gets 1.
                            // FontNameId, FontSizeId and BackColorId all follow j + 1.
                            dict.Add("FontColorId", j%8);
                            dict.Add("FontColor_C", 0);
                            dict.Add("FontColor_M", 0);
                            dict.Add("FontColor_Y", 0);
                            dict.Add("FontColor_K", 1);
                            dict.Add("BackTransId", 0);
                            dict.Add("IsBackTrans", true);
                            dict.Add("IsBackColor", false);
                            dict.Add("BackColorId", j+1);
                            dict.Add("BackColor_C", 0);
                            dict.Add("BackColor_M", 0);
                            dict.Add("BackColor_Y", 0);
                            dict.Add("BackColor_K", 0);
                        }
                        else
                        {
                            dict.Add("FontName", "Helvetica Condensed");
                            dict.Add("FontNameId", j+1);
                            dict.Add("FontSizeId", j+1);
                            dict.Add("FontColorId", j%8);
                            dict.Add("FontColor_C", 1);
                            dict.Add("FontColor_M", 1);
                            dict.Add("FontColor_Y", 0);
                            dict.Add("FontColor_K", 0);
                            dict.Add("BackTransId", 1);
                            dict.Add("IsBackTrans", false);
                            dict.Add("IsBackColor", true);
                            dict.Add("BackColorId", j+1);
                            dict.Add("BackColor_C", 0);
                            dict.Add("BackColor_M", 1);
                            dict.Add("BackColor_Y", 1);
                            dict.Add("BackColor_K", 0);
                        }
                        // Both print positions cycle through 1 to 6 as j % 6 + 1. For example j =
                        // 7 gives 2 and j = 5 gives 6.
                        dict.Add("PrintPos_Side1", j%6+1);
                        dict.Add("PrintPos_Side2", j%6+1);
                        // The offsets grow linearly with the entry index. j = 4 gives X = 2000 and
                        // Y = 4000.
                        dict.Add("PageOffset_X", j*500);
                        dict.Add("PageOffset_Y", j*1000);

                        // Entries for record set i go into list slot i, so the list index always
                        // matches the record-set index.
                        RecListAry_PageNumber[i].Add(dict);
                    }
                }
            }
            else
            {
                // On a repeat call, the existing record sets are returned as they are. The
                // generated lists from the first call remain in RecListAry_PageNumber.
                ret1 = RecSetAry_PageNumber;
            }

            return ret1;
        }

        /// <summary>
        /// Returns the custom-note record sets, filling RecSetAry_CustomNote and
        /// RecListAry_CustomNote on first use. It uses the same 20-then-15 entry counts as the
        /// page-number method. Each entry holds only the common name, comment and timestamp fields
        /// plus a file name.
        /// </summary>
        private PropArray InitJobResourceCustomNote()
        {
            int dttime = 0;
            PropArray ret1 = new PropArray();

            // As with the other resources, the null check makes building happen once. Repeated
            // calls return the stored sets.
            if (RecSetAry_CustomNote == null)
            {
                RecSetAry_CustomNote = new PropArray();

                // The record sets come from RecSetAry_Common when set and from InitJobResourceSet
                // otherwise.
                if (RecSetAry_Common != null)
                {
                    RecSetAry_CustomNote = RecSetAry_Common;
                }
                else
                {
                    RecSetAry_CustomNote = InitJobResourceSet();
                }

                ret1 = RecSetAry_CustomNote;

                // There are 128 empty list slots, and slot i is filled for each record set i that
                // exists.
                RecListAry_CustomNote = new PropArray[128];
                for (int i = 0; i < 128; i++)
                {
                    RecListAry_CustomNote[i] = new PropArray();
                }

                int howmuch = 15;

                int i_max_debug = RecSetAry_CustomNote.Length;
                for (int i = 0; i < i_max_debug; i++)
                {
                    PropDict recordSet = (PropDict)RecSetAry_CustomNote.item[i];

                    // The first record set gets 20 entries and every later set gets 15.
                    if (i == 0)
                    {
                        howmuch = 20;
                    }
                    else
                    {
                        howmuch = 15;
                    }
                    
                    for (int j = 0; j < howmuch; j++)
                    {
                        PropDict dict = new PropDict();

                        // The name, comment and timestamp fields follow the same pattern as the
                        // other resources, so "SetA" with j = 1 gives "SetA_TEST1" and timestamp
                        // 1318587400.
                        dict.Add("JobRecListName", String.Format("{0}_TEST{1}", recordSet.item[0].val, j));
                        dict.Add("JobRecListComment", String.Format("This is {0}_TEST{1} resource.", recordSet.item[0].val, j));
                        dttime = 1318586400 + (j * 1000);
                        dict.Add("JobRecListDateTimeValue", dttime);

                        // The file name joins the set prefix, the text "_CustomNote", the index
                        // and ".ps". For example "SetA" with j = 0 gives "SetA_CustomNote0.ps".
                        dict.Add("CustomNoteFileName", String.Format("{0}_CustomNote{1}.ps", recordSet.item[0].val, j));

                        RecListAry_CustomNote[i].Add(dict);
                    }
                }
            }
            else
            {
                // When already built, the method returns the cached sets and generates nothing
                // new.
                ret1 = RecSetAry_CustomNote;
            }

            return ret1;
        }

        /// <summary>
        /// Returns the color-patch record sets, filling RecSetAry_ColorPatch and
        /// RecListAry_ColorPatch on first use. It has the same structure and entry counts as the
        /// custom-note method, but each entry names a .jpg file instead.
        /// </summary>
        private PropArray InitJobResourceColorPatch()
        {
            int dttime = 0;
            PropArray ret1 = new PropArray();

            // Building happens only while RecSetAry_ColorPatch is null. Later calls fall to the
            // else branch.
            if (RecSetAry_ColorPatch == null)
            {
                RecSetAry_ColorPatch = new PropArray();

                if (RecSetAry_Common != null)
                {
                    RecSetAry_ColorPatch = RecSetAry_Common;
                }
                else
                {
                    RecSetAry_ColorPatch = InitJobResourceSet();
                }

                ret1 = RecSetAry_ColorPatch;

                // Each of the 128 slots starts empty, and only indexes below the record-set count
                // receive entries.
                RecListAry_ColorPatch = new PropArray[128];
                for (int i = 0; i < 128; i++)
                {
                    RecListAry_ColorPatch[i] = new PropArray();
                }

                int howmuch = 15;

                int i_max_debug = RecSetAry_ColorPatch.Length;
                for (int i = 0; i < i_max_debug; i++)
                {
                    PropDict recordSet = (PropDict)RecSetAry_ColorPatch.item[i];

                    // The entry counts are 20 for the first set and 15 for the rest.
                    if (i == 0)
                    {
                        howmuch = 20;
                    }
                    else
                    {
                        howmuch = 15;
                    }

                    for (int j = 0; j < howmuch; j++)
                    {
                        PropDict dict = new PropDict();

                        dict.Add("JobRecListName", String.Format("{0}_TEST{1}", recordSet.item[0].val, j));
                        dict.Add("JobRecListComment", String.Format("This is {0}_TEST{1} resource.", recordSet.item[0].val, j));
                        dttime = 1318586400 + (j * 1000);
                        dict.Add("JobRecListDateTimeValue", dttime);

                        // "SetA" with j = 12 yields "SetA_ColorPatch12.jpg".
                        dict.Add("ColorPatchFileName", String.Format("{0}_ColorPatch{1}.jpg", recordSet.item[0].val, j));

                        RecListAry_ColorPatch[i].Add(dict);
                    }
                }
            }
            else
            {
                // A repeat call returns the stored sets without regenerating the lists.
                ret1 = RecSetAry_ColorPatch;
            }

            return ret1;
        }

        /// <summary>
        /// Returns the PDF preflight record sets, filling RecSetAry_PDFPreflight and
        /// RecListAry_PDFPreflight on first use. Unlike the other methods, record set 0 gets
        /// exactly two fixed profile entries with hand-set names, comments and flags. Every other
        /// set gets 15 generated entries whose check flags alternate by j.
        /// </summary>
        private PropArray InitJobResourcePDFPreflight()
        {
            int dttime = 0;
            PropArray ret1 = new PropArray();

            // A null field means not yet built. Otherwise the cached sets are returned.
            if (RecSetAry_PDFPreflight == null)
            {
                RecSetAry_PDFPreflight = new PropArray();

                // The record sets come from RecSetAry_Common when set and from InitJobResourceSet
                // otherwise.
                if (RecSetAry_Common != null)
                {
                    RecSetAry_PDFPreflight = RecSetAry_Common;
                }
                else
                {
                    RecSetAry_PDFPreflight = InitJobResourceSet();
                }

                ret1 = RecSetAry_PDFPreflight;

                // There are 128 empty list slots, and slot i is filled for record set i.
                RecListAry_PDFPreflight = new PropArray[128];
                for (int i = 0; i < 128; i++)
                {
                    RecListAry_PDFPreflight[i] = new PropArray();
                }

                int howmuch = 15;

                int i_max_debug = RecSetAry_PDFPreflight.Length;
                for (int i = 0; i < i_max_debug; i++)
                {
                    PropDict recordSet = (PropDict)RecSetAry_PDFPreflight.item[i];

                    // Only two entries are made for the first record set, matching the two fixed
                    // profiles chosen by j below.
                    if (i == 0)
                    {
                        howmuch = 2;
                    }
                    else
                    {
                        howmuch = 15;
                    }

                    for (int j = 0; j < howmuch; j++)
                    {
                        PropDict dict = new PropDict();

                        // For set 0, j = 0 and j = 1 pick two fixed names and descriptions,
                        // ignoring the set's own prefix. Other sets use the usual prefixed "_TEST"
                        // names. Both paths add the same creator and company fields.
                        if (i == 0)
                        {
                            if (j == 0)
                            {
                                dict.Add("JobRecListName", "#PDF/X-1a:2003 compliant");
                                dict.Add("JobRecListComment", "This PDF Profile verifies and fixes PDF/X-1a:2003 according to the standard ISO 15930-4:2003.");
                            }
                            else
                            {
                                dict.Add("JobRecListName", "#PDF/X-3:2003 compliant");
                                dict.Add("JobRecListComment", "This PDF Profile verifies and fixes PDF/X-3:2003 according to the standard ISO 15930-4:2003.");
                            }
                            dict.Add("JobRecListCreator", "Print Server PX Development Team");
                            dict.Add("JobRecListCompany", "Sample Imaging Co., Ltd.");
                        }
                        else
                        {
                            dict.Add("JobRecListName", String.Format("{0}_TEST{1}", recordSet.item[0].val, j));
                            dict.Add("JobRecListComment", String.Format("This is {0}_TEST{1} resource.", recordSet.item[0].val, j));
                            dict.Add("JobRecListCreator", "Print Server PX Development Team");
                            dict.Add("JobRecListCompany", "Sample Imaging Co., Ltd.");
                        }

                        // The timestamp uses the same base-plus-1000-per-entry formula as the
                        // other resources, also for the two fixed profiles. Their values are
                        // 1318586400 and 1318587400.
                        dttime = 1318586400 + (j * 1000);
                        dict.Add("JobRecListDateTimeValue", dttime);

                        // Both fixed profiles share one flag set: fixes enabled, change logging
                        // on, all report flags on and color management off. Every check is off
                        // except the PDF/X conformance check.
                        if (i == 0)
                        {
                            dict.Add("bDisable_AllFixes", false);
                            dict.Add("bLogChanges", true);

                            dict.Add("bReport_Font", true);
                            dict.Add("bReport_Photo", true);
                            dict.Add("bReport_Color", true);
                            dict.Add("bReport_OPI", true);
                            dict.Add("bReport_PageBox", true);
                            dict.Add("bReport_OutputIntent", true);
                            dict.Add("bEnable_ColorManagement", false);

                            dict.Add("bCheck_DocFormat", false);
                            dict.Add("bCheck_DocCompress", false);
                            dict.Add("bCheck_DocInfo", false);
                            dict.Add("bCheck_Security", false);

                            dict.Add("bCheck_PageBoxLayout", false);
                            dict.Add("bCheck_PageSize", false);
                            dict.Add("bCheck_PageInfo", false);
                            dict.Add("bCheck_PageZoom", false);

                            dict.Add("bCheck_ScreenColor", false);
                            dict.Add("bCheck_ProcessColor", false);
                            dict.Add("bCheck_SpotColor", false);
                            dict.Add("bCheck_MultiChannel", false);

                            dict.Add("bCheck_ICCColor", false);
                            dict.Add("bCheck_ColorRemap", false);
                            dict.Add("bCheck_SpotColorRemap", false);
                            dict.Add("bCheck_RenderParam", false);

                            dict.Add("bCheck_Transparent", false);

                            dict.Add("bCheck_FontType", false);
                            dict.Add("bCheck_FontName", false);
                            dict.Add("bCheck_FontStyle", false);
                            dict.Add("bCheck_EmbeddedFonts", false);

                            dict.Add("bCheck_Text", false);
                            dict.Add("bCheck_LineArt", false);
                            dict.Add("bCheck_ImagePos", false);
                            dict.Add("bCheck_ImageReso", false);
                            dict.Add("bCheck_ImageCompress", false);

                            dict.Add("bCheck_OPI", false);
                            dict.Add("bCheck_Layers", false);
                            dict.Add("bCheck_Note", false);
                            dict.Add("bCheck_Metadata", false);

                            dict.Add("bCheck_PDFX", true);
                            dict.Add("bCheck_PDFX_Color", false);

                            dict.Add("bCheck_ActionList", false);
                        }
                        else
                        {
                            // For generated entries, tmp1 is true on even j and tmp2 is its
                            // opposite.
                            bool tmp1;
                            bool tmp2;

                            // For example, j = 4 gives tmp1 = true and tmp2 = false, so
                            // bLogChanges is true and bDisable_AllFixes is false. j = 5 reverses
                            // every flag.
                            if (j % 2 == 0)
                            {
                                tmp1 = true;
                                tmp2 = false;
                            }
                            else
                            {
                                tmp1 = false;
                                tmp2 = true;
                            }

                            // The check flags take tmp1 and tmp2 in a mostly alternating pattern
                            // down the list. Every entry therefore has a mix of enabled and
                            // disabled checks, and the mix flips with the parity of j.
                            dict.Add("bDisable_AllFixes", tmp2);
                            dict.Add("bLogChanges", tmp1);

                            dict.Add("bReport_Font", tmp1);
                            dict.Add("bReport_Photo", tmp1);
                            dict.Add("bReport_Color", tmp1);
                            dict.Add("bReport_OPI", tmp1);
                            dict.Add("bReport_PageBox", tmp1);
                            dict.Add("bReport_OutputIntent", tmp1);
                            dict.Add("bEnable_ColorManagement", tmp2);

                            dict.Add("bCheck_DocFormat", tmp1);
                            dict.Add("bCheck_DocCompress", tmp2);
                            dict.Add("bCheck_DocInfo", tmp1);
                            dict.Add("bCheck_Security", tmp2);

                            dict.Add("bCheck_PageBoxLayout", tmp1);
                            dict.Add("bCheck_PageSize", tmp2);
                            dict.Add("bCheck_PageInfo", tmp1);
                            dict.Add("bCheck_PageZoom", tmp2);

                            dict.Add("bCheck_ScreenColor", tmp1);
                            dict.Add("bCheck_ProcessColor", tmp2);
                            dict.Add("bCheck_SpotColor", tmp1);
                            dict.Add("bCheck_MultiChannel", tmp2);

                            dict.Add("bCheck_ICCColor", tmp1);
                            dict.Add("bCheck_ColorRemap", tmp2);
                            dict.Add("bCheck_SpotColorRemap", tmp1);
                            dict.Add("bCheck_RenderParam", tmp2);

                            dict.Add("bCheck_Transparent", tmp1);

                            dict.Add("bCheck_FontType", tmp2);
                            dict.Add("bCheck_FontName", tmp1);
                            dict.Add("bCheck_FontStyle", tmp2);
                            dict.Add("bCheck_EmbeddedFonts", tmp1);

                            dict.Add("bCheck_Text", tmp2);
                            dict.Add("bCheck_LineArt", tmp1);
                            dict.Add("bCheck_ImagePos", tmp2);
                            dict.Add("bCheck_ImageReso", tmp1);
                            dict.Add("bCheck_ImageCompress", tmp2);

                            dict.Add("bCheck_OPI", tmp1);
                            dict.Add("bCheck_Layers", tmp2);
                            dict.Add("bCheck_Note", tmp1);
                            dict.Add("bCheck_Metadata", tmp2);

                            dict.Add("bCheck_PDFX", tmp1);
                            dict.Add("bCheck_PDFX_Color", tmp2);

                            dict.Add("bCheck_ActionList", tmp1);
                        }

                        // Each dictionary is appended to the list for its record set, so set 0's
                        // list ends with exactly two profiles.
                        RecListAry_PDFPreflight[i].Add(dict);
                    }
                }
            }
            else
            {
                // A repeat call returns the stored sets and leaves the lists as first built.
                ret1 = RecSetAry_PDFPreflight;
            }

            return ret1;
        }

        /// <summary>
        /// Returns the trapping record sets, filling RecSetAry_Trapping and RecListAry_Trapping on
        /// first use. Each of the 20 or 15 entries per set carries trap widths, image and style
        /// options, thresholds, and a nested four-ink list.
        /// </summary>
        private PropArray InitJobResourceTrapping()
        {
            int dttime = 0;
            PropArray ret1 = new PropArray();

            // Lists are generated only on the call that finds the field null. Later calls return
            // the cached sets.
            if (RecSetAry_Trapping == null)
            {
                RecSetAry_Trapping = new PropArray();

                if (RecSetAry_Common != null)
                {
                    RecSetAry_Trapping = RecSetAry_Common;
                }
                else
                {
                    RecSetAry_Trapping = InitJobResourceSet();
                }

                ret1 = RecSetAry_Trapping;

                // There are 128 empty list slots, and only indexes below the record-set count are
                // filled.
                RecListAry_Trapping = new PropArray[128];
                for (int i = 0; i < 128; i++)
                {
                    RecListAry_Trapping[i] = new PropArray();
                }

                int howmuch = 15;

                int i_max_debug = RecSetAry_Trapping.Length;
                for (int i = 0; i < i_max_debug; i++)
                {
                    PropDict recordSet = (PropDict)RecSetAry_Trapping.item[i];

                    if (i == 0)
                    {
                        howmuch = 20;
                    }
                    else
                    {
                        howmuch = 15;
                    }

                    for (int j = 0; j < howmuch; j++)
                    {
                        PropDict dict = new PropDict();

                        dict.Add("JobRecListName", String.Format("{0}_TEST{1}", recordSet.item[0].val, j));
                        dict.Add("JobRecListComment", String.Format("This is {0}_TEST{1} resource.", recordSet.item[0].val, j));
                        dttime = 1318586400 + (j * 1000);
                        dict.Add("JobRecListDateTimeValue", dttime);

                        // Trap widths alternate by parity. Even entries get 88 as the default
                        // width and 176 for black, and odd entries get 100 and 250.
                        if (j % 2 == 0)
                        {
                            dict.Add("TrapWidth_Default", (int)88);
                            dict.Add("TrapWidth_Black", (int)176);
                        }
                        else
                        {
                            dict.Add("TrapWidth_Default", (int)100);
                            dict.Add("TrapWidth_Black", (int)250);
                        }

                        // The distribution value cycles through 0 to 3, so j = 6 gives 2.
                        dict.Add("TrapImage_Distribution", j % 4);

                        // Even entries turn on the object and inside-image options. Odd entries
                        // turn on the between-image and 1-bit-image options instead.
                        if (j % 2 == 0)
                        {
                            dict.Add("TrapImage_IsObject", true);
                            dict.Add("TrapImage_IsBetweenImages", false);
                            dict.Add("TrapImage_IsInsideImages", true);
                            dict.Add("TrapImage_Is1bitImages", false);
                        }
                        else
                        {
                            dict.Add("TrapImage_IsObject", false);
                            dict.Add("TrapImage_IsBetweenImages", true);
                            dict.Add("TrapImage_IsInsideImages", false);
                            dict.Add("TrapImage_Is1bitImages", true);
                        }

                        // Combine cycles through 0 to 2 and Edge through 0 and 1. For j = 5 that
                        // gives Combine 2 and Edge 1.
                        dict.Add("TrapStyle_Combine", j % 3);
                        dict.Add("TrapStyle_Edge", j % 2);

                        // All five thresholds equal j × 10, so the first set's last entry (j = 19)
                        // gets 190 for each.
                        dict.Add("TrapThreshold_ColorDiff", j * 10);
                        dict.Add("TrapThreshold_BlackColorLimit", j * 10);
                        dict.Add("TrapThreshold_BlackDensityLimit", j * 10);
                        dict.Add("TrapThreshold_TrapLimitSlide", j * 10);
                        dict.Add("TrapThreshold_TrapReducedColor", j * 10);

                        //InkStyle
                        Trap_InkList = new PropArray();
                        // The shared field Trap_InkList is replaced with a new PropArray before
                        // each entry and then filled with exactly four ink dictionaries for k = 0
                        // to 3. After all loops, the field holds the list built for the final
                        // entry.
                        for (int k = 0; k < 4; k++)
                        {
                            string InkName = "";
                            int InkND = 0;
                            PropDict ink = new PropDict();

                            // k picks the ink name and its ND value in the order cyan, magenta,
                            // yellow, black. InkStyle_Type stores k itself, so the type numbers 0
                            // to 3 follow the same order.
                            switch (k)
                            {
                                case 0:
                                    InkName = "Cyan";
                                    InkND = 620;
                                    break;
                                case 1:
                                    InkName = "Magenta";
                                    InkND = 770;
                                    break;
                                case 2:
                                    InkName = "Yellow";
                                    InkND = 160;
                                    break;
                                case 3:
                                    InkName = "Black";
                                    InkND = 1730;
                                    break;
                                default:
                                    InkName = "";
                                    InkND = 0;
                                    break;
                            }

                            ink.Add("InkListName", InkName);
                            ink.Add("InkStyle_ND", InkND);

                            ink.Add("InkStyle_Type", k);

                            // Each ink's timestamp uses its parent entry's j, not k, so all four
                            // inks in one entry share the same value.
                            dttime = 1318586400 + (j * 1000);
                            ink.Add("InkListDateTimeValue", dttime);

                            // The timestamp is turned into a date by adding it as seconds to the
                            // start of 1970. The start is marked with local kind, so no time-zone
                            // conversion is applied.
                            DateTime date = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Local);
                            DateTime date2 = new DateTime();

                            date2 = date.AddSeconds(dttime);

                            // The date is stored as text using DateTime.ToString(), so its format
                            // follows the current culture settings.
                            ink.Add("InkListDateTime", date2.ToString());

                            Trap_InkList.Add(ink);
                        }

                        // The ink list is stored under InkStyle_list before the entry is added to
                        // its set's list, so each entry carries the four inks built on this pass.
                        dict.Add("InkStyle_list", Trap_InkList);

                        RecListAry_Trapping[i].Add(dict);
                    }
                }
            }
            else
            {
                // A repeat call returns the cached sets without rebuilding entries or ink lists.
                ret1 = RecSetAry_Trapping;
            }

            return ret1;
        }

        /// <summary>
        /// Returns the note record sets, filling RecSetAry_Note and RecListAry_Note on first use.
        /// Each of the 20 or 15 entries per set carries a fixed version string and a block of
        /// on/off flags. The flag block is one of two fixed patterns, chosen by the parity of j.
        /// </summary>
        private PropArray InitJobResourceNote()
        {
            int dttime = 0;
            PropArray ret1 = new PropArray();

            // The null field marks the first call. After that, the stored sets are returned
            // unchanged.
            if (RecSetAry_Note == null)
            {
                RecSetAry_Note = new PropArray();

                // The record sets come from RecSetAry_Common when set and from InitJobResourceSet
                // otherwise.
                if (RecSetAry_Common != null)
                {
                    RecSetAry_Note = RecSetAry_Common;
                }
                else
                {
                    RecSetAry_Note = InitJobResourceSet();
                }

                ret1 = RecSetAry_Note;

                // There are 128 empty list slots, and slot i receives the entries for record set
                // i.
                RecListAry_Note = new PropArray[128];
                for (int i = 0; i < 128; i++)
                {
                    RecListAry_Note[i] = new PropArray();
                }

                int howmuch = 15;

                int i_max_debug = RecSetAry_Note.Length;
                for (int i = 0; i < i_max_debug; i++)
                {
                    PropDict recordSet = (PropDict)RecSetAry_Note.item[i];

                    if (i == 0)
                    {
                        howmuch = 20;
                    }
                    else
                    {
                        howmuch = 15;
                    }

                    for (int j = 0; j < howmuch; j++)
                    {
                        PropDict dict = new PropDict();

                        // The name, comment and timestamp fields use the same format and formula
                        // as the other resources.
                        dict.Add("JobRecListName", String.Format("{0}_TEST{1}", recordSet.item[0].val, j));
                        dict.Add("JobRecListComment", String.Format("This is {0}_TEST{1} resource.", recordSet.item[0].val, j));
                        dttime = 1318586400 + (j * 1000);
                        dict.Add("JobRecListDateTimeValue", dttime);

                        // Every note entry carries the version string "1.1", whatever the value of
                        // j.
                        dict.Add("JobRecVersion", "1.1");
                        // Even and odd entries use two fixed, hand-set flag patterns rather than a
                        // computed alternation. Some flags, such as bJobName, bPDF_Preflight and
                        // bRGB_InputProfile, are true in both patterns. The five screen and
                        // calibration flags and bOutputProfile are false in both.
                        if (j % 2 == 0)
                        {
                            dict.Add("bJobName", true);
                            dict.Add("bLogicPrinterName", true);
                            dict.Add("bJobTemplateName", false);
                            dict.Add("bColorMode", true);
                            dict.Add("bPrinterMode", false);

                            dict.Add("bRGB_ColorCorrect", true);
                            dict.Add("bRGB_GammaCorrect", false);
                            dict.Add("bRGB_WhitePoint", true);
                            dict.Add("bRGB_OutputProfile", false);
                            dict.Add("bRGB_OutputIntent", true);

                            dict.Add("bsRGB_CombineSplitImages", false);
                            dict.Add("bsRGB_Brightness", true);
                            dict.Add("bsRGB_Contrast", false);
                            dict.Add("bsRGB_Saturation", true);
                            dict.Add("bsRGB_AutoWhiteBalance", false);
                            dict.Add("bsRGB_FleshColor", true);

                            dict.Add("bCMYK_Simulation", false);
                            dict.Add("bPDFX_OutputIntent", true);

                            dict.Add("bSpotColor_CorrectProfile", false);
                            dict.Add("bSpotColor_CorrectIntent", true);

                            dict.Add("bUserAdjust_Photo", false);
                            dict.Add("bUserAdjust_Text", true);
                            dict.Add("bSpotColor_CorrectComposite", false);
                            dict.Add("bSmoothing", true);
                            dict.Add("bScreeningType", false);
                            dict.Add("bCalibration", true);
                            dict.Add("b2ColorPrintSim", false);
                            dict.Add("bImageEnhance", true);
                            dict.Add("bAutoTrapping", false);
                            dict.Add("bBrightnessAdjust", true);
                            dict.Add("bSharpnessAdjust", false);
                            dict.Add("bPostRIPColor_CorrectMode", true);
                            dict.Add("bTonerQuantity_Adjust", false);

                            dict.Add("bColorReplace", true);
                            dict.Add("bImageQuality", false);
                            dict.Add("bAdjustStroke", true);
                            dict.Add("bGradation", false);
                            dict.Add("bIgnoreTrapping", true);
                            dict.Add("bComposite_Overprint", false);
                            dict.Add("bDensityAdjust_Photo", true);
                            dict.Add("bDensityAdjust_Text", false);
                            dict.Add("bSpotColor_Transparency", true);
                            dict.Add("bOverPrint_K", false);
                            dict.Add("bDetectColor", true);
                            dict.Add("bPrintJPEG_EPS", false);
                            dict.Add("bPDF_Preflight", true);
                            dict.Add("bSpotColor_ApplyCMYK", false);
                            dict.Add("bAdvancedGloss", true);
                            dict.Add("bNoiseReduction", false);
                            dict.Add("bCMYK_DevLinkProfile", true);

                            dict.Add("bImageScreen", false);
                            dict.Add("bImageCalib", false);
                            dict.Add("bCharScreen", false);
                            dict.Add("bCharCalib", false);
                            dict.Add("bWhiteCharEmphasis", false);

                            dict.Add("bRGB_InputProfile", true);
                            dict.Add("bOutputProfile", false);
                        }
                        else
                        {
                            // In the odd pattern, bJobName and bLogicPrinterName stay true, while
                            // bColorMode is false, unlike in the even pattern.
                            dict.Add("bJobName", true);
                            dict.Add("bLogicPrinterName", true);
                            dict.Add("bJobTemplateName", false);
                            dict.Add("bColorMode", false);
                            dict.Add("bPrinterMode", false);

                            dict.Add("bRGB_ColorCorrect", true);
                            dict.Add("bRGB_GammaCorrect", true);
                            dict.Add("bRGB_WhitePoint", false);
                            dict.Add("bRGB_OutputProfile", false);
                            dict.Add("bRGB_OutputIntent", true);

                            dict.Add("bsRGB_CombineSplitImages", true);
                            dict.Add("bsRGB_Brightness", false);
                            dict.Add("bsRGB_Contrast", false);
                            dict.Add("bsRGB_Saturation", true);
                            dict.Add("bsRGB_AutoWhiteBalance", true);
                            dict.Add("bsRGB_FleshColor", false);

                            dict.Add("bCMYK_Simulation", false);
                            dict.Add("bPDFX_OutputIntent", true);

                            dict.Add("bSpotColor_CorrectProfile", true);
                            dict.Add("bSpotColor_CorrectIntent", false);

                            dict.Add("bUserAdjust_Photo", false);
                            dict.Add("bUserAdjust_Text", true);
                            dict.Add("bSpotColor_CorrectComposite", true);
                            dict.Add("bSmoothing", false);
                            dict.Add("bScreeningType", false);
                            dict.Add("bCalibration", true);
                            dict.Add("b2ColorPrintSim", true);
                            dict.Add("bImageEnhance", false);
                            dict.Add("bAutoTrapping", false);
                            dict.Add("bBrightnessAdjust", true);
                            dict.Add("bSharpnessAdjust", true);
                            dict.Add("bPostRIPColor_CorrectMode", false);
                            dict.Add("bTonerQuantity_Adjust", false);

                            dict.Add("bColorReplace", true);
                            dict.Add("bImageQuality", true);
                            dict.Add("bAdjustStroke", false);
                            dict.Add("bGradation", false);
                            dict.Add("bIgnoreTrapping", true);
                            dict.Add("bComposite_Overprint", true);
                            dict.Add("bDensityAdjust_Photo", false);
                            dict.Add("bDensityAdjust_Text", false);
                            dict.Add("bSpotColor_Transparency", true);
                            dict.Add("bOverPrint_K", true);
                            dict.Add("bDetectColor", false);
                            dict.Add("bPrintJPEG_EPS", false);
                            dict.Add("bPDF_Preflight", true);
                            dict.Add("bSpotColor_ApplyCMYK", true);
                            dict.Add("bAdvancedGloss", false);
                            dict.Add("bNoiseReduction", false);
                            dict.Add("bCMYK_DevLinkProfile", true);

                            // As in the even pattern, the screen, calibration and white-character
                            // flags are all false here.
                            dict.Add("bImageScreen", false);
                            dict.Add("bImageCalib", false);
                            dict.Add("bCharScreen", false);
                            dict.Add("bCharCalib", false);
                            dict.Add("bWhiteCharEmphasis", false);

                            dict.Add("bRGB_InputProfile", true);
                            dict.Add("bOutputProfile", false);
                        }

                        // Each note entry is appended to the list for its record set, matching the
                        // list index to the set index.
                        RecListAry_Note[i].Add(dict);
                    }
                }
            }
            else
            {
                // A repeat call returns the stored note sets, and the lists built on the first
                // call stay as they are.
                ret1 = RecSetAry_Note;
            }

            return ret1;
        }
    }
}
