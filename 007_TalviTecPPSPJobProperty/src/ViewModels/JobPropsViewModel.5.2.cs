using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.EmbededDB;
using TalviTec.PPSP.Framework.Job;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.UserControls;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.Portability;

namespace TalviTec.PPSP.JobProperty.ViewModels
{
    /// <summary>
    /// Class for Job Property dialog.
    /// </summary>
    public partial class JobPropsViewModel : PropsDialogViewModel<JobPropsBaseModel>
    {
        #region Output document items

        #region Mix Size

        /// <summary>
        /// Gets the mix size mixed page size position.
        /// </summary>
        /// <value>
        /// The mix size mixed page size position.
        /// </value>
        [DependentProperty("MixSizeFirstPageSize")]
        [DependentProperty("MixSizeFirstPageOrientation")]
        [DependentProperty("MixSizeMixedPageOrientation")]
        [DependentProperty("MixSizeRotation")]
        public string MixSizeMixedPageSizePosition
        {
            // The result is a single code picked from three inputs: first page size, first and
            // mixed page orientation and rotation. The code depends only on these three string
            // properties, and each is parsed again on every comparison. Each must hold a
            // non-negative integer. uint.Parse throws on null, on text that is not a number, and
            // on a negative value, so a bad value fails the whole getter rather than falling
            // through to "0".
            get
            {
                // Each size case below has the same shape. Rotations 0 and 2 give the same code
                // for orientation pair (1,1), and rotations 1 and 3 share another. For pair (1,2),
                // rotations 0 and 1 share a code and 2 and 3 share another. Pair (2,1) follows the
                // (1,1) split and pair (2,2) follows the (1,2) split. For example, size 2 with
                // orientations (1,1) gives "34" at rotation 0 or 2 and "28" at rotation 1 or 3.
                switch (uint.Parse(MixSizeFirstPageSize))
                {
                    // In the A4, 8 1/2 x 11 and 11 x 17 groups, the same slot differs by one from
                    // group to group. For example, rotation 0 with orientations (1,1) gives "34",
                    // "35" and "36". A new size in this family would need its own column of codes
                    // that keeps this spacing.
                    case 2: //second page is A4
                        {
                            // Only rotations 0 to 3 are handled. Any other rotation leaves this
                            // case through the break and ends in "0".
                            if (uint.Parse(MixSizeRotation) == 0)
                            {
                                // Only orientations 1 and 2 are handled for both pages. Any other
                                // value ends in "0".
                                if (uint.Parse(MixSizeFirstPageOrientation) == 1)
                                {
                                    if (uint.Parse(MixSizeMixedPageOrientation) == 1)
                                        return "34";
                                    else if (uint.Parse(MixSizeMixedPageOrientation) == 2)
                                        return "25";
                                }
                                else if (uint.Parse(MixSizeFirstPageOrientation) == 2)
                                {
                                    if (uint.Parse(MixSizeMixedPageOrientation) == 1)
                                        return "37";
                                    else if (uint.Parse(MixSizeMixedPageOrientation) == 2)
                                        return "40";
                                }
                            }
                            else if (uint.Parse(MixSizeRotation) == 1)
                            {
                                if (uint.Parse(MixSizeFirstPageOrientation) == 1)
                                {
                                    if (uint.Parse(MixSizeMixedPageOrientation) == 1)
                                        return "28";
                                    else if (uint.Parse(MixSizeMixedPageOrientation) == 2)
                                        return "25";
                                }
                                else if (uint.Parse(MixSizeFirstPageOrientation) == 2)
                                {
                                    if (uint.Parse(MixSizeMixedPageOrientation) == 1)
                                        return "43";
                                    else if (uint.Parse(MixSizeMixedPageOrientation) == 2)
                                        return "40";
                                }
                            }
                            else if (uint.Parse(MixSizeRotation) == 2)
                            {
                                if (uint.Parse(MixSizeFirstPageOrientation) == 1)
                                {
                                    if (uint.Parse(MixSizeMixedPageOrientation) == 1)
                                        return "34";
                                    else if (uint.Parse(MixSizeMixedPageOrientation) == 2)
                                        return "31";
                                }
                                else if (uint.Parse(MixSizeFirstPageOrientation) == 2)
                                {
                                    if (uint.Parse(MixSizeMixedPageOrientation) == 1)
                                        return "37";
                                    else if (uint.Parse(MixSizeMixedPageOrientation) == 2)
                                        return "46";
                                }
                            }
                            else if (uint.Parse(MixSizeRotation) == 3)
                            {
                                if (uint.Parse(MixSizeFirstPageOrientation) == 1)
                                {
                                    if (uint.Parse(MixSizeMixedPageOrientation) == 1)
                                        return "28";
                                    else if (uint.Parse(MixSizeMixedPageOrientation) == 2)
                                        return "31";
                                }
                                else if (uint.Parse(MixSizeFirstPageOrientation) == 2)
                                {
                                    if (uint.Parse(MixSizeMixedPageOrientation) == 1)
                                        return "43";
                                    else if (uint.Parse(MixSizeMixedPageOrientation) == 2)
                                        return "46";
                                }
                            }
                            // Reached only when rotation or an orientation is outside the handled
                            // values. The getter then returns "0".
                            break;
                        }
                    case 6: //second page is 81/2 x 11in
                        {
                            if (uint.Parse(MixSizeRotation) == 0)
                            {
                                if (uint.Parse(MixSizeFirstPageOrientation) == 1)
                                {
                                    if (uint.Parse(MixSizeMixedPageOrientation) == 1)
                                        return "35";
                                    else if (uint.Parse(MixSizeMixedPageOrientation) == 2)
                                        return "26";
                                }
                                else if (uint.Parse(MixSizeFirstPageOrientation) == 2)
                                {
                                    if (uint.Parse(MixSizeMixedPageOrientation) == 1)
                                        return "38";
                                    else if (uint.Parse(MixSizeMixedPageOrientation) == 2)
                                        return "41";
                                }
                            }
                            else if (uint.Parse(MixSizeRotation) == 1)
                            {
                                if (uint.Parse(MixSizeFirstPageOrientation) == 1)
                                {
                                    if (uint.Parse(MixSizeMixedPageOrientation) == 1)
                                        return "29";
                                    else if (uint.Parse(MixSizeMixedPageOrientation) == 2)
                                        return "26";
                                }
                                else if (uint.Parse(MixSizeFirstPageOrientation) == 2)
                                {
                                    if (uint.Parse(MixSizeMixedPageOrientation) == 1)
                                        return "44";
                                    else if (uint.Parse(MixSizeMixedPageOrientation) == 2)
                                        return "41";
                                }
                            }
                            else if (uint.Parse(MixSizeRotation) == 2)
                            {
                                if (uint.Parse(MixSizeFirstPageOrientation) == 1)
                                {
                                    if (uint.Parse(MixSizeMixedPageOrientation) == 1)
                                        return "35";
                                    else if (uint.Parse(MixSizeMixedPageOrientation) == 2)
                                        return "32";
                                }
                                else if (uint.Parse(MixSizeFirstPageOrientation) == 2)
                                {
                                    if (uint.Parse(MixSizeMixedPageOrientation) == 1)
                                        return "38";
                                    else if (uint.Parse(MixSizeMixedPageOrientation) == 2)
                                        return "47";
                                }
                            }
                            else if (uint.Parse(MixSizeRotation) == 3)
                            {
                                if (uint.Parse(MixSizeFirstPageOrientation) == 1)
                                {
                                    if (uint.Parse(MixSizeMixedPageOrientation) == 1)
                                        return "29";
                                    else if (uint.Parse(MixSizeMixedPageOrientation) == 2)
                                        return "32";
                                }
                                else if (uint.Parse(MixSizeFirstPageOrientation) == 2)
                                {
                                    if (uint.Parse(MixSizeMixedPageOrientation) == 1)
                                        return "44";
                                    else if (uint.Parse(MixSizeMixedPageOrientation) == 2)
                                        return "47";
                                }
                            }
                            break;
                        }
                    case 12: //second page is 11 x 17in
                        {
                            if (uint.Parse(MixSizeRotation) == 0)
                            {
                                if (uint.Parse(MixSizeFirstPageOrientation) == 1)
                                {
                                    if (uint.Parse(MixSizeMixedPageOrientation) == 1)
                                        return "36";
                                    else if (uint.Parse(MixSizeMixedPageOrientation) == 2)
                                        return "27";
                                }
                                else if (uint.Parse(MixSizeFirstPageOrientation) == 2)
                                {
                                    if (uint.Parse(MixSizeMixedPageOrientation) == 1)
                                        return "39";
                                    else if (uint.Parse(MixSizeMixedPageOrientation) == 2)
                                        return "42";
                                }
                            }
                            else if (uint.Parse(MixSizeRotation) == 1)
                            {
                                if (uint.Parse(MixSizeFirstPageOrientation) == 1)
                                {
                                    if (uint.Parse(MixSizeMixedPageOrientation) == 1)
                                        return "30";
                                    else if (uint.Parse(MixSizeMixedPageOrientation) == 2)
                                        return "27";
                                }
                                else if (uint.Parse(MixSizeFirstPageOrientation) == 2)
                                {
                                    if (uint.Parse(MixSizeMixedPageOrientation) == 1)
                                        return "45";
                                    else if (uint.Parse(MixSizeMixedPageOrientation) == 2)
                                        return "42";
                                }
                            }
                            else if (uint.Parse(MixSizeRotation) == 2)
                            {
                                if (uint.Parse(MixSizeFirstPageOrientation) == 1)
                                {
                                    if (uint.Parse(MixSizeMixedPageOrientation) == 1)
                                        return "36";
                                    else if (uint.Parse(MixSizeMixedPageOrientation) == 2)
                                        return "33";
                                }
                                else if (uint.Parse(MixSizeFirstPageOrientation) == 2)
                                {
                                    if (uint.Parse(MixSizeMixedPageOrientation) == 1)
                                        return "39";
                                    else if (uint.Parse(MixSizeMixedPageOrientation) == 2)
                                        return "48";
                                }
                            }
                            else if (uint.Parse(MixSizeRotation) == 3)
                            {
                                if (uint.Parse(MixSizeFirstPageOrientation) == 1)
                                {
                                    if (uint.Parse(MixSizeMixedPageOrientation) == 1)
                                        return "30";
                                    else if (uint.Parse(MixSizeMixedPageOrientation) == 2)
                                        return "33";
                                }
                                else if (uint.Parse(MixSizeFirstPageOrientation) == 2)
                                {
                                    if (uint.Parse(MixSizeMixedPageOrientation) == 1)
                                        return "45";
                                    else if (uint.Parse(MixSizeMixedPageOrientation) == 2)
                                        return "48";
                                }
                            }
                            break;
                        }
                    // In the A3, 11 x 14 and 12 x 18 groups, the same slot again differs by one
                    // from group to group. For example, rotation 0 with orientations (1,1) gives
                    // "4", "5" and "6". These codes range from 1 to 24, and the A4-family codes
                    // range from 25 to 48, so the two families never share a code.
                    case 1: //second page is A3
                        {
                            if (uint.Parse(MixSizeRotation) == 0)
                            {
                                if (uint.Parse(MixSizeFirstPageOrientation) == 1)
                                {
                                    if (uint.Parse(MixSizeMixedPageOrientation) == 1)
                                        return "4";
                                    else if (uint.Parse(MixSizeMixedPageOrientation) == 2)
                                        return "1";
                                }
                                else if (uint.Parse(MixSizeFirstPageOrientation) == 2)
                                {
                                    // Long-edge first pages in this family use 13 to 24, while
                                    // short-edge first pages use 1 to 12.
                                    if (uint.Parse(MixSizeMixedPageOrientation) == 1)
                                        return "13";
                                    else if (uint.Parse(MixSizeMixedPageOrientation) == 2)
                                        return "22";
                                }
                            }
                            else if (uint.Parse(MixSizeRotation) == 1)
                            {
                                if (uint.Parse(MixSizeFirstPageOrientation) == 1)
                                {
                                    if (uint.Parse(MixSizeMixedPageOrientation) == 1)
                                        return "10";
                                    else if (uint.Parse(MixSizeMixedPageOrientation) == 2)
                                        return "1";
                                }
                                else if (uint.Parse(MixSizeFirstPageOrientation) == 2)
                                {
                                    if (uint.Parse(MixSizeMixedPageOrientation) == 1)
                                        return "19";
                                    else if (uint.Parse(MixSizeMixedPageOrientation) == 2)
                                        return "22";
                                }
                            }
                            else if (uint.Parse(MixSizeRotation) == 2)
                            {
                                if (uint.Parse(MixSizeFirstPageOrientation) == 1)
                                {
                                    if (uint.Parse(MixSizeMixedPageOrientation) == 1)
                                        return "4";
                                    else if (uint.Parse(MixSizeMixedPageOrientation) == 2)
                                        return "7";
                                }
                                else if (uint.Parse(MixSizeFirstPageOrientation) == 2)
                                {
                                    if (uint.Parse(MixSizeMixedPageOrientation) == 1)
                                        return "13";
                                    else if (uint.Parse(MixSizeMixedPageOrientation) == 2)
                                        return "16";
                                }
                            }
                            else if (uint.Parse(MixSizeRotation) == 3)
                            {
                                if (uint.Parse(MixSizeFirstPageOrientation) == 1)
                                {
                                    if (uint.Parse(MixSizeMixedPageOrientation) == 1)
                                        return "10";
                                    else if (uint.Parse(MixSizeMixedPageOrientation) == 2)
                                        return "7";
                                }
                                else if (uint.Parse(MixSizeFirstPageOrientation) == 2)
                                {
                                    if (uint.Parse(MixSizeMixedPageOrientation) == 1)
                                        return "19";
                                    else if (uint.Parse(MixSizeMixedPageOrientation) == 2)
                                        return "16";
                                }
                            }
                            break;
                        }
                    case 5: //second page is 11 x 14in
                        {
                            if (uint.Parse(MixSizeRotation) == 0)
                            {
                                if (uint.Parse(MixSizeFirstPageOrientation) == 1)
                                {
                                    if (uint.Parse(MixSizeMixedPageOrientation) == 1)
                                        return "5";
                                    else if (uint.Parse(MixSizeMixedPageOrientation) == 2)
                                        return "2";
                                }
                                else if (uint.Parse(MixSizeFirstPageOrientation) == 2)
                                {
                                    if (uint.Parse(MixSizeMixedPageOrientation) == 1)
                                        return "14";
                                    else if (uint.Parse(MixSizeMixedPageOrientation) == 2)
                                        return "23";
                                }
                            }
                            else if (uint.Parse(MixSizeRotation) == 1)
                            {
                                if (uint.Parse(MixSizeFirstPageOrientation) == 1)
                                {
                                    if (uint.Parse(MixSizeMixedPageOrientation) == 1)
                                        return "11";
                                    else if (uint.Parse(MixSizeMixedPageOrientation) == 2)
                                        return "2";
                                }
                                else if (uint.Parse(MixSizeFirstPageOrientation) == 2)
                                {
                                    if (uint.Parse(MixSizeMixedPageOrientation) == 1)
                                        return "20";
                                    else if (uint.Parse(MixSizeMixedPageOrientation) == 2)
                                        return "23";
                                }
                            }
                            else if (uint.Parse(MixSizeRotation) == 2)
                            {
                                if (uint.Parse(MixSizeFirstPageOrientation) == 1)
                                {
                                    if (uint.Parse(MixSizeMixedPageOrientation) == 1)
                                        return "5";
                                    else if (uint.Parse(MixSizeMixedPageOrientation) == 2)
                                        return "8";
                                }
                                else if (uint.Parse(MixSizeFirstPageOrientation) == 2)
                                {
                                    if (uint.Parse(MixSizeMixedPageOrientation) == 1)
                                        return "14";
                                    else if (uint.Parse(MixSizeMixedPageOrientation) == 2)
                                        return "17";
                                }
                            }
                            else if (uint.Parse(MixSizeRotation) == 3)
                            {
                                if (uint.Parse(MixSizeFirstPageOrientation) == 1)
                                {
                                    if (uint.Parse(MixSizeMixedPageOrientation) == 1)
                                        return "11";
                                    else if (uint.Parse(MixSizeMixedPageOrientation) == 2)
                                        return "8";
                                }
                                else if (uint.Parse(MixSizeFirstPageOrientation) == 2)
                                {
                                    if (uint.Parse(MixSizeMixedPageOrientation) == 1)
                                        return "20";
                                    else if (uint.Parse(MixSizeMixedPageOrientation) == 2)
                                        return "17";
                                }
                            }
                            break;
                        }
                    case 16: //second page is 12 x 18in
                        {
                            if (uint.Parse(MixSizeRotation) == 0)
                            {
                                if (uint.Parse(MixSizeFirstPageOrientation) == 1)
                                {
                                    if (uint.Parse(MixSizeMixedPageOrientation) == 1)
                                        return "6";
                                    else if (uint.Parse(MixSizeMixedPageOrientation) == 2)
                                        return "3";
                                }
                                else if (uint.Parse(MixSizeFirstPageOrientation) == 2)
                                {
                                    if (uint.Parse(MixSizeMixedPageOrientation) == 1)
                                        return "15";
                                    else if (uint.Parse(MixSizeMixedPageOrientation) == 2)
                                        return "24";
                                }
                            }
                            else if (uint.Parse(MixSizeRotation) == 1)
                            {
                                if (uint.Parse(MixSizeFirstPageOrientation) == 1)
                                {
                                    if (uint.Parse(MixSizeMixedPageOrientation) == 1)
                                        return "12";
                                    else if (uint.Parse(MixSizeMixedPageOrientation) == 2)
                                        return "3";
                                }
                                else if (uint.Parse(MixSizeFirstPageOrientation) == 2)
                                {
                                    if (uint.Parse(MixSizeMixedPageOrientation) == 1)
                                        return "21";
                                    else if (uint.Parse(MixSizeMixedPageOrientation) == 2)
                                        return "24";
                                }
                            }
                            else if (uint.Parse(MixSizeRotation) == 2)
                            {
                                if (uint.Parse(MixSizeFirstPageOrientation) == 1)
                                {
                                    if (uint.Parse(MixSizeMixedPageOrientation) == 1)
                                        return "6";
                                    else if (uint.Parse(MixSizeMixedPageOrientation) == 2)
                                        return "9";
                                }
                                else if (uint.Parse(MixSizeFirstPageOrientation) == 2)
                                {
                                    if (uint.Parse(MixSizeMixedPageOrientation) == 1)
                                        return "15";
                                    else if (uint.Parse(MixSizeMixedPageOrientation) == 2)
                                        return "18";
                                }
                            }
                            else if (uint.Parse(MixSizeRotation) == 3)
                            {
                                if (uint.Parse(MixSizeFirstPageOrientation) == 1)
                                {
                                    if (uint.Parse(MixSizeMixedPageOrientation) == 1)
                                        return "12";
                                    else if (uint.Parse(MixSizeMixedPageOrientation) == 2)
                                        return "9";
                                }
                                else if (uint.Parse(MixSizeFirstPageOrientation) == 2)
                                {
                                    if (uint.Parse(MixSizeMixedPageOrientation) == 1)
                                        return "21";
                                    else if (uint.Parse(MixSizeMixedPageOrientation) == 2)
                                        return "18";
                                }
                            }
                            break;
                        }
                }
                // "0" is the fallback for a first page size with no case and for any unmatched
                // rotation or orientation. Callers should treat it as "no position".
                return "0";
            }
        }

        /// <summary>
        /// Gets the mix size mixed page position.
        /// </summary>
        /// <value>
        /// The mix size mixed page position.
        /// </value>
        [DependentProperty("MixSizeFirstPageSize")]
        [DependentProperty("MixSizeFirstPageOrientation")]
        [DependentProperty("Fold")]
        public string MixSizeMixedPagePosition
        {
            // Unlike the property above, this position ignores rotation and the mixed page
            // orientation. It depends on the size family, the first page orientation and, for the
            // A4 family only, on Fold. It returns "0" for any size or orientation outside the
            // handled cases.
            get
            {
                switch (uint.Parse(MixSizeFirstPageSize))
                {
                    case 2: //second page is A4
                    case 6: //second page is 81/2 x 11in
                    case 12: //second page is 11 x 17in
                        {
                            // Fold is parsed only in this branch. A non-numeric Fold throws here
                            // but not for the A3 family. Every Fold value other than 12 takes the
                            // second result.
                            if (uint.Parse(MixSizeFirstPageOrientation) == 1) //first page is short edge
                            {
                                // For example, size 6 with orientation 1 gives "6" when Fold is
                                // "12" and "4" otherwise.
                                if (uint.Parse(Fold) == 12) //RD
                                    return "6"; //Right
                                return "4"; //Left
                            }
                            if (uint.Parse(MixSizeFirstPageOrientation) == 2) //first page is long edge
                            {
                                if (uint.Parse(Fold) == 12) //RD
                                    return "5"; //UP
                                return "3"; //DOWN
                            }
                            break;
                        }
                    // In this family the result depends only on orientation: 1 gives "2" and 2
                    // gives "1", whatever the Fold value.
                    case 1: //second page is A3
                    case 5: //second page is 11 x 14in
                    case 16: //second page is 12 x 18in
                        {
                            if (uint.Parse(MixSizeFirstPageOrientation) == 1) //first page is short edge
                                return "2";  //Right
                            if (uint.Parse(MixSizeFirstPageOrientation) == 2) //first page is long edge
                                return "1"; //Left
                            break;
                        }
                }
                // Fallback for a size outside both families, or an orientation other than 1 or 2.
                return "0";
            }
        }

        #endregion

        #region Recovery

        /// <summary>
        /// Gets or sets a value indicating whether [recovery separator].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [recovery separator]; otherwise, <c>false</c>.
        /// </value>
        public bool RecoverySeparator
        {
            get { return Model.RecoverySeparator; }
            set { Model.RecoverySeparator = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [job mark on recovery separator].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [job mark on recovery separator]; otherwise, <c>false</c>.
        /// </value>
        public bool JobMarkOnRecoverySeparator
        {
            get { return Model.JobMarkOnRecoverySeparator; }
            set { Model.JobMarkOnRecoverySeparator = value; }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is job mark on recovery separator enabled.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is job mark on recovery separator enabled; otherwise, <c>false</c>.
        /// </value>
        [DependentProperty("RecoverySeparator")]
        [DependentProperty("IsRecoverySeparatorUnitEnabled")]
        public bool IsJobMarkOnRecoverySeparatorEnabled
        {
            // When the recovery separator unit is disabled, this is false even if the model has
            // the separator switched on. The job mark option is therefore never offered without
            // the unit.
            get
            {
                if (IsRecoverySeparatorUnitEnabled)
                {
                    return Model.RecoverySeparator;
                }

                return false;
            }
        }

        #endregion

        #region Job Mark

        /// <summary>
        /// Gets or sets a value indicating whether [job mark].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [job mark]; otherwise, <c>false</c>.
        /// </value>
        public bool JobMark
        {
            get { return Model.JobMark; }
            set { Model.JobMark = value; }
        }

        /// <summary>
        /// Gets or sets the job mark num of sheets.
        /// </summary>
        /// <value>
        /// The job mark num of sheets.
        /// </value>
        public int JobMarkNumOfSheets
        {
            get { return Model.JobMarkNumOfSheets; }
            set { Model.JobMarkNumOfSheets = value; }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is job mark num of sheets enabled.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is job mark num of sheets enabled; otherwise, <c>false</c>.
        /// </value>
        [DependentProperty("JobMark")]
        [DependentProperty("IsJobMarkUnitEnabled")]
        public bool IsJobMarkNumOfSheetsEnabled
        {
            // The sheet count can be edited only when the job mark unit is enabled and the job
            // mark is on. A disabled unit always wins.
            get
            {
                if (IsJobMarkUnitEnabled)
                {
                    return Model.JobMark;
                }

                return false;
            }
        }

        #endregion

        #region Copy Mark

        /// <summary>
        /// Gets or sets the copy mark.
        /// </summary>
        /// <value>
        /// The copy mark.
        /// </value>
        public int CopyMark
        {
            get { return Model.CopyMark; }
            set { Model.CopyMark = value; }
        }

        /// <summary>
        /// Gets or sets the copy mark num.
        /// </summary>
        /// <value>
        /// The copy mark num.
        /// </value>
        public int CopyMarkNum
        {
            get { return Model.CopyMarkNum; }
            set { Model.CopyMarkNum = value; }
        }

        /// <summary>
        /// Gets or sets the copy mark switch.
        /// </summary>
        /// <value>
        /// The copy mark switch.
        /// </value>
        public int CopyMarkSwitch
        {
            get { return Model.CopyMarkSwitch; }
            set { Model.CopyMarkSwitch = value; }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is copy mark num enabled.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is copy mark num enabled; otherwise, <c>false</c>.
        /// </value>
        [DependentProperty("IsCopyMarkUnitEnabled")]
        [DependentProperty("CopyMark")]
        public bool IsCopyMarkNumEnabled
        {
            // Only CopyMark value 1 makes the number editable. Any other value, including 0 or an
            // out-of-range value, keeps it disabled.
            get
            {
                if (IsCopyMarkUnitEnabled)
                {
                    return Model.CopyMark == 1; // CopyMark,1--N/W
                }

                return false;
            }
        }
        #endregion

        #region Offset Mark

        /// <summary>
        /// Gets or sets a value indicating whether [offset mark].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [offset mark]; otherwise, <c>false</c>.
        /// </value>
        public bool OffsetMark
        {
            get { return Model.OffsetMark; }
            set { Model.OffsetMark = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [filter control].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [filter control]; otherwise, <c>false</c>.
        /// </value>
        public bool OffsetMarkByFilterControl
        {
            get { return Model.OffsetMarkByFilterControl; }
            set { Model.OffsetMarkByFilterControl = value; }
        }

        #endregion

        #region staple
        /// <summary>
        /// Gets or sets the current staple mode select on finisher.
        /// </summary>
        /// <value>
        /// The staple mode.
        /// </value>
        public string StapleMode
        {
            get { return Model.StapleMode; }
            set { Model.StapleMode = value; }
        }

        /// <summary>
        /// Gets the staple collection.
        /// </summary>
        /// <value>
        /// The staple collection.
        /// </value>
        public StapleCollection StapleCollection
        {
            get { return _stapleCollection; }
        }

        /// <summary>
        /// Gets or sets the preset staple mode.
        /// </summary>
        /// <value>
        /// The preset staple mode.
        /// </value>
        [DependentProperty("StapleMode")]
        public string PresetStapleMode
        {
            get { return Model.PresetStapleMode; }
            set { Model.PresetStapleMode = value; }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is staple none visible.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is staple none visible; otherwise, <c>false</c>.
        /// </value>
        public bool IsStapleNoneVisible
        {
            // These three staple visibility flags are arranged so that exactly one is true for any
            // finisher state. None shows when no D, new D or CH finisher is on. The D and booklet
            // variants split the finisher case on IsBookletOn. Only the first entry of
            // DeviceInfo.Items is consulted.
            get
            {
                return !DeviceInfo.Items[0].PaperDestinations.IsDFinisherOn
                       && !DeviceInfo.Items[0].PaperDestinations.IsNewDFinisherOn
                       && !DeviceInfo.Items[0].PaperDestinations.IsCHFinisherOn;
            }
        }

        /// <summary>
        /// Gets the staple option visibility control according to the DFin's present or not.
        /// </summary>
        public bool IsStapleDFinVisible
        {
            get
            {
                // A booklet unit moves the choice to the booklet variant, so this and
                // IsStapleBookletVisible are never both true.
                return (DeviceInfo.Items[0].PaperDestinations.IsDFinisherOn
                        || DeviceInfo.Items[0].PaperDestinations.IsNewDFinisherOn
                        || DeviceInfo.Items[0].PaperDestinations.IsCHFinisherOn)
                         && (!DeviceInfo.Items[0].PaperDestinations.IsBookletOn);
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is staple booklet visible.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is staple booklet visible; otherwise, <c>false</c>.
        /// </value>
        public bool IsStapleBookletVisible
        {
            get
            {
                return (DeviceInfo.Items[0].PaperDestinations.IsDFinisherOn 
                        || DeviceInfo.Items[0].PaperDestinations.IsNewDFinisherOn
                        || DeviceInfo.Items[0].PaperDestinations.IsCHFinisherOn)
                         && DeviceInfo.Items[0].PaperDestinations.IsBookletOn;
            }
        }
        #endregion

        #region punch
        /// <summary>
        /// Gets or sets the UI value of punch.
        /// </summary>
        /// <value>
        /// The punch value.
        /// </value>
        public string PunchUI
        {
            get { return Model.PunchUI; }
            set { Model.PunchUI = value; }
        }

        /// <summary>
        /// Gets or sets the preset punch UI.
        /// </summary>
        /// <value>
        /// The preset punch UI.
        /// </value>
        [DependentProperty("PunchUI")]
        public string PresetPunchUI
        {
            get { return Model.PresetPunchUI; }
            set { Model.PresetPunchUI = value; }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is punch2 hole visible.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is punch2 hole visible; otherwise, <c>false</c>.
        /// </value>
        public bool IsPunch2HoleVisible
        {
            get
            {
                // The punch choices follow a priority order: two-hole before three-hole, and
                // three-hole before four-hole. Exactly one of the four punch visibility flags is
                // true. A device offering several punch types shows only the highest-priority one.
                return DeviceInfo.Items[0].PaperDestinations.IsDoublePunchAvailable;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is punch3 hole visible.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is punch3 hole visible; otherwise, <c>false</c>.
        /// </value>
        public bool IsPunch3HoleVisible
        {
            get
            {
                // This is hidden whenever two-hole punch is available, even if three-hole is also
                // available.
                return (!DeviceInfo.Items[0].PaperDestinations.IsDoublePunchAvailable
                        && DeviceInfo.Items[0].PaperDestinations.IsTriplePunchAvailable);
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is punch4 hole visible.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is punch4 hole visible; otherwise, <c>false</c>.
        /// </value>
        public bool IsPunch4HoleVisible
        {
            get
            {
                // This shows only when neither two-hole nor three-hole punch is available.
                return (!DeviceInfo.Items[0].PaperDestinations.IsDoublePunchAvailable
                        && !DeviceInfo.Items[0].PaperDestinations.IsTriplePunchAvailable
                        && DeviceInfo.Items[0].PaperDestinations.IsQuadPunchAvailable);
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is punch none visible.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is punch none visible; otherwise, <c>false</c>.
        /// </value>
        public bool IsPunchNoneVisible
        {
            get
            {
                // This shows exactly when none of the three punch types is available, which is the
                // complement of the three flags above.
                return (!DeviceInfo.Items[0].PaperDestinations.IsDoublePunchAvailable
                        && !DeviceInfo.Items[0].PaperDestinations.IsTriplePunchAvailable
                        && !DeviceInfo.Items[0].PaperDestinations.IsQuadPunchAvailable);
            }
        }

        /// <summary>
        /// Gets the punch collection.
        /// </summary>
        /// <value>
        /// The punch collection.
        /// </value>
        public PunchCollection PunchCollection
        {
            get { return _punchCollection; }
        }

        /// <summary>
        /// Gets the punch is Z fold right down.
        /// </summary>
        /// <value>
        /// The punch is any zigzag right down.
        /// </value>
        [DependentProperty("Fold")]
        [DependentProperty("PunchUI")]
        public string Punch_IsZFoldRightDown
        {
            // Returns the punch value joined with a 0 or 1 flag, for example "PunchUI value_1"
            // when Fold is 7, or "_0" appended otherwise. int.Parse throws if Fold is null or not
            // a number. Negative numbers parse and give flag 0.
            get 
            {
                int value = 0;
                int fold = int.Parse(Fold);
                if (fold == 7)
                {
                    value = 1;
                }
                else
                {
                    value = 0;
                }
                return PunchUI + "_" + value.ToString(); 
            }
        }
        
        /// <summary>
        /// Gets the punch is Z fold left up.
        /// </summary>
        /// <value>
        /// The punch is any zigzag left up.
        /// </value>
        [DependentProperty("PunchUI")]
        [DependentProperty("Fold")]
        public string Punch_IsZFoldLeftUp
        {
            get
            {
                // The flag is 1 for Fold 8 or 12. Fold 7 belongs to the right-down variant, so no
                // Fold value sets both punch flags.
                int value = 0;
                int fold = int.Parse(Fold);
                if (fold == 8 || fold == 12)
                {
                    value = 1;
                }
                else
                {
                    value = 0;
                }
                return PunchUI + "_" + value.ToString();
            }
        }
        #endregion

        #region staple

        /// <summary>
        /// Gets the staple is Z fold right down.
        /// </summary>
        /// <value>
        /// The staple is any zigzag right down.
        /// </value>
        [DependentProperty("Fold")]
        [DependentProperty("StapleMode")]
        public string Staple_IsZFoldRightDown
        {
            // Same pattern as the punch variant but keyed on StapleMode. Fold 7 gives the suffix
            // "_1" and every other value gives "_0".
            get
            {
                int value = 0;
                int fold = int.Parse(Fold);
                if (fold == 7)
                {
                    value = 1;
                }
                else
                {
                    value = 0;
                }
                return StapleMode + "_" + value.ToString();
            }
        }

        /// <summary>
        /// Gets the staple is Z fold left up.
        /// </summary>
        /// <value>
        /// The staple is any zigzag left up.
        /// </value>
        [DependentProperty("Fold")]
        [DependentProperty("StapleMode")]
        public string Staple_IsZFoldLeftUp
        {
            get
            {
                // Fold 8 or 12 gives "_1". Together with the right-down variant, this splits the Z
                // fold values used in Staple_IsZFold.
                int value = 0;
                int fold = int.Parse(Fold);
                if (fold == 8 || fold == 12)
                {
                    value = 1;
                }
                else
                {
                    value = 0;
                }
                return StapleMode + "_" + value.ToString();
            }
        }

        /// <summary>
        /// Gets the staple is Z fold.
        /// </summary>
        /// <value>
        /// The staple is any zigzag.
        /// </value>
        [DependentProperty("StapleMode")]
        [DependentProperty("Fold")]
        public string Staple_IsZFold
        {
            get
            {
                // The flag is 1 for any of the Fold values 7, 8 or 12, which is the union of the
                // right-down and left-up sets. For example, StapleMode "X" with Fold "8" yields
                // "X_1".
                int value = 0;
                int fold = int.Parse(Fold);
                if (fold == 7 || fold == 8 || fold == 12)
                {
                    value = 1;
                }
                else
                {
                    value = 0;
                }
                return StapleMode + "_" + value.ToString();
            }
        }
        #endregion
        #endregion
        #region fold

        /// <summary>
        /// Gets the fold value.
        /// </summary>
        /// <value>
        /// The fold value.
        /// </value>
        public string Fold
        {
            get { return Model.Fold; }
            set { Model.Fold = value; }
        }

        /// <summary>
        /// Gets the preset fold.
        /// </summary>
        /// <value>
        /// The preset fold.
        /// </value>
        [DependentProperty("Fold")]
        public string PresetFold
        {
            // Listed as dependent on Fold, so the preset is re-read whenever Fold changes. The
            // same pairing is used for the staple, punch and fold-sheet presets.
            get { return Model.PresetFold; }
            set { Model.PresetFold = value; }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is fold none visible.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is fold none visible; otherwise, <c>false</c>.
        /// </value>
        public bool IsFoldNoneVisible
        {
            get
            {
                // The four fold visibility flags cover the four combinations of booklet and folder
                // units, so exactly one is true. Only the first device entry is checked.
                return (!DeviceInfo.Items[0].PaperDestinations.IsBookletOn
                        && !DeviceInfo.Items[0].PaperDestinations.IsFolderOn);
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is fold booklet visible.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is fold booklet visible; otherwise, <c>false</c>.
        /// </value>
        public bool IsFoldBookletVisible
        {
            get
            {
                return (DeviceInfo.Items[0].PaperDestinations.IsBookletOn 
                        && !DeviceInfo.Items[0].PaperDestinations.IsFolderOn);
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is fold folder visible.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is fold folder visible; otherwise, <c>false</c>.
        /// </value>
        public bool IsFoldFolderVisible
        {
            get
            {
                return (!DeviceInfo.Items[0].PaperDestinations.IsBookletOn
                        && DeviceInfo.Items[0].PaperDestinations.IsFolderOn);
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is fold all visible.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is fold all visible; otherwise, <c>false</c>.
        /// </value>
        public bool IsFoldAllVisible
        {
            get
            {
                // This is true only when both the booklet and the folder units are on. In that
                // case none, booklet-only and folder-only are all hidden.
                return (DeviceInfo.Items[0].PaperDestinations.IsBookletOn
                        && DeviceInfo.Items[0].PaperDestinations.IsFolderOn);
            }
        }

        /// <summary>
        /// Gets the fold collection.
        /// </summary>
        /// <value>
        /// The fold collection.
        /// </value>
        public FoldCollection FoldCollection
        {
            get { return _foldCollection; }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is fold enable.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is fold enable; otherwise, <c>false</c>.
        /// </value>
        [DependentProperty("Fold")]
        [DependentProperty("IsFoldUnitEnabled")]
        public bool IsFoldEnable
        {
            // Fold editing is allowed only with the fold unit enabled and Fold set to 1, 2 or 11.
            // Every other Fold value, including ones used for Z fold elsewhere, returns false.
            // Fold is parsed only when the unit is enabled, so a non-numeric Fold throws only in
            // that case.
            get
            {
                if (IsFoldUnitEnabled)
                {
                    int value = int.Parse(Fold);
                    if (value == 1 || value == 2 || value == 11) // C4 / A4-W / 8K	
                    {
                        return true;
                    }
                }

                return false;
            }
        }

        /// <summary>
        /// Gets or sets the number of fold sheets.
        /// </summary>
        /// <value>
        /// The number of fold sheets.
        /// </value>
        public int NumberOfFoldSheets
        {
            get { return Model.NumberOfFoldSheets; }
            set { Model.NumberOfFoldSheets = value; }
        }

        /// <summary>
        /// Gets or sets the preset number of fold sheets.
        /// </summary>
        /// <value>
        /// The preset number of fold sheets.
        /// </value>
        [DependentProperty("NumberOfFoldSheets")]
        public int PresetNumberOfFoldSheets
        {
            // Listed as dependent on NumberOfFoldSheets, so the preset count is re-read when the
            // current count changes. Setting it writes straight to the model.
            get { return Model.PresetNumberOfFoldSheets; }
            set { Model.PresetNumberOfFoldSheets = value; }
        }
        #endregion
    }
}
