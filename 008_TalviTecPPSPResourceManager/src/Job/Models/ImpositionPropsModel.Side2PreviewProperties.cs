/*
 * Exposes the back-side (Side2) preview data of an imposition dialog, plus a few imposition
 * settings, as properties for WPF binding. Each numbered preview property reads element N−1 of a
 * shared array, so Regmark7 reads index 6 of the label, left and top arrays. The settings
 * properties write each value into the shared _impItem object and into the keyed Get/Set store,
 * and their getters read it back from the store. The auto-insert flag drives the
 * _IsAutoInsertBlankPagePosition field, and two Brush properties turn boolean fields into colours
 * by passing an index to CheckForeGroundColor.
 */
using System;
using System.Windows.Media;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.ResourceManager;
using TalviTec.PPSP.ResourceManager.Job.Views;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    /// <summary>
    /// PropsのImpositionPropsModelクラスです。
    /// </summary>
    public partial class ImpositionPropsModel : PropsDialogModel
    {
        /// <summary>
        /// Left coordinate of back-side registration mark 5, read from index 4 of
        /// _Preview_Side2_Regmark_Left because the numbering is one-based and the arrays are
        /// zero-based. The setter ignores what is assigned, so a TwoWay binding cannot move the
        /// mark. The position changes only when the array element changes and a change notice for
        /// this name is raised.
        /// </summary>
        public double Preview_Side2_Regmark5_Left
        {
            get { return this._Preview_Side2_Regmark_Left[4]; }
            set { }
        }
        /// <summary>
        /// Top coordinate of mark 5, also read from index 4. Left and top are separate arrays
        /// addressed by the same index, so each mark's coordinates stay paired only while both
        /// arrays are filled in the same order.
        /// </summary>
        public double Preview_Side2_Regmark5_Top
        {
            get { return this._Preview_Side2_Regmark_Top[4]; }
            set { }
        }

        /// <summary>
        /// Label text of back-side mark 6, read from index 5 of _Preview_Side2_Regmark. The getter
        /// only reads the array, so it raises no change notice of its own. A bound view shows a new
        /// label only after a PropertyChanged for "Preview_Side2_Regmark6" is raised.
        /// </summary>
        public String Preview_Side2_Regmark6
        {
            get { return this._Preview_Side2_Regmark[5]; }
            set { }
        }
        /// <summary>
        /// X position of mark 6 (index 5). Like every getter here it does no bounds check: if the
        /// array has five or fewer elements, the binding read throws IndexOutOfRangeException.
        /// </summary>
        public double Preview_Side2_Regmark6_Left
        {
            get { return this._Preview_Side2_Regmark_Left[5]; }
            set { }
        }
        public double Preview_Side2_Regmark6_Top
        {
            get { return this._Preview_Side2_Regmark_Top[5]; }
            set { }
        }

        /// <summary>
        /// Mark 7 maps to index 6 of the label array; its Left and Top below use the same index.
        /// </summary>
        public String Preview_Side2_Regmark7
        {
            get { return this._Preview_Side2_Regmark[6]; }
            set { }
        }
        public double Preview_Side2_Regmark7_Left
        {
            get { return this._Preview_Side2_Regmark_Left[6]; }
            set { }
        }
        public double Preview_Side2_Regmark7_Top
        {
            get { return this._Preview_Side2_Regmark_Top[6]; }
            set { }
        }

        /// <summary>
        /// Mark 8 maps to index 7. Reading this property returns whatever string the array holds at
        /// that slot, including null, and WPF shows a null text as empty.
        /// </summary>
        public String Preview_Side2_Regmark8
        {
            get { return this._Preview_Side2_Regmark[7]; }
            set { }
        }
        public double Preview_Side2_Regmark8_Left
        {
            get { return this._Preview_Side2_Regmark_Left[7]; }
            set { }
        }
        public double Preview_Side2_Regmark8_Top
        {
            get { return this._Preview_Side2_Regmark_Top[7]; }
            set { }
        }

        /// <summary>
        /// Mark 9 maps to index 8 in all three registration-mark arrays.
        /// </summary>
        public String Preview_Side2_Regmark9
        {
            get { return this._Preview_Side2_Regmark[8]; }
            set { }
        }
        public double Preview_Side2_Regmark9_Left
        {
            get { return this._Preview_Side2_Regmark_Left[8]; }
            set { }
        }
        public double Preview_Side2_Regmark9_Top
        {
            get { return this._Preview_Side2_Regmark_Top[8]; }
            set { }
        }

        /// <summary>
        /// Mark 10 maps to index 9. Writing this property has no effect, because the setter body is
        /// empty and never touches _Preview_Side2_Regmark.
        /// </summary>
        public String Preview_Side2_Regmark10
        {
            get { return this._Preview_Side2_Regmark[9]; }
            set { }
        }
        public double Preview_Side2_Regmark10_Left
        {
            get { return this._Preview_Side2_Regmark_Left[9]; }
            set { }
        }
        public double Preview_Side2_Regmark10_Top
        {
            get { return this._Preview_Side2_Regmark_Top[9]; }
            set { }
        }

        /// <summary>
        /// Mark 11 maps to index 10. The same formula, index = mark number − 1, holds for every
        /// mark through 35.
        /// </summary>
        public String Preview_Side2_Regmark11
        {
            get { return this._Preview_Side2_Regmark[10]; }
            set { }
        }
        public double Preview_Side2_Regmark11_Left
        {
            get { return this._Preview_Side2_Regmark_Left[10]; }
            set { }
        }
        public double Preview_Side2_Regmark11_Top
        {
            get { return this._Preview_Side2_Regmark_Top[10]; }
            set { }
        }

        public String Preview_Side2_Regmark12
        {
            get { return this._Preview_Side2_Regmark[11]; }
            set { }
        }
        public double Preview_Side2_Regmark12_Left
        {
            get { return this._Preview_Side2_Regmark_Left[11]; }
            set { }
        }
        public double Preview_Side2_Regmark12_Top
        {
            get { return this._Preview_Side2_Regmark_Top[11]; }
            set { }
        }

        /// <summary>
        /// Mark 13 maps to index 12 of the label, left and top arrays.
        /// </summary>
        public String Preview_Side2_Regmark13
        {
            get { return this._Preview_Side2_Regmark[12]; }
            set { }
        }
        public double Preview_Side2_Regmark13_Left
        {
            get { return this._Preview_Side2_Regmark_Left[12]; }
            set { }
        }
        public double Preview_Side2_Regmark13_Top
        {
            get { return this._Preview_Side2_Regmark_Top[12]; }
            set { }
        }

        public String Preview_Side2_Regmark14
        {
            get { return this._Preview_Side2_Regmark[13]; }
            set { }
        }
        public double Preview_Side2_Regmark14_Left
        {
            get { return this._Preview_Side2_Regmark_Left[13]; }
            set { }
        }
        public double Preview_Side2_Regmark14_Top
        {
            get { return this._Preview_Side2_Regmark_Top[13]; }
            set { }
        }

        /// <summary>
        /// Mark 15 maps to index 14. For this getter to return normally, each of the three arrays
        /// must hold at least 15 elements.
        /// </summary>
        public String Preview_Side2_Regmark15
        {
            get { return this._Preview_Side2_Regmark[14]; }
            set { }
        }
        public double Preview_Side2_Regmark15_Left
        {
            get { return this._Preview_Side2_Regmark_Left[14]; }
            set { }
        }
        public double Preview_Side2_Regmark15_Top
        {
            get { return this._Preview_Side2_Regmark_Top[14]; }
            set { }
        }

        public String Preview_Side2_Regmark16
        {
            get { return this._Preview_Side2_Regmark[15]; }
            set { }
        }
        public double Preview_Side2_Regmark16_Left
        {
            get { return this._Preview_Side2_Regmark_Left[15]; }
            set { }
        }
        public double Preview_Side2_Regmark16_Top
        {
            get { return this._Preview_Side2_Regmark_Top[15]; }
            set { }
        }

        /// <summary>
        /// Mark 17 maps to index 16.
        /// </summary>
        public String Preview_Side2_Regmark17
        {
            get { return this._Preview_Side2_Regmark[16]; }
            set { }
        }
        public double Preview_Side2_Regmark17_Left
        {
            get { return this._Preview_Side2_Regmark_Left[16]; }
            set { }
        }
        public double Preview_Side2_Regmark17_Top
        {
            get { return this._Preview_Side2_Regmark_Top[16]; }
            set { }
        }

        public String Preview_Side2_Regmark18
        {
            get { return this._Preview_Side2_Regmark[17]; }
            set { }
        }
        public double Preview_Side2_Regmark18_Left
        {
            get { return this._Preview_Side2_Regmark_Left[17]; }
            set { }
        }
        public double Preview_Side2_Regmark18_Top
        {
            get { return this._Preview_Side2_Regmark_Top[17]; }
            set { }
        }

        public String Preview_Side2_Regmark19
        {
            get { return this._Preview_Side2_Regmark[18]; }
            set { }
        }
        public double Preview_Side2_Regmark19_Left
        {
            get { return this._Preview_Side2_Regmark_Left[18]; }
            set { }
        }
        public double Preview_Side2_Regmark19_Top
        {
            get { return this._Preview_Side2_Regmark_Top[18]; }
            set { }
        }

        /// <summary>
        /// Mark 20 maps to index 19: 20 − 1 = 19, the same offset used by every numbered property
        /// in this class.
        /// </summary>
        public String Preview_Side2_Regmark20
        {
            get { return this._Preview_Side2_Regmark[19]; }
            set { }
        }
        public double Preview_Side2_Regmark20_Left
        {
            get { return this._Preview_Side2_Regmark_Left[19]; }
            set { }
        }
        public double Preview_Side2_Regmark20_Top
        {
            get { return this._Preview_Side2_Regmark_Top[19]; }
            set { }
        }

        public String Preview_Side2_Regmark21
        {
            get { return this._Preview_Side2_Regmark[20]; }
            set { }
        }
        public double Preview_Side2_Regmark21_Left
        {
            get { return this._Preview_Side2_Regmark_Left[20]; }
            set { }
        }
        public double Preview_Side2_Regmark21_Top
        {
            get { return this._Preview_Side2_Regmark_Top[20]; }
            set { }
        }

        public String Preview_Side2_Regmark22
        {
            get { return this._Preview_Side2_Regmark[21]; }
            set { }
        }
        public double Preview_Side2_Regmark22_Left
        {
            get { return this._Preview_Side2_Regmark_Left[21]; }
            set { }
        }
        public double Preview_Side2_Regmark22_Top
        {
            get { return this._Preview_Side2_Regmark_Top[21]; }
            set { }
        }

        /// <summary>
        /// Mark 23 maps to index 22.
        /// </summary>
        public String Preview_Side2_Regmark23
        {
            get { return this._Preview_Side2_Regmark[22]; }
            set { }
        }
        public double Preview_Side2_Regmark23_Left
        {
            get { return this._Preview_Side2_Regmark_Left[22]; }
            set { }
        }
        public double Preview_Side2_Regmark23_Top
        {
            get { return this._Preview_Side2_Regmark_Top[22]; }
            set { }
        }

        public String Preview_Side2_Regmark24
        {
            get { return this._Preview_Side2_Regmark[23]; }
            set { }
        }
        public double Preview_Side2_Regmark24_Left
        {
            get { return this._Preview_Side2_Regmark_Left[23]; }
            set { }
        }
        public double Preview_Side2_Regmark24_Top
        {
            get { return this._Preview_Side2_Regmark_Top[23]; }
            set { }
        }

        public String Preview_Side2_Regmark25
        {
            get { return this._Preview_Side2_Regmark[24]; }
            set { }
        }
        public double Preview_Side2_Regmark25_Left
        {
            get { return this._Preview_Side2_Regmark_Left[24]; }
            set { }
        }
        public double Preview_Side2_Regmark25_Top
        {
            get { return this._Preview_Side2_Regmark_Top[24]; }
            set { }
        }

        /// <summary>
        /// Mark 26 maps to index 25.
        /// </summary>
        public String Preview_Side2_Regmark26
        {
            get { return this._Preview_Side2_Regmark[25]; }
            set { }
        }
        public double Preview_Side2_Regmark26_Left
        {
            get { return this._Preview_Side2_Regmark_Left[25]; }
            set { }
        }
        public double Preview_Side2_Regmark26_Top
        {
            get { return this._Preview_Side2_Regmark_Top[25]; }
            set { }
        }

        public String Preview_Side2_Regmark27
        {
            get { return this._Preview_Side2_Regmark[26]; }
            set { }
        }
        public double Preview_Side2_Regmark27_Left
        {
            get { return this._Preview_Side2_Regmark_Left[26]; }
            set { }
        }
        public double Preview_Side2_Regmark27_Top
        {
            get { return this._Preview_Side2_Regmark_Top[26]; }
            set { }
        }

        public String Preview_Side2_Regmark28
        {
            get { return this._Preview_Side2_Regmark[27]; }
            set { }
        }
        public double Preview_Side2_Regmark28_Left
        {
            get { return this._Preview_Side2_Regmark_Left[27]; }
            set { }
        }
        public double Preview_Side2_Regmark28_Top
        {
            get { return this._Preview_Side2_Regmark_Top[27]; }
            set { }
        }

        /// <summary>
        /// Mark 29 maps to index 28.
        /// </summary>
        public String Preview_Side2_Regmark29
        {
            get { return this._Preview_Side2_Regmark[28]; }
            set { }
        }
        public double Preview_Side2_Regmark29_Left
        {
            get { return this._Preview_Side2_Regmark_Left[28]; }
            set { }
        }
        public double Preview_Side2_Regmark29_Top
        {
            get { return this._Preview_Side2_Regmark_Top[28]; }
            set { }
        }

        public String Preview_Side2_Regmark30
        {
            get { return this._Preview_Side2_Regmark[29]; }
            set { }
        }
        public double Preview_Side2_Regmark30_Left
        {
            get { return this._Preview_Side2_Regmark_Left[29]; }
            set { }
        }
        public double Preview_Side2_Regmark30_Top
        {
            get { return this._Preview_Side2_Regmark_Top[29]; }
            set { }
        }

        public String Preview_Side2_Regmark31
        {
            get { return this._Preview_Side2_Regmark[30]; }
            set { }
        }
        public double Preview_Side2_Regmark31_Left
        {
            get { return this._Preview_Side2_Regmark_Left[30]; }
            set { }
        }
        public double Preview_Side2_Regmark31_Top
        {
            get { return this._Preview_Side2_Regmark_Top[30]; }
            set { }
        }

        /// <summary>
        /// Mark 32 maps to index 31.
        /// </summary>
        public String Preview_Side2_Regmark32
        {
            get { return this._Preview_Side2_Regmark[31]; }
            set { }
        }
        public double Preview_Side2_Regmark32_Left
        {
            get { return this._Preview_Side2_Regmark_Left[31]; }
            set { }
        }
        public double Preview_Side2_Regmark32_Top
        {
            get { return this._Preview_Side2_Regmark_Top[31]; }
            set { }
        }

        public String Preview_Side2_Regmark33
        {
            get { return this._Preview_Side2_Regmark[32]; }
            set { }
        }
        public double Preview_Side2_Regmark33_Left
        {
            get { return this._Preview_Side2_Regmark_Left[32]; }
            set { }
        }
        public double Preview_Side2_Regmark33_Top
        {
            get { return this._Preview_Side2_Regmark_Top[32]; }
            set { }
        }

        public String Preview_Side2_Regmark34
        {
            get { return this._Preview_Side2_Regmark[33]; }
            set { }
        }
        public double Preview_Side2_Regmark34_Left
        {
            get { return this._Preview_Side2_Regmark_Left[33]; }
            set { }
        }
        public double Preview_Side2_Regmark34_Top
        {
            get { return this._Preview_Side2_Regmark_Top[33]; }
            set { }
        }

        /// <summary>
        /// Mark 35 reads index 34, the highest registration-mark index used here. All three mark
        /// arrays therefore need at least 35 elements for every mark property to read without
        /// throwing.
        /// </summary>
        public String Preview_Side2_Regmark35
        {
            get { return this._Preview_Side2_Regmark[34]; }
            set { }
        }
        /// <summary>
        /// X position of the last mark, at index 34 of _Preview_Side2_Regmark_Left.
        /// </summary>
        public double Preview_Side2_Regmark35_Left
        {
            get { return this._Preview_Side2_Regmark_Left[34]; }
            set { }
        }
        public double Preview_Side2_Regmark35_Top
        {
            get { return this._Preview_Side2_Regmark_Top[34]; }
            set { }
        }

        /// <summary>
        /// Page 1 of the back side reads index 0 of _Preview_Side2_Page. Pages use their own label,
        /// left and top arrays, separate from the registration-mark arrays. The page count (25) and
        /// the mark count (35) therefore do not depend on each other.
        /// </summary>
        public String Preview_Side2_Page1
        {
            get { return this._Preview_Side2_Page[0]; }
            set { }
        }
        /// <summary>
        /// X position of page 1 in the preview, at index 0 of _Preview_Side2_Page_Left.
        /// </summary>
        public double Preview_Side2_Page1_Left
        {
            get { return this._Preview_Side2_Page_Left[0]; }
            set { }
        }
        /// <summary>
        /// Y position of page 1, at index 0 of _Preview_Side2_Page_Top.
        /// </summary>
        public double Preview_Side2_Page1_Top
        {
            get { return this._Preview_Side2_Page_Top[0]; }
            set { }
        }

        public String Preview_Side2_Page2
        {
            get { return this._Preview_Side2_Page[1]; }
            set { }
        }
        public double Preview_Side2_Page2_Left
        {
            get { return this._Preview_Side2_Page_Left[1]; }
            set { }
        }
        public double Preview_Side2_Page2_Top
        {
            get { return this._Preview_Side2_Page_Top[1]; }
            set { }
        }

        public String Preview_Side2_Page3
        {
            get { return this._Preview_Side2_Page[2]; }
            set { }
        }
        public double Preview_Side2_Page3_Left
        {
            get { return this._Preview_Side2_Page_Left[2]; }
            set { }
        }
        public double Preview_Side2_Page3_Top
        {
            get { return this._Preview_Side2_Page_Top[2]; }
            set { }
        }

        /// <summary>
        /// Page 4 reads index 3 of the page arrays.
        /// </summary>
        public String Preview_Side2_Page4
        {
            get { return this._Preview_Side2_Page[3]; }
            set { }
        }
        public double Preview_Side2_Page4_Left
        {
            get { return this._Preview_Side2_Page_Left[3]; }
            set { }
        }
        public double Preview_Side2_Page4_Top
        {
            get { return this._Preview_Side2_Page_Top[3]; }
            set { }
        }

        public String Preview_Side2_Page5
        {
            get { return this._Preview_Side2_Page[4]; }
            set { }
        }
        public double Preview_Side2_Page5_Left
        {
            get { return this._Preview_Side2_Page_Left[4]; }
            set { }
        }
        public double Preview_Side2_Page5_Top
        {
            get { return this._Preview_Side2_Page_Top[4]; }
            set { }
        }

        public String Preview_Side2_Page6
        {
            get { return this._Preview_Side2_Page[5]; }
            set { }
        }
        public double Preview_Side2_Page6_Left
        {
            get { return this._Preview_Side2_Page_Left[5]; }
            set { }
        }
        public double Preview_Side2_Page6_Top
        {
            get { return this._Preview_Side2_Page_Top[5]; }
            set { }
        }

        public String Preview_Side2_Page7
        {
            get { return this._Preview_Side2_Page[6]; }
            set { }
        }
        public double Preview_Side2_Page7_Left
        {
            get { return this._Preview_Side2_Page_Left[6]; }
            set { }
        }
        public double Preview_Side2_Page7_Top
        {
            get { return this._Preview_Side2_Page_Top[6]; }
            set { }
        }

        /// <summary>
        /// Page 8 reads index 7.
        /// </summary>
        public String Preview_Side2_Page8
        {
            get { return this._Preview_Side2_Page[7]; }
            set { }
        }
        public double Preview_Side2_Page8_Left
        {
            get { return this._Preview_Side2_Page_Left[7]; }
            set { }
        }
        public double Preview_Side2_Page8_Top
        {
            get { return this._Preview_Side2_Page_Top[7]; }
            set { }
        }

        public String Preview_Side2_Page9
        {
            get { return this._Preview_Side2_Page[8]; }
            set { }
        }
        public double Preview_Side2_Page9_Left
        {
            get { return this._Preview_Side2_Page_Left[8]; }
            set { }
        }
        public double Preview_Side2_Page9_Top
        {
            get { return this._Preview_Side2_Page_Top[8]; }
            set { }
        }

        public String Preview_Side2_Page10
        {
            get { return this._Preview_Side2_Page[9]; }
            set { }
        }
        public double Preview_Side2_Page10_Left
        {
            get { return this._Preview_Side2_Page_Left[9]; }
            set { }
        }
        public double Preview_Side2_Page10_Top
        {
            get { return this._Preview_Side2_Page_Top[9]; }
            set { }
        }

        public String Preview_Side2_Page11
        {
            get { return this._Preview_Side2_Page[10]; }
            set { }
        }
        public double Preview_Side2_Page11_Left
        {
            get { return this._Preview_Side2_Page_Left[10]; }
            set { }
        }
        public double Preview_Side2_Page11_Top
        {
            get { return this._Preview_Side2_Page_Top[10]; }
            set { }
        }

        /// <summary>
        /// Page 12 reads index 11.
        /// </summary>
        public String Preview_Side2_Page12
        {
            get { return this._Preview_Side2_Page[11]; }
            set { }
        }
        public double Preview_Side2_Page12_Left
        {
            get { return this._Preview_Side2_Page_Left[11]; }
            set { }
        }
        public double Preview_Side2_Page12_Top
        {
            get { return this._Preview_Side2_Page_Top[11]; }
            set { }
        }

        public String Preview_Side2_Page13
        {
            get { return this._Preview_Side2_Page[12]; }
            set { }
        }
        public double Preview_Side2_Page13_Left
        {
            get { return this._Preview_Side2_Page_Left[12]; }
            set { }
        }
        public double Preview_Side2_Page13_Top
        {
            get { return this._Preview_Side2_Page_Top[12]; }
            set { }
        }

        public String Preview_Side2_Page14
        {
            get { return this._Preview_Side2_Page[13]; }
            set { }
        }
        public double Preview_Side2_Page14_Left
        {
            get { return this._Preview_Side2_Page_Left[13]; }
            set { }
        }
        public double Preview_Side2_Page14_Top
        {
            get { return this._Preview_Side2_Page_Top[13]; }
            set { }
        }

        public String Preview_Side2_Page15
        {
            get { return this._Preview_Side2_Page[14]; }
            set { }
        }
        public double Preview_Side2_Page15_Left
        {
            get { return this._Preview_Side2_Page_Left[14]; }
            set { }
        }
        public double Preview_Side2_Page15_Top
        {
            get { return this._Preview_Side2_Page_Top[14]; }
            set { }
        }
        /// <summary>
        /// Page 16 reads index 15.
        /// </summary>
        public String Preview_Side2_Page16
        {
            get { return this._Preview_Side2_Page[15]; }
            set { }
        }
        public double Preview_Side2_Page16_Left
        {
            get { return this._Preview_Side2_Page_Left[15]; }
            set { }
        }
        public double Preview_Side2_Page16_Top
        {
            get { return this._Preview_Side2_Page_Top[15]; }
            set { }
        }
        public String Preview_Side2_Page17
        {
            get { return this._Preview_Side2_Page[16]; }
            set { }
        }
        public double Preview_Side2_Page17_Left
        {
            get { return this._Preview_Side2_Page_Left[16]; }
            set { }
        }
        public double Preview_Side2_Page17_Top
        {
            get { return this._Preview_Side2_Page_Top[16]; }
            set { }
        }
        public String Preview_Side2_Page18
        {
            get { return this._Preview_Side2_Page[17]; }
            set { }
        }
        public double Preview_Side2_Page18_Left
        {
            get { return this._Preview_Side2_Page_Left[17]; }
            set { }
        }
        public double Preview_Side2_Page18_Top
        {
            get { return this._Preview_Side2_Page_Top[17]; }
            set { }
        }
        public String Preview_Side2_Page19
        {
            get { return this._Preview_Side2_Page[18]; }
            set { }
        }
        public double Preview_Side2_Page19_Left
        {
            get { return this._Preview_Side2_Page_Left[18]; }
            set { }
        }
        public double Preview_Side2_Page19_Top
        {
            get { return this._Preview_Side2_Page_Top[18]; }
            set { }
        }
        /// <summary>
        /// Page 20 reads index 19.
        /// </summary>
        public String Preview_Side2_Page20
        {
            get { return this._Preview_Side2_Page[19]; }
            set { }
        }
        public double Preview_Side2_Page20_Left
        {
            get { return this._Preview_Side2_Page_Left[19]; }
            set { }
        }
        public double Preview_Side2_Page20_Top
        {
            get { return this._Preview_Side2_Page_Top[19]; }
            set { }
        }
        public String Preview_Side2_Page21
        {
            get { return this._Preview_Side2_Page[20]; }
            set { }
        }
        public double Preview_Side2_Page21_Left
        {
            get { return this._Preview_Side2_Page_Left[20]; }
            set { }
        }
        public double Preview_Side2_Page21_Top
        {
            get { return this._Preview_Side2_Page_Top[20]; }
            set { }
        }
        public String Preview_Side2_Page22
        {
            get { return this._Preview_Side2_Page[21]; }
            set { }
        }
        public double Preview_Side2_Page22_Left
        {
            get { return this._Preview_Side2_Page_Left[21]; }
            set { }
        }
        public double Preview_Side2_Page22_Top
        {
            get { return this._Preview_Side2_Page_Top[21]; }
            set { }
        }
        public String Preview_Side2_Page23
        {
            get { return this._Preview_Side2_Page[22]; }
            set { }
        }
        public double Preview_Side2_Page23_Left
        {
            get { return this._Preview_Side2_Page_Left[22]; }
            set { }
        }
        public double Preview_Side2_Page23_Top
        {
            get { return this._Preview_Side2_Page_Top[22]; }
            set { }
        }
        public String Preview_Side2_Page24
        {
            get { return this._Preview_Side2_Page[23]; }
            set { }
        }
        public double Preview_Side2_Page24_Left
        {
            get { return this._Preview_Side2_Page_Left[23]; }
            set { }
        }
        public double Preview_Side2_Page24_Top
        {
            get { return this._Preview_Side2_Page_Top[23]; }
            set { }
        }
        /// <summary>
        /// Page 25 reads index 24, the last page index used here, so each page array must hold at
        /// least 25 elements.
        /// </summary>
        public String Preview_Side2_Page25
        {
            get { return this._Preview_Side2_Page[24]; }
            set { }
        }
        public double Preview_Side2_Page25_Left
        {
            get { return this._Preview_Side2_Page_Left[24]; }
            set { }
        }
        /// <summary>
        /// Y position of page 25, at index 24 of _Preview_Side2_Page_Top.
        /// </summary>
        public double Preview_Side2_Page25_Top
        {
            get { return this._Preview_Side2_Page_Top[24]; }
            set { }
        }

        /// <summary>
        /// Page-number text for back-side slot 1, at index 0 of _Preview_Side2_Number. Number
        /// labels have only a text property here, with no Left or Top of their own.
        /// </summary>
        public String Preview_Side2_Number1
        {
            get { return this._Preview_Side2_Number[0]; }
            set { }
        }
        public String Preview_Side2_Number2
        {
            get { return this._Preview_Side2_Number[1]; }
            set { }
        }
        public String Preview_Side2_Number3
        {
            get { return this._Preview_Side2_Number[2]; }
            set { }
        }
        public String Preview_Side2_Number4
        {
            get { return this._Preview_Side2_Number[3]; }
            set { }
        }
        public String Preview_Side2_Number5
        {
            get { return this._Preview_Side2_Number[4]; }
            set { }
        }
        public String Preview_Side2_Number6
        {
            get { return this._Preview_Side2_Number[5]; }
            set { }
        }
        public String Preview_Side2_Number7
        {
            get { return this._Preview_Side2_Number[6]; }
            set { }
        }
        public String Preview_Side2_Number8
        {
            get { return this._Preview_Side2_Number[7]; }
            set { }
        }
        public String Preview_Side2_Number9
        {
            get { return this._Preview_Side2_Number[8]; }
            set { }
        }
        /// <summary>
        /// Number slot 10 reads index 9.
        /// </summary>
        public String Preview_Side2_Number10
        {
            get { return this._Preview_Side2_Number[9]; }
            set { }
        }
        public String Preview_Side2_Number11
        {
            get { return this._Preview_Side2_Number[10]; }
            set { }
        }
        public String Preview_Side2_Number12
        {
            get { return this._Preview_Side2_Number[11]; }
            set { }
        }
        public String Preview_Side2_Number13
        {
            get { return this._Preview_Side2_Number[12]; }
            set { }
        }
        public String Preview_Side2_Number14
        {
            get { return this._Preview_Side2_Number[13]; }
            set { }
        }
        public String Preview_Side2_Number15
        {
            get { return this._Preview_Side2_Number[14]; }
            set { }
        }
        public String Preview_Side2_Number16
        {
            get { return this._Preview_Side2_Number[15]; }
            set { }
        }
        public String Preview_Side2_Number17
        {
            get { return this._Preview_Side2_Number[16]; }
            set { }
        }
        public String Preview_Side2_Number18
        {
            get { return this._Preview_Side2_Number[17]; }
            set { }
        }
        public String Preview_Side2_Number19
        {
            get { return this._Preview_Side2_Number[18]; }
            set { }
        }

        /// <summary>
        /// Number slot 20 reads index 19.
        /// </summary>
        public String Preview_Side2_Number20
        {
            get { return this._Preview_Side2_Number[19]; }
            set { }
        }
        public String Preview_Side2_Number21
        {
            get { return this._Preview_Side2_Number[20]; }
            set { }
        }
        public String Preview_Side2_Number22
        {
            get { return this._Preview_Side2_Number[21]; }
            set { }
        }
        public String Preview_Side2_Number23
        {
            get { return this._Preview_Side2_Number[22]; }
            set { }
        }
        public String Preview_Side2_Number24
        {
            get { return this._Preview_Side2_Number[23]; }
            set { }
        }
        /// <summary>
        /// Number slot 25 reads index 24. This is the same count as the page properties, so slot N
        /// here and Page N read the same index in their own arrays.
        /// </summary>
        public String Preview_Side2_Number25
        {
            get { return this._Preview_Side2_Number[24]; }
            set { }
        }
        /// <summary>
        /// Colour-patch label for the back side. Unlike the marks and pages, it is a single field
        /// and not an array, so there is no index to go out of range.
        /// </summary>
        public String Preview_Side2_ColorPatch
        {
            get { return this._Preview_Side2_ColorPatch; }
            set { }
        }
        /// <summary>
        /// X position of the colour patch, read from a scalar field.
        /// </summary>
        public double Preview_Side2_ColorPatch_Left
        {
            get { return this._Preview_Side2_ColorPatch_Left; }
            set { }
        }
        /// <summary>
        /// Y position of the colour patch, read from a scalar field.
        /// </summary>
        public double Preview_Side2_ColorPatch_Top
        {
            get { return this._Preview_Side2_ColorPatch_Top; }
            set { }
        }
        /// <summary>
        /// Job-info text for the back side, read straight from its backing field.
        /// </summary>
        public String Preview_Side2_JobInfo
        {
            get { return this._Preview_Side2_JobInfo; }
            set { }
        }
        /// <summary>
        /// X position of the job-info text.
        /// </summary>
        public double Preview_Side2_JobInfo_Left
        {
            get { return this._Preview_Side2_JobInfo_Left; }
            set { }
        }
        /// <summary>
        /// Y position of the job-info text.
        /// </summary>
        public double Preview_Side2_JobInfo_Top
        {
            get { return this._Preview_Side2_JobInfo_Top; }
            set { }
        }

        /// <summary>
        /// 面付け情報(レジスマーク・カラーパッチ)
        /// </summary>
        public string ImpositionInfo
        {
            // Returns the _ImpositionInfo field unchanged. The setter below is empty, so the field
            // is changed only by direct assignment and never through this property.
            get
            {
                return _ImpositionInfo;
            }
            set
            { }
        }
        /// <summary>
        /// 面付け情報(レジスマーク・カラーパッチ)(文言)
        /// </summary>
        public string ImpositionInfoText
        {
            // Returns _ImpositionInfoText as stored, which is the wording that goes with
            // ImpositionInfo. Assigning to this property has no effect.
            get
            {
                return _ImpositionInfoText;
            }
            set
            { }
        }

        /// <summary>
        /// Brush for the imposition-info text, chosen by _bImpositionInfo. When the flag is true,
        /// index 0 is passed to CheckForeGroundColor; when it is false, index 2 is passed. Index 2
        /// differs from the 1 used by IsEnableForeground, so the two properties can produce
        /// different brushes for their "false" cases.
        /// </summary>
        public Brush IsImpositionInfo_Warning
        {
            get
            {
                int nIndex = 0;
                // Example: _bImpositionInfo == false gives nIndex = 2; true leaves it at 0.
                if (!_bImpositionInfo) nIndex = 2;

                // The brush is worked out on every read and nothing is cached here. A view
                // therefore picks up a change of _bImpositionInfo only after a change notice for
                // this property name is raised.
                return CheckForeGroundColor(nIndex);
            }
            set
            { }
        }

        /// <summary>
        /// Upper and lower blank-space text, kept in the store under the key "sBlankSpace_UpDown"
        /// and not under the property's own name. Any other code that reads or writes this value
        /// must use that key.
        /// </summary>
        public string BlankSpace_UpAndDownText
        {
            get { return Get<string>("sBlankSpace_UpDown"); }
            set
            {
                Set<string>("sBlankSpace_UpDown", value);
            }
        }
        /// <summary>
        /// Left and right blank-space text, stored under the key "sBlankSpace_RightLeft". The
        /// getter and setter share that key, so whatever is set is what is read back.
        /// </summary>
        public String BlankSpace_RightAndLeftText
        {
            get { return Get<string>("sBlankSpace_RightLeft"); }
            set
            {
                Set<string>("sBlankSpace_RightLeft", value);
            }
        }

        public String ImpValue_Unit
        {
            // Reads InternationalPreference.Current.CurrentUnit afresh on each get, so the unit
            // label follows the current preference. Nothing is copied into this model.
            get { return InternationalPreference.Current.CurrentUnit; }
            set
            {
            }
        }

        /// <summary>
        /// 空白ページの面付け場所指定画面(右)
        /// </summary>
        public bool AutoInsertWhitePaper
        {
            // Reads the flag from the keyed store, not from _impItem.bAutoInsertBlankPage. The two
            // hold the same value only because the setter writes both.
            get { return Get<bool>("AutoInsertWhitePaper"); }
            set
            {
                // The value goes into _impItem first, and the store is then filled from that
                // field. The job item and the dialog store therefore end up with the same flag.
                _impItem.bAutoInsertBlankPage = value;
                Set<bool>("AutoInsertWhitePaper", _impItem.bAutoInsertBlankPage);
                // The check reads the stored value back through the getter instead of using value,
                // so it must come after the Set call above. _IsAutoInsertBlankPagePosition ends up
                // equal to the flag: setting true makes it true, and setting false makes it false.
                if (!AutoInsertWhitePaper)
                {
                    _IsAutoInsertBlankPagePosition = false;
                }
                else
                {
                    _IsAutoInsertBlankPagePosition = true;
                }
                // These notices are needed because the field was written directly and not through
                // the IsAutoInsertBlankPagePosition setter. Without them, the position control's
                // enabled state and the colour from IsEnableForeground would stay out of date in
                // the view.
                OnPropertyChanged("IsAutoInsertBlankPagePosition");
                OnPropertyChanged("IsEnableForeground");

            }
        }
        /// <summary>
        /// 空白ページの面付け場所指定画面(右)
        /// </summary>
        public CommonInfoEnum.COMM_AUTOINSERT_POS AutoInsertWhitePaperPosition
        {
            // Reads the chosen insert position from the keyed store as the enum, not from the int
            // kept in _impItem.
            get { return Get<CommonInfoEnum.COMM_AUTOINSERT_POS>("AutoInsertWhitePaperPosition"); }
            set
            {
                // This writes the store before _impItem, the opposite order from
                // AutoInsertWhitePaper. Nothing here reads one from the other, so both still end
                // up holding the same choice.
                Set<CommonInfoEnum.COMM_AUTOINSERT_POS>("AutoInsertWhitePaperPosition", value);
                // The job item keeps the position as the enum member's underlying integer,
                // obtained by a plain cast. An int that matches no named member of
                // COMM_AUTOINSERT_POS would still cast and be stored.
                _impItem.nAutoInsertBlankPage = (int)value;
            }
        }

        public bool IsAutoInsertBlankPagePosition
        {
            // Backed by a plain field, not the keyed store. AutoInsertWhitePaper's setter also
            // writes this field, so setting the flag overwrites any value set here directly.
            get { return _IsAutoInsertBlankPagePosition; }
            set
            {
                // Setting this property changes only the field and never
                // _impItem.nAutoInsertBlankPage. It affects the view and nothing else.
                _IsAutoInsertBlankPagePosition = value;
                // The same two notices as in AutoInsertWhitePaper, because IsEnableForeground is
                // derived from this field and has no notice of its own.
                OnPropertyChanged("IsAutoInsertBlankPagePosition");
                OnPropertyChanged("IsEnableForeground");
            }
        }

        /// <summary>
        /// Foreground brush for the insert-position controls. It is derived from
        /// _IsAutoInsertBlankPagePosition on every read and is refreshed through the notices raised
        /// by the two setters above.
        /// </summary>
        public Brush IsEnableForeground
        {
            get
            {
                int nIndex = 0;
                // Example: setting AutoInsertWhitePaper to false makes the field false, so index 1
                // is passed to CheckForeGroundColor; when it is true, index 0 is passed.
                if (!_IsAutoInsertBlankPagePosition) nIndex = 1;

                return CheckForeGroundColor(nIndex);
            }
            set
            { }
        }

        /// <summary>
        /// 枠線(右)
        /// </summary>
        public bool PageFrame
        {
            // Whether page borders are printed, read back from the keyed store.
            get { return Get<bool>("PageFrame"); }
            set
            {
                // Same order as AutoInsertWhitePaper: the job item's bPrintBorder is written
                // first, then the store is filled from it. This keeps the printed setting and the
                // dialog state the same.
                _impItem.bPrintBorder = value;
                Set<bool>("PageFrame", _impItem.bPrintBorder);
            }
        }

        /// <summary>
        /// タイトル
        /// </summary>
        public string Template_Title
        {
            // Assignments are ignored, because the title is always worked out from
            // BindFoldPrintType when it is read.
            set
            { }
            get
            {
                // The binding type is kept as a string code in the store under
                // "BindFoldPrintType", so the cases below compare strings and not numbers.
                string strBindFoldPrintType = Get<string>("BindFoldPrintType");
                // This starts empty, so a null code, an empty code, or a code outside "0" to "7"
                // (for example "8") matches no case, and the title comes back as an empty string.
                string strValue = "";
                switch (strBindFoldPrintType)
                {
                    //0: 中綴じ(左とじ) 、1: 中綴じ(右とじ)、2: 無線綴じ背表紙(左とじ)、3: 無線綴じ背表紙(右とじ)、4: 繰り返しページ印刷、5: 特殊な折り方・情報なし、6: 複数の用紙サイズを利用した中綴じ、7: カット
                    case "0":
                        // Example: code "0" gives
                        // ApplicationStrings.impositon_Title_SaddleStitch_LeftBind, and code "1"
                        // gives the right-bind form just below.
                        strValue = ApplicationStrings.impositon_Title_SaddleStitch_LeftBind;
                        break;
                    case "1":
                        strValue = ApplicationStrings.impositon_Title_SaddleStitch_RightBind;
                        break;
                    case "2":
                        // Codes "2" and "3" use the SideStitch resource strings, left bind and
                        // right bind respectively.
                        strValue = ApplicationStrings.impositon_Title_SideStitch_LeftBind;
                        break;
                    case "3":
                        strValue = ApplicationStrings.impositon_Title_SideStitch_RightBind;
                        break;
                    case "4":
                        // Code "4" gives the repeat-print title.
                        strValue = ApplicationStrings.impositon_Title_RepeatPrint;
                        break;
                    case "5":
                        strValue = ApplicationStrings.impositon_Title_SpecialFold;
                        break;
                    case "6":
                        // Code "6" gives the impositon_Title_Multiple resource.
                        strValue = ApplicationStrings.impositon_Title_Multiple;
                        break;
                    case "7":
                        // Code "7" gives the CutStack title, the last code handled.
                        strValue = ApplicationStrings.impositon_Title_CutStack;
                        break;

                }
                // The title is looked up in ApplicationStrings on every read, so the text follows
                // the current resource strings. Because the getter raises no change notice, a view
                // shows a new title only after a notice for "Template_Title" is raised.
                return strValue;
            }
        }
    }
}
