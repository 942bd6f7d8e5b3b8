/*
 * Provides read-only preview values for the imposition dialog: a label string and usually a Left
 * and Top coordinate for each mark or page slot on the printed sheet. Each property reads one
 * shared backing collection at a zero-based index one lower than the number in its name, so the
 * label, Left and Top for a slot come from the same position in three parallel collections. Data
 * only flows outward: a binding reads a getter, the getter indexes the collection held by this
 * class, and the empty setter drops any value written back. The class is partial and derives from
 * PropsDialogModel, so these properties live on the same object as the rest of the dialog state.
 * Side 1 covers registration marks, pages, page numbers, colour patch, job information, back marks
 * and signature marks, and side 2 starts with the sheet and its registration marks.
 */
using TalviTec.PPSP.Framework.Models;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    /// <summary>
    /// Imposition Settings Dialog Model
    /// </summary>
    public partial class ImpositionPropsModel : PropsDialogModel
    {
        #region Property
        /// <summary>
        /// Registration mark 18 on side 1 reads slot 17, because names count from 1 and the
        /// collection counts from 0. The setter exists but has an empty body, so a TwoWay binding
        /// can target this property, but whatever it writes is discarded. The displayed label
        /// changes only when the backing collection changes.
        /// </summary>
        public string Preview_Side1_Regmark18
        {
            // The getter reads the collection every time it is called and caches nothing, so a
            // later read sees the collection's current content. Nothing in these accessors raises
            // a change notification.
            get { return _Preview_Side1_Regmark[17]; }
            set { }
        }

        /// <summary>
        /// The Left coordinate for mark 18 uses the same index, 17, as its label. Label, Left and
        /// Top describe one mark only while the three collections stay in step by index.
        /// </summary>
        public double Preview_Side1_Regmark18_Left
        {
            // Returned as stored, with no scaling or offset applied here, so the preview receives
            // whatever units the collection holds.
            get { return _Preview_Side1_Regmark_Left[17]; }
            set { }
        }

        /// <summary>
        /// Top pairs with Left to give the mark's position. Both come from their own collection at
        /// the same index, so reordering one collection without the others would put a label at
        /// another mark's coordinates.
        /// </summary>
        public double Preview_Side1_Regmark18_Top
        {
            get { return _Preview_Side1_Regmark_Top[17]; }
            set { }
        }

        /// <summary>
        /// Mark 19 reads index 18, following the same rule as mark 18: the name number minus one
        /// gives the slot.
        /// </summary>
        public string Preview_Side1_Regmark19
        {
            get { return _Preview_Side1_Regmark[18]; }
            set { }
        }

        public double Preview_Side1_Regmark19_Left
        {
            get { return _Preview_Side1_Regmark_Left[18]; }
            set { }
        }

        public double Preview_Side1_Regmark19_Top
        {
            get { return _Preview_Side1_Regmark_Top[18]; }
            set { }
        }

        /// <summary>
        /// Mark 20 reads index 19. The three values for this mark come from the same slot in the
        /// label, Left and Top collections.
        /// </summary>
        public string Preview_Side1_Regmark20
        {
            get { return _Preview_Side1_Regmark[19]; }
            set { }
        }

        public double Preview_Side1_Regmark20_Left
        {
            get { return _Preview_Side1_Regmark_Left[19]; }
            set { }
        }

        public double Preview_Side1_Regmark20_Top
        {
            get { return _Preview_Side1_Regmark_Top[19]; }
            set { }
        }

        /// <summary>
        /// Mark 21 reads index 20. For example, with Left and Top collections holding 12.5 and 40.0
        /// at index 20, the preview places label 21 at 12.5, 40.0.
        /// </summary>
        public string Preview_Side1_Regmark21
        {
            get { return _Preview_Side1_Regmark[20]; }
            set { }
        }

        public double Preview_Side1_Regmark21_Left
        {
            get { return _Preview_Side1_Regmark_Left[20]; }
            set { }
        }

        public double Preview_Side1_Regmark21_Top
        {
            get { return _Preview_Side1_Regmark_Top[20]; }
            set { }
        }

        /// <summary>
        /// Mark 22 reads index 21. Like every getter here it throws if its collection is shorter
        /// than 22 entries, and it does so when the binding first reads it, not when the collection
        /// is built.
        /// </summary>
        public string Preview_Side1_Regmark22
        {
            get { return _Preview_Side1_Regmark[21]; }
            set { }
        }

        public double Preview_Side1_Regmark22_Left
        {
            get { return _Preview_Side1_Regmark_Left[21]; }
            set { }
        }

        public double Preview_Side1_Regmark22_Top
        {
            get { return _Preview_Side1_Regmark_Top[21]; }
            set { }
        }

        /// <summary>
        /// Mark 23 reads index 22.
        /// </summary>
        public string Preview_Side1_Regmark23
        {
            get { return _Preview_Side1_Regmark[22]; }
            set { }
        }

        public double Preview_Side1_Regmark23_Left
        {
            get { return _Preview_Side1_Regmark_Left[22]; }
            set { }
        }

        public double Preview_Side1_Regmark23_Top
        {
            get { return _Preview_Side1_Regmark_Top[22]; }
            set { }
        }

        /// <summary>
        /// Mark 24 reads index 23. A null entry in the label collection reaches the binding
        /// unchanged, because the getter does no null check or defaulting.
        /// </summary>
        public string Preview_Side1_Regmark24
        {
            get { return _Preview_Side1_Regmark[23]; }
            set { }
        }

        public double Preview_Side1_Regmark24_Left
        {
            get { return _Preview_Side1_Regmark_Left[23]; }
            set { }
        }

        public double Preview_Side1_Regmark24_Top
        {
            get { return _Preview_Side1_Regmark_Top[23]; }
            set { }
        }

        /// <summary>
        /// Mark 25 reads index 24. The double collections cannot hold null, so an unset slot in an
        /// array of doubles shows up as 0 for Left and Top rather than as a missing value.
        /// </summary>
        public string Preview_Side1_Regmark25
        {
            get { return _Preview_Side1_Regmark[24]; }
            set { }
        }

        public double Preview_Side1_Regmark25_Left
        {
            get { return _Preview_Side1_Regmark_Left[24]; }
            set { }
        }

        public double Preview_Side1_Regmark25_Top
        {
            get { return _Preview_Side1_Regmark_Top[24]; }
            set { }
        }

        /// <summary>
        /// Mark 26 reads index 25.
        /// </summary>
        public string Preview_Side1_Regmark26
        {
            get { return _Preview_Side1_Regmark[25]; }
            set { }
        }

        public double Preview_Side1_Regmark26_Left
        {
            get { return _Preview_Side1_Regmark_Left[25]; }
            set { }
        }

        public double Preview_Side1_Regmark26_Top
        {
            get { return _Preview_Side1_Regmark_Top[25]; }
            set { }
        }

        /// <summary>
        /// Mark 27 reads index 26.
        /// </summary>
        public string Preview_Side1_Regmark27
        {
            get { return _Preview_Side1_Regmark[26]; }
            set { }
        }

        public double Preview_Side1_Regmark27_Left
        {
            get { return _Preview_Side1_Regmark_Left[26]; }
            set { }
        }

        public double Preview_Side1_Regmark27_Top
        {
            get { return _Preview_Side1_Regmark_Top[26]; }
            set { }
        }

        /// <summary>
        /// Mark 28 reads index 27.
        /// </summary>
        public string Preview_Side1_Regmark28
        {
            get { return _Preview_Side1_Regmark[27]; }
            set { }
        }

        public double Preview_Side1_Regmark28_Left
        {
            get { return _Preview_Side1_Regmark_Left[27]; }
            set { }
        }

        public double Preview_Side1_Regmark28_Top
        {
            get { return _Preview_Side1_Regmark_Top[27]; }
            set { }
        }

        /// <summary>
        /// Mark 29 reads index 28. A value written to this property by the view has no effect, so a
        /// dragged or edited mark in the preview does not change the model through this path.
        /// </summary>
        public string Preview_Side1_Regmark29
        {
            get { return _Preview_Side1_Regmark[28]; }
            set { }
        }

        public double Preview_Side1_Regmark29_Left
        {
            get { return _Preview_Side1_Regmark_Left[28]; }
            set { }
        }

        public double Preview_Side1_Regmark29_Top
        {
            get { return _Preview_Side1_Regmark_Top[28]; }
            set { }
        }

        /// <summary>
        /// Mark 30 reads index 29.
        /// </summary>
        public string Preview_Side1_Regmark30
        {
            get { return _Preview_Side1_Regmark[29]; }
            set { }
        }

        public double Preview_Side1_Regmark30_Left
        {
            get { return _Preview_Side1_Regmark_Left[29]; }
            set { }
        }

        public double Preview_Side1_Regmark30_Top
        {
            get { return _Preview_Side1_Regmark_Top[29]; }
            set { }
        }

        /// <summary>
        /// Mark 31 reads index 30.
        /// </summary>
        public string Preview_Side1_Regmark31
        {
            get { return _Preview_Side1_Regmark[30]; }
            set { }
        }

        public double Preview_Side1_Regmark31_Left
        {
            get { return _Preview_Side1_Regmark_Left[30]; }
            set { }
        }

        public double Preview_Side1_Regmark31_Top
        {
            get { return _Preview_Side1_Regmark_Top[30]; }
            set { }
        }

        /// <summary>
        /// Mark 32 reads index 31.
        /// </summary>
        public string Preview_Side1_Regmark32
        {
            get { return _Preview_Side1_Regmark[31]; }
            set { }
        }

        public double Preview_Side1_Regmark32_Left
        {
            get { return _Preview_Side1_Regmark_Left[31]; }
            set { }
        }

        public double Preview_Side1_Regmark32_Top
        {
            get { return _Preview_Side1_Regmark_Top[31]; }
            set { }
        }

        /// <summary>
        /// Mark 33 reads index 32.
        /// </summary>
        public string Preview_Side1_Regmark33
        {
            get { return _Preview_Side1_Regmark[32]; }
            set { }
        }

        public double Preview_Side1_Regmark33_Left
        {
            get { return _Preview_Side1_Regmark_Left[32]; }
            set { }
        }

        public double Preview_Side1_Regmark33_Top
        {
            get { return _Preview_Side1_Regmark_Top[32]; }
            set { }
        }

        /// <summary>
        /// Mark 34 reads index 33.
        /// </summary>
        public string Preview_Side1_Regmark34
        {
            get { return _Preview_Side1_Regmark[33]; }
            set { }
        }

        public double Preview_Side1_Regmark34_Left
        {
            get { return _Preview_Side1_Regmark_Left[33]; }
            set { }
        }

        public double Preview_Side1_Regmark34_Top
        {
            get { return _Preview_Side1_Regmark_Top[33]; }
            set { }
        }

        /// <summary>
        /// Mark 35 reads index 34, the highest side 1 registration-mark slot these properties use.
        /// The label, Left and Top collections for side 1 registration marks therefore need at
        /// least 35 entries, or reading mark 35 throws.
        /// </summary>
        public string Preview_Side1_Regmark35
        {
            get { return _Preview_Side1_Regmark[34]; }
            set { }
        }

        public double Preview_Side1_Regmark35_Left
        {
            get { return _Preview_Side1_Regmark_Left[34]; }
            set { }
        }

        public double Preview_Side1_Regmark35_Top
        {
            get { return _Preview_Side1_Regmark_Top[34]; }
            set { }
        }


        /// <summary>
        /// Page slots on side 1 follow the same pattern as the registration marks, using their own
        /// three parallel collections. Page 1 reads index 0.
        /// </summary>
        public string Preview_Side1_Page1
        {
            get { return _Preview_Side1_Page[0]; }
            set { }
        }

        /// <summary>
        /// Page positions use a Left collection separate from the registration marks, so page 1 and
        /// registration mark 1 never share a coordinate slot even though both read index 0.
        /// </summary>
        public double Preview_Side1_Page1_Left
        {
            get { return _Preview_Side1_Page_Left[0]; }
            set { }
        }

        /// <summary>
        /// Top for page 1 comes from index 0 of the page Top collection. It pairs with the Left
        /// value above to place the page label in the preview.
        /// </summary>
        public double Preview_Side1_Page1_Top
        {
            get { return _Preview_Side1_Page_Top[0]; }
            set { }
        }

        /// <summary>
        /// Page 2 reads index 1.
        /// </summary>
        public string Preview_Side1_Page2
        {
            get { return _Preview_Side1_Page[1]; }
            set { }
        }

        public double Preview_Side1_Page2_Left
        {
            get { return _Preview_Side1_Page_Left[1]; }
            set { }
        }

        public double Preview_Side1_Page2_Top
        {
            get { return _Preview_Side1_Page_Top[1]; }
            set { }
        }

        public string Preview_Side1_Page3
        {
            get { return _Preview_Side1_Page[2]; }
            set { }
        }

        public double Preview_Side1_Page3_Left
        {
            get { return _Preview_Side1_Page_Left[2]; }
            set { }
        }

        public double Preview_Side1_Page3_Top
        {
            get { return _Preview_Side1_Page_Top[2]; }
            set { }
        }

        public string Preview_Side1_Page4
        {
            get { return _Preview_Side1_Page[3]; }
            set { }
        }

        public double Preview_Side1_Page4_Left
        {
            get { return _Preview_Side1_Page_Left[3]; }
            set { }
        }

        public double Preview_Side1_Page4_Top
        {
            get { return _Preview_Side1_Page_Top[3]; }
            set { }
        }

        /// <summary>
        /// Page 5 reads index 4. For example, if the page label collection holds a label at index
        /// 4, the preview shows that label for the fifth page slot.
        /// </summary>
        public string Preview_Side1_Page5
        {
            get { return _Preview_Side1_Page[4]; }
            set { }
        }

        public double Preview_Side1_Page5_Left
        {
            get { return _Preview_Side1_Page_Left[4]; }
            set { }
        }

        public double Preview_Side1_Page5_Top
        {
            get { return _Preview_Side1_Page_Top[4]; }
            set { }
        }

        public string Preview_Side1_Page6
        {
            get { return _Preview_Side1_Page[5]; }
            set { }
        }

        public double Preview_Side1_Page6_Left
        {
            get { return _Preview_Side1_Page_Left[5]; }
            set { }
        }

        public double Preview_Side1_Page6_Top
        {
            get { return _Preview_Side1_Page_Top[5]; }
            set { }
        }

        public string Preview_Side1_Page7
        {
            get { return _Preview_Side1_Page[6]; }
            set { }
        }

        public double Preview_Side1_Page7_Left
        {
            get { return _Preview_Side1_Page_Left[6]; }
            set { }
        }

        public double Preview_Side1_Page7_Top
        {
            get { return _Preview_Side1_Page_Top[6]; }
            set { }
        }

        public string Preview_Side1_Page8
        {
            get { return _Preview_Side1_Page[7]; }
            set { }
        }

        public double Preview_Side1_Page8_Left
        {
            get { return _Preview_Side1_Page_Left[7]; }
            set { }
        }

        public double Preview_Side1_Page8_Top
        {
            get { return _Preview_Side1_Page_Top[7]; }
            set { }
        }

        /// <summary>
        /// Page 9 reads index 8.
        /// </summary>
        public string Preview_Side1_Page9
        {
            get { return _Preview_Side1_Page[8]; }
            set { }
        }

        public double Preview_Side1_Page9_Left
        {
            get { return _Preview_Side1_Page_Left[8]; }
            set { }
        }

        public double Preview_Side1_Page9_Top
        {
            get { return _Preview_Side1_Page_Top[8]; }
            set { }
        }

        public string Preview_Side1_Page10
        {
            get { return _Preview_Side1_Page[9]; }
            set { }
        }

        public double Preview_Side1_Page10_Left
        {
            get { return _Preview_Side1_Page_Left[9]; }
            set { }
        }

        public double Preview_Side1_Page10_Top
        {
            get { return _Preview_Side1_Page_Top[9]; }
            set { }
        }

        public string Preview_Side1_Page11
        {
            get { return _Preview_Side1_Page[10]; }
            set { }
        }

        public double Preview_Side1_Page11_Left
        {
            get { return _Preview_Side1_Page_Left[10]; }
            set { }
        }

        public double Preview_Side1_Page11_Top
        {
            get { return _Preview_Side1_Page_Top[10]; }
            set { }
        }

        public string Preview_Side1_Page12
        {
            get { return _Preview_Side1_Page[11]; }
            set { }
        }

        public double Preview_Side1_Page12_Left
        {
            get { return _Preview_Side1_Page_Left[11]; }
            set { }
        }

        public double Preview_Side1_Page12_Top
        {
            get { return _Preview_Side1_Page_Top[11]; }
            set { }
        }

        /// <summary>
        /// Page 13 reads index 12.
        /// </summary>
        public string Preview_Side1_Page13
        {
            get { return _Preview_Side1_Page[12]; }
            set { }
        }

        public double Preview_Side1_Page13_Left
        {
            get { return _Preview_Side1_Page_Left[12]; }
            set { }
        }

        public double Preview_Side1_Page13_Top
        {
            get { return _Preview_Side1_Page_Top[12]; }
            set { }
        }

        public string Preview_Side1_Page14
        {
            get { return _Preview_Side1_Page[13]; }
            set { }
        }

        public double Preview_Side1_Page14_Left
        {
            get { return _Preview_Side1_Page_Left[13]; }
            set { }
        }

        public double Preview_Side1_Page14_Top
        {
            get { return _Preview_Side1_Page_Top[13]; }
            set { }
        }

        public string Preview_Side1_Page15
        {
            get { return _Preview_Side1_Page[14]; }
            set { }
        }

        public double Preview_Side1_Page15_Left
        {
            get { return _Preview_Side1_Page_Left[14]; }
            set { }
        }

        public double Preview_Side1_Page15_Top
        {
            get { return _Preview_Side1_Page_Top[14]; }
            set { }
        }

        public string Preview_Side1_Page16
        {
            get { return _Preview_Side1_Page[15]; }
            set { }
        }

        public double Preview_Side1_Page16_Left
        {
            get { return _Preview_Side1_Page_Left[15]; }
            set { }
        }

        public double Preview_Side1_Page16_Top
        {
            get { return _Preview_Side1_Page_Top[15]; }
            set { }
        }

        /// <summary>
        /// Page 17 reads index 16.
        /// </summary>
        public string Preview_Side1_Page17
        {
            get { return _Preview_Side1_Page[16]; }
            set { }
        }

        public double Preview_Side1_Page17_Left
        {
            get { return _Preview_Side1_Page_Left[16]; }
            set { }
        }

        public double Preview_Side1_Page17_Top
        {
            get { return _Preview_Side1_Page_Top[16]; }
            set { }
        }

        public string Preview_Side1_Page18
        {
            get { return _Preview_Side1_Page[17]; }
            set { }
        }

        public double Preview_Side1_Page18_Left
        {
            get { return _Preview_Side1_Page_Left[17]; }
            set { }
        }

        public double Preview_Side1_Page18_Top
        {
            get { return _Preview_Side1_Page_Top[17]; }
            set { }
        }

        public string Preview_Side1_Page19
        {
            get { return _Preview_Side1_Page[18]; }
            set { }
        }

        public double Preview_Side1_Page19_Left
        {
            get { return _Preview_Side1_Page_Left[18]; }
            set { }
        }

        public double Preview_Side1_Page19_Top
        {
            get { return _Preview_Side1_Page_Top[18]; }
            set { }
        }

        public string Preview_Side1_Page20
        {
            get { return _Preview_Side1_Page[19]; }
            set { }
        }

        public double Preview_Side1_Page20_Left
        {
            get { return _Preview_Side1_Page_Left[19]; }
            set { }
        }

        public double Preview_Side1_Page20_Top
        {
            get { return _Preview_Side1_Page_Top[19]; }
            set { }
        }

        /// <summary>
        /// Page 21 reads index 20.
        /// </summary>
        public string Preview_Side1_Page21
        {
            get { return _Preview_Side1_Page[20]; }
            set { }
        }

        public double Preview_Side1_Page21_Left
        {
            get { return _Preview_Side1_Page_Left[20]; }
            set { }
        }

        public double Preview_Side1_Page21_Top
        {
            get { return _Preview_Side1_Page_Top[20]; }
            set { }
        }

        public string Preview_Side1_Page22
        {
            get { return _Preview_Side1_Page[21]; }
            set { }
        }

        public double Preview_Side1_Page22_Left
        {
            get { return _Preview_Side1_Page_Left[21]; }
            set { }
        }

        public double Preview_Side1_Page22_Top
        {
            get { return _Preview_Side1_Page_Top[21]; }
            set { }
        }

        public string Preview_Side1_Page23
        {
            get { return _Preview_Side1_Page[22]; }
            set { }
        }

        public double Preview_Side1_Page23_Left
        {
            get { return _Preview_Side1_Page_Left[22]; }
            set { }
        }

        public double Preview_Side1_Page23_Top
        {
            get { return _Preview_Side1_Page_Top[22]; }
            set { }
        }

        public string Preview_Side1_Page24
        {
            get { return _Preview_Side1_Page[23]; }
            set { }
        }

        public double Preview_Side1_Page24_Left
        {
            get { return _Preview_Side1_Page_Left[23]; }
            set { }
        }

        public double Preview_Side1_Page24_Top
        {
            get { return _Preview_Side1_Page_Top[23]; }
            set { }
        }

        /// <summary>
        /// Page 25 reads index 24, the last page slot, so the page label, Left and Top collections
        /// each need at least 25 entries.
        /// </summary>
        public string Preview_Side1_Page25
        {
            get { return _Preview_Side1_Page[24]; }
            set { }
        }

        public double Preview_Side1_Page25_Left
        {
            get { return _Preview_Side1_Page_Left[24]; }
            set { }
        }

        public double Preview_Side1_Page25_Top
        {
            get { return _Preview_Side1_Page_Top[24]; }
            set { }
        }

        /// <summary>
        /// Page numbers carry only text: there are no Left or Top properties for them in this
        /// model. Number 1 reads index 0 of its own collection.
        /// </summary>
        public string Preview_Side1_Number1
        {
            get { return _Preview_Side1_Number[0]; }
            set { }
        }

        /// <summary>
        /// Number k reads index k minus 1. For example, Number2 reads index 1.
        /// </summary>
        public string Preview_Side1_Number2
        {
            get { return _Preview_Side1_Number[1]; }
            set { }
        }

        public string Preview_Side1_Number3
        {
            get { return _Preview_Side1_Number[2]; }
            set { }
        }

        public string Preview_Side1_Number4
        {
            get { return _Preview_Side1_Number[3]; }
            set { }
        }

        public string Preview_Side1_Number5
        {
            get { return _Preview_Side1_Number[4]; }
            set { }
        }

        public string Preview_Side1_Number6
        {
            get { return _Preview_Side1_Number[5]; }
            set { }
        }

        public string Preview_Side1_Number7
        {
            get { return _Preview_Side1_Number[6]; }
            set { }
        }

        public string Preview_Side1_Number8
        {
            get { return _Preview_Side1_Number[7]; }
            set { }
        }

        public string Preview_Side1_Number9
        {
            get { return _Preview_Side1_Number[8]; }
            set { }
        }

        public string Preview_Side1_Number10
        {
            get { return _Preview_Side1_Number[9]; }
            set { }
        }

        public string Preview_Side1_Number11
        {
            get { return _Preview_Side1_Number[10]; }
            set { }
        }

        public string Preview_Side1_Number12
        {
            get { return _Preview_Side1_Number[11]; }
            set { }
        }

        /// <summary>
        /// Number 13 reads index 12.
        /// </summary>
        public string Preview_Side1_Number13
        {
            get { return _Preview_Side1_Number[12]; }
            set { }
        }

        public string Preview_Side1_Number14
        {
            get { return _Preview_Side1_Number[13]; }
            set { }
        }

        public string Preview_Side1_Number15
        {
            get { return _Preview_Side1_Number[14]; }
            set { }
        }

        public string Preview_Side1_Number16
        {
            get { return _Preview_Side1_Number[15]; }
            set { }
        }

        public string Preview_Side1_Number17
        {
            get { return _Preview_Side1_Number[16]; }
            set { }
        }

        public string Preview_Side1_Number18
        {
            get { return _Preview_Side1_Number[17]; }
            set { }
        }

        public string Preview_Side1_Number19
        {
            get { return _Preview_Side1_Number[18]; }
            set { }
        }

        public string Preview_Side1_Number20
        {
            get { return _Preview_Side1_Number[19]; }
            set { }
        }

        public string Preview_Side1_Number21
        {
            get { return _Preview_Side1_Number[20]; }
            set { }
        }

        public string Preview_Side1_Number22
        {
            get { return _Preview_Side1_Number[21]; }
            set { }
        }

        public string Preview_Side1_Number23
        {
            get { return _Preview_Side1_Number[22]; }
            set { }
        }

        public string Preview_Side1_Number24
        {
            get { return _Preview_Side1_Number[23]; }
            set { }
        }

        /// <summary>
        /// Number 25 reads index 24. This matches the 25 page slots one for one by index, so the
        /// number at a given index sits with the page at the same index.
        /// </summary>
        public string Preview_Side1_Number25
        {
            get { return _Preview_Side1_Number[24]; }
            set { }
        }

        /// <summary>
        /// The colour patch is a single item rather than a collection, so its getter has no index
        /// and no range to exceed. A null label still passes straight to the binding.
        /// </summary>
        public string Preview_Side1_ColorPatch
        {
            get { return _Preview_Side1_ColorPatch; }
            set { }
        }

        /// <summary>
        /// One Left and one Top describe the single colour patch on side 1.
        /// </summary>
        public double Preview_Side1_ColorPatch_Left
        {
            get { return _Preview_Side1_ColorPatch_Left; }
            set { }
        }

        public double Preview_Side1_ColorPatch_Top
        {
            get { return _Preview_Side1_ColorPatch_Top; }
            set { }
        }

        /// <summary>
        /// Job information is also a single item on side 1, with a label and one position, read
        /// directly from scalar fields.
        /// </summary>
        public string Preview_Side1_JobInfo
        {
            get { return _Preview_Side1_JobInfo; }
            set { }
        }

        /// <summary>
        /// The Left coordinate for the job information is read unchanged, like every coordinate
        /// here.
        /// </summary>
        public double Preview_Side1_JobInfo_Left
        {
            get { return _Preview_Side1_JobInfo_Left; }
            set { }
        }

        public double Preview_Side1_JobInfo_Top
        {
            get { return _Preview_Side1_JobInfo_Top; }
            set { }
        }
        
        /// <summary>
        /// Back marks on side 1 use three parallel collections of their own. Back mark 1 reads
        /// index 0.
        /// </summary>
        public string Preview_Side1_Backmark1
        {
            get { return _Preview_Side1_Backmark[0]; }
            set { }
        }

        /// <summary>
        /// Back mark Left values are indexed like their labels, so index 0 here belongs to back
        /// mark 1.
        /// </summary>
        public double Preview_Side1_Backmark1_Left
        {
            get { return _Preview_Side1_Backmark_Left[0]; }
            set { }
        }

        public double Preview_Side1_Backmark1_Top
        {
            get { return _Preview_Side1_Backmark_Top[0]; }
            set { }
        }

        public string Preview_Side1_Backmark2
        {
            get { return _Preview_Side1_Backmark[1]; }
            set { }
        }

        public double Preview_Side1_Backmark2_Left
        {
            get { return _Preview_Side1_Backmark_Left[1]; }
            set { }
        }

        public double Preview_Side1_Backmark2_Top
        {
            get { return _Preview_Side1_Backmark_Top[1]; }
            set { }
        }

        public string Preview_Side1_Backmark3
        {
            get { return _Preview_Side1_Backmark[2]; }
            set { }
        }

        public double Preview_Side1_Backmark3_Left
        {
            get { return _Preview_Side1_Backmark_Left[2]; }
            set { }
        }

        public double Preview_Side1_Backmark3_Top
        {
            get { return _Preview_Side1_Backmark_Top[2]; }
            set { }
        }

        public string Preview_Side1_Backmark4
        {
            get { return _Preview_Side1_Backmark[3]; }
            set { }
        }

        public double Preview_Side1_Backmark4_Left
        {
            get { return _Preview_Side1_Backmark_Left[3]; }
            set { }
        }

        public double Preview_Side1_Backmark4_Top
        {
            get { return _Preview_Side1_Backmark_Top[3]; }
            set { }
        }

        /// <summary>
        /// Back mark 5 reads index 4.
        /// </summary>
        public string Preview_Side1_Backmark5
        {
            get { return _Preview_Side1_Backmark[4]; }
            set { }
        }

        public double Preview_Side1_Backmark5_Left
        {
            get { return _Preview_Side1_Backmark_Left[4]; }
            set { }
        }

        public double Preview_Side1_Backmark5_Top
        {
            get { return _Preview_Side1_Backmark_Top[4]; }
            set { }
        }

        public string Preview_Side1_Backmark6
        {
            get { return _Preview_Side1_Backmark[5]; }
            set { }
        }

        public double Preview_Side1_Backmark6_Left
        {
            get { return _Preview_Side1_Backmark_Left[5]; }
            set { }
        }

        public double Preview_Side1_Backmark6_Top
        {
            get { return _Preview_Side1_Backmark_Top[5]; }
            set { }
        }

        public string Preview_Side1_Backmark7
        {
            get { return _Preview_Side1_Backmark[6]; }
            set { }
        }

        public double Preview_Side1_Backmark7_Left
        {
            get { return _Preview_Side1_Backmark_Left[6]; }
            set { }
        }

        public double Preview_Side1_Backmark7_Top
        {
            get { return _Preview_Side1_Backmark_Top[6]; }
            set { }
        }

        public string Preview_Side1_Backmark8
        {
            get { return _Preview_Side1_Backmark[7]; }
            set { }
        }

        public double Preview_Side1_Backmark8_Left
        {
            get { return _Preview_Side1_Backmark_Left[7]; }
            set { }
        }

        public double Preview_Side1_Backmark8_Top
        {
            get { return _Preview_Side1_Backmark_Top[7]; }
            set { }
        }

        public string Preview_Side1_Backmark9
        {
            get { return _Preview_Side1_Backmark[8]; }
            set { }
        }

        public double Preview_Side1_Backmark9_Left
        {
            get { return _Preview_Side1_Backmark_Left[8]; }
            set { }
        }

        public double Preview_Side1_Backmark9_Top
        {
            get { return _Preview_Side1_Backmark_Top[8]; }
            set { }
        }

        /// <summary>
        /// Back mark 10 reads index 9, the last back-mark slot, so each back-mark collection needs
        /// at least 10 entries.
        /// </summary>
        public string Preview_Side1_Backmark10
        {
            get { return _Preview_Side1_Backmark[9]; }
            set { }
        }

        public double Preview_Side1_Backmark10_Left
        {
            get { return _Preview_Side1_Backmark_Left[9]; }
            set { }
        }

        public double Preview_Side1_Backmark10_Top
        {
            get { return _Preview_Side1_Backmark_Top[9]; }
            set { }
        }

        /// <summary>
        /// Signature marks on side 1 follow the same three-collection pattern. Signature 1 reads
        /// index 0.
        /// </summary>
        public string Preview_Side1_Signature1
        {
            get { return _Preview_Side1_Signature[0]; }
            set { }
        }

        /// <summary>
        /// The Left coordinate for signature 1 comes from index 0 of the signature Left collection.
        /// </summary>
        public double Preview_Side1_Signature1_Left
        {
            get { return _Preview_Side1_Signature_Left[0]; }
            set { }
        }

        public double Preview_Side1_Signature1_Top
        {
            get { return _Preview_Side1_Signature_Top[0]; }
            set { }
        }

        public string Preview_Side1_Signature2
        {
            get { return _Preview_Side1_Signature[1]; }
            set { }
        }

        public double Preview_Side1_Signature2_Left
        {
            get { return _Preview_Side1_Signature_Left[1]; }
            set { }
        }

        public double Preview_Side1_Signature2_Top
        {
            get { return _Preview_Side1_Signature_Top[1]; }
            set { }
        }

        public string Preview_Side1_Signature3
        {
            get { return _Preview_Side1_Signature[2]; }
            set { }
        }

        public double Preview_Side1_Signature3_Left
        {
            get { return _Preview_Side1_Signature_Left[2]; }
            set { }
        }

        public double Preview_Side1_Signature3_Top
        {
            get { return _Preview_Side1_Signature_Top[2]; }
            set { }
        }

        public string Preview_Side1_Signature4
        {
            get { return _Preview_Side1_Signature[3]; }
            set { }
        }

        public double Preview_Side1_Signature4_Left
        {
            get { return _Preview_Side1_Signature_Left[3]; }
            set { }
        }

        public double Preview_Side1_Signature4_Top
        {
            get { return _Preview_Side1_Signature_Top[3]; }
            set { }
        }

        /// <summary>
        /// Signature 5 reads index 4.
        /// </summary>
        public string Preview_Side1_Signature5
        {
            get { return _Preview_Side1_Signature[4]; }
            set { }
        }

        public double Preview_Side1_Signature5_Left
        {
            get { return _Preview_Side1_Signature_Left[4]; }
            set { }
        }

        public double Preview_Side1_Signature5_Top
        {
            get { return _Preview_Side1_Signature_Top[4]; }
            set { }
        }

        public string Preview_Side1_Signature6
        {
            get { return _Preview_Side1_Signature[5]; }
            set { }
        }

        public double Preview_Side1_Signature6_Left
        {
            get { return _Preview_Side1_Signature_Left[5]; }
            set { }
        }

        public double Preview_Side1_Signature6_Top
        {
            get { return _Preview_Side1_Signature_Top[5]; }
            set { }
        }

        public string Preview_Side1_Signature7
        {
            get { return _Preview_Side1_Signature[6]; }
            set { }
        }

        public double Preview_Side1_Signature7_Left
        {
            get { return _Preview_Side1_Signature_Left[6]; }
            set { }
        }

        public double Preview_Side1_Signature7_Top
        {
            get { return _Preview_Side1_Signature_Top[6]; }
            set { }
        }

        public string Preview_Side1_Signature8
        {
            get { return _Preview_Side1_Signature[7]; }
            set { }
        }

        public double Preview_Side1_Signature8_Left
        {
            get { return _Preview_Side1_Signature_Left[7]; }
            set { }
        }

        public double Preview_Side1_Signature8_Top
        {
            get { return _Preview_Side1_Signature_Top[7]; }
            set { }
        }

        public string Preview_Side1_Signature9
        {
            get { return _Preview_Side1_Signature[8]; }
            set { }
        }

        public double Preview_Side1_Signature9_Left
        {
            get { return _Preview_Side1_Signature_Left[8]; }
            set { }
        }

        public double Preview_Side1_Signature9_Top
        {
            get { return _Preview_Side1_Signature_Top[8]; }
            set { }
        }

        /// <summary>
        /// Signature 10 reads index 9, the last signature slot. The signature label, Left and Top
        /// collections each need at least 10 entries.
        /// </summary>
        public string Preview_Side1_Signature10
        {
            get { return _Preview_Side1_Signature[9]; }
            set { }
        }

        public double Preview_Side1_Signature10_Left
        {
            get { return _Preview_Side1_Signature_Left[9]; }
            set { }
        }

        public double Preview_Side1_Signature10_Top
        {
            get { return _Preview_Side1_Signature_Top[9]; }
            set { }
        }

        /// <summary>
        /// Side 2 begins with the sheet itself, a single item held in scalar fields with one label
        /// and one position.
        /// </summary>
        public string Preview_Side2_Sheet
        {
            get { return _Preview_Side2_Sheet; }
            set { }
        }

        /// <summary>
        /// The side 2 sheet's Left coordinate. The side 2 values come from side-2-specific backing
        /// values rather than from any side 1 collection.
        /// </summary>
        public double Preview_Side2_Sheet_Left
        {
            get { return _Preview_Side2_Sheet_Left; }
            set { }
        }

        public double Preview_Side2_Sheet_Top
        {
            get { return _Preview_Side2_Sheet_Top; }
            set { }
        }



        /// <summary>
        /// Registration marks on side 2 use collections that are separate from side 1, and
        /// numbering restarts at 1. Side 2 mark 1 reads index 0, so a change to side 1 registration
        /// mark slot 0 does not affect this value.
        /// </summary>
        public string Preview_Side2_Regmark1
        {
            get { return _Preview_Side2_Regmark[0]; }
            set { }
        }

        /// <summary>
        /// Left for side 2 mark 1 is read from index 0 of the side 2 Left collection.
        /// </summary>
        public double Preview_Side2_Regmark1_Left
        {
            get { return _Preview_Side2_Regmark_Left[0]; }
            set { }
        }

        public double Preview_Side2_Regmark1_Top
        {
            get { return _Preview_Side2_Regmark_Top[0]; }
            set { }
        }

        /// <summary>
        /// Side 2 mark 2 reads index 1.
        /// </summary>
        public string Preview_Side2_Regmark2
        {
            get { return _Preview_Side2_Regmark[1]; }
            set { }
        }

        public double Preview_Side2_Regmark2_Left
        {
            get { return _Preview_Side2_Regmark_Left[1]; }
            set { }
        }

        public double Preview_Side2_Regmark2_Top
        {
            get { return _Preview_Side2_Regmark_Top[1]; }
            set { }
        }

        public string Preview_Side2_Regmark3
        {
            get { return _Preview_Side2_Regmark[2]; }
            set { }
        }

        public double Preview_Side2_Regmark3_Left
        {
            get { return _Preview_Side2_Regmark_Left[2]; }
            set { }
        }

        public double Preview_Side2_Regmark3_Top
        {
            get { return _Preview_Side2_Regmark_Top[2]; }
            set { }
        }

        /// <summary>
        /// Side 2 mark 4 reads index 3.
        /// </summary>
        public string Preview_Side2_Regmark4
        {
            get { return _Preview_Side2_Regmark[3]; }
            set { }
        }

        public double Preview_Side2_Regmark4_Left
        {
            get { return _Preview_Side2_Regmark_Left[3]; }
            set { }
        }

        public double Preview_Side2_Regmark4_Top
        {
            get { return _Preview_Side2_Regmark_Top[3]; }
            set { }
        }

        /// <summary>
        /// Side 2 mark 5 reads index 4, so the side 2 registration-mark label collection needs at
        /// least 5 entries for this getter to succeed.
        /// </summary>
        public string Preview_Side2_Regmark5
        {
            get { return _Preview_Side2_Regmark[4]; }
            set { }
        }
        #endregion
    }
}
