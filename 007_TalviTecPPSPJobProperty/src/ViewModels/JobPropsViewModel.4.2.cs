/*
 * Extends the job property view model with properties for a preset output tray, DFA settings and
 * mixed-size printing. Each property either reads and writes through Model or derives its value
 * from other properties. The setters only forward to Model, so the only value this part keeps
 * itself is the lazily built DFA choice list. Enablement and visibility values combine other
 * properties with device and system configuration. The mixed-size getters parse the numeric
 * strings held in the page size, orientation, rotation, StapleMode and Fold properties and map
 * each combination to a string code. They fall back to "0", or to an unknown text for the mixed
 * page size.
 */
using System.Windows;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Job;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Setting;
using TalviTec.PPSP.Foundation.Resources.Messages.JobProperty;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.Portability;
using TalviTec.PPSP.Framework.ViewModels;

namespace TalviTec.PPSP.JobProperty.ViewModels
{
    /// <summary>
    /// JobPropertyViewModel
    /// </summary>
    public partial class JobPropsViewModel : PropsDialogViewModel<JobPropsBaseModel>
    {
        #region Property

        /// <summary>
        /// Preset Output Tray
        /// </summary>
        [DependentProperty("OutputTray")]
        public int PresetOutputTray
        {
            // Passes straight through to Model. The attribute names OutputTray, the property that
            // IsDfaSettingEnabled tests.
            get { return Model.PresetOutputTray; }
            set { Model.PresetOutputTray = value; }
        }

        /// <summary>
        /// Dfa setting
        /// </summary>
        public string DfaSetting
        {
            // Passes through to Model.DfaSetting with no validation. PresetDfaSetting names this
            // property in its DependentProperty attribute.
            get { return Model.DfaSetting; }
            set { Model.DfaSetting = value; }
        }

        /// <summary>
        /// Preset Dfa setting
        /// </summary>
        [DependentProperty("DfaSetting")]
        public string PresetDfaSetting
        {
            // Reads and writes Model.PresetDfaSetting directly. The value is not checked here
            // against the names in DfaSettingsCollection.
            get { return this.Model.PresetDfaSetting; }
            set { this.Model.PresetDfaSetting = value; }

        }

        /// <summary>
        /// Gets a value indicating whether this instance is Dfa setting enabled.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is Dfa setting enabled; otherwise, <c>false</c>.
        /// </value>
        [DependentProperty("IsOutputLocationUnitEnabled")]
        [DependentProperty("OutputTray")]
        public bool IsDfaSettingEnabled
        {
            get
            {
                // The unit flag is checked first, so a disabled output location unit gives false
                // whatever tray is selected.
                if (!IsOutputLocationUnitEnabled)
                {
                    return false;
                }
                // Only tray value 12 enables the setting. With the unit enabled, an OutputTray of
                // 12 gives true and 11 gives false.
                return (OutputTray == 12);
            }
        }

        /// <summary>
        /// Gets the Dfa setting collection.
        /// </summary>
        /// <value>
        /// Dfa setting collection.
        /// </value>
        public DfaSettingCollection DfaSettingsCollection
        {
            // The list is created on first read and cached in _dfaSettingsCollection. Later reads
            // return the same eight-entry list rather than a new one.
            get { return _dfaSettingsCollection ?? (_dfaSettingsCollection = new DfaSettingCollection()); }
        }

        /// <summary>
        /// Gets a value indicating whether this instance PresetDfaSetting visible.
        /// </summary>
        /// <value>
        ///   Visible if this instance is PresetDfaSetting visible; otherwise, Collapsed.
        /// </value>
        public Visibility IsPresetDfaSettingVisible
        {
            // Only the first entry of DeviceInfo.Items is read. Its PaperDestinations.IsPfimOn
            // flag alone chooses between Visible and Collapsed.
            get { return DeviceInfo.Items[0].PaperDestinations.IsPfimOn ? Visibility.Visible : Visibility.Collapsed; }
        }


        /// <summary>
        /// Gets a value indicating whether this instance Dfa setting visible.
        /// </summary>
        /// <value>
        ///  Visible if this instance is Dfa setting visible; otherwise, Collapsed.
        /// </value>
        public Visibility IsDfaSettingVisible
        {
            // Collapsed only when the configured market region is Japan; every other region shows
            // the DFA setting.
            get { return SystemConfiguration.Current.MarketRegion != MarketRegionType.Japan ? Visibility.Visible : Visibility.Collapsed; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [mix size print].
        /// </summary>
        /// <value><c>true</c> if [mix size print]; otherwise, <c>false</c>.</value>
        public bool MixSizePrint
        {
            // Stored on Model. IsMixSizePrintContentEnabled reads Model.MixSizePrint directly
            // instead of going through this property.
            get { return Model.MixSizePrint; }
            set { Model.MixSizePrint = value; }
        }

        /// <summary>
        /// Mix size feature content is enabled.
        /// </summary>
        [DependentProperty("MixSizePrint")]
        [DependentProperty("IsMixSizePrintUnitEnabled")]
        public bool IsMixSizePrintContentEnabled
        {
            get
            {
                // The unit-level flag takes priority. If the mixed-size unit is disabled, the
                // content stays disabled even when MixSizePrint is true.
                if (!IsMixSizePrintUnitEnabled)
                {
                    return false;
                }

                return this.Model.MixSizePrint;
            }
        }

        /// <summary>
        /// Gets or sets the size of the mix print first page.
        /// </summary>
        /// <value>The size of the mix print first page.</value>
        public string MixSizeFirstPageSize
        {
            // Held as a numeric string. Every derived mixed-size getter below parses it, so a null
            // or non-numeric value makes those getters throw when they are read.
            get { return Model.MixSizeFirstPageSize; }
            set { Model.MixSizeFirstPageSize = value; }
        }

        /// <summary>
        /// Gets or sets the mix size print first page orientation.
        /// </summary>
        /// <value>The orientation.</value>
        public string MixSizeFirstPageOrientation
        {
            // Also a numeric string. The derived getters recognise only 1 and 2; any other number
            // that parses counts as no match.
            get { return Model.MixSizeFirstPageOrientation; }
            set { Model.MixSizeFirstPageOrientation = value; }
        }

        /// <summary>
        /// Gets the mix size print Mixed page size.
        /// </summary>
        /// <value>The mix size mixed page size.</value>
        [DependentProperty("MixSizeFirstPageSize")]
        public string MixSizeMixedPageSize
        {
            get
            {
                // Parsed with int.Parse, unlike the uint.Parse calls below. A negative number
                // therefore reaches the default branch here instead of throwing an
                // OverflowException.
                switch (int.Parse(MixSizeFirstPageSize))
                {
                    // The mixed page size is the partner of the first page size: 1 and 2, 5 and 6,
                    // and 12 and 16 swap with each other. The partner value is turned into display
                    // text by looking it up in the JobPropCombo_MixSizePageSize combo list.
                    case 1:
                        return ComboBox.GetStringFromValue("JobPropCombo_MixSizePageSize", "2");
                    case 2:
                        return ComboBox.GetStringFromValue("JobPropCombo_MixSizePageSize", "1");
                    // For example, a first page size of "5" looks up value "6" and returns that
                    // entry's text.
                    case 5:
                        return ComboBox.GetStringFromValue("JobPropCombo_MixSizePageSize", "6");
                    case 6:
                        return ComboBox.GetStringFromValue("JobPropCombo_MixSizePageSize", "5");
                    case 12:
                        return ComboBox.GetStringFromValue("JobPropCombo_MixSizePageSize", "16");
                    case 16:
                        return ComboBox.GetStringFromValue("JobPropCombo_MixSizePageSize", "12");
                    // Any size outside the three pairs, such as 3, returns the unknown text
                    // instead of a combo entry.
                    default:
                        return JobPropertyStrings.MoreInfo_Unknown;
                }
            }
        }

        /// <summary>
        /// Gets or sets the mix size mixed page orientation.
        /// </summary>
        /// <value>The mix size mixed page orientation.</value>
        public string MixSizeMixedPageOrientation
        {
            get { return Model.MixSizeMixedPageOrientation; }
            set { Model.MixSizeMixedPageOrientation = value; }
        }

        /// <summary>
        /// Gets or sets the mix size rotation.
        /// </summary>
        /// <value>The mix size rotation.</value>
        public string MixSizeRotation
        {
            // A numeric string read by MixSizeFirstPageSizePosition, which recognises rotations 0
            // to 3.
            get { return Model.MixSizeRotation; }
            set { Model.MixSizeRotation = value; }
        }

        /// <summary>
        /// Gets the mix size staple position.
        /// </summary>
        /// <value>The mix size staple position.</value>
        [DependentProperty("StapleMode")]
        [DependentProperty("MixSizeFirstPageOrientation")]
        [DependentProperty("MixSizeFirstPageSize")]
        public string MixSizeStaplePosition
        {
            get
            {
                // The page size picks one of two groups, {2, 6, 12} or {1, 5, 16}. Any other size
                // returns "0" without parsing StapleMode or the orientation.
                uint pageSize = uint.Parse(MixSizeFirstPageSize);
                switch (pageSize)
                {
                    // For this group, StapleMode 36 gives "3" for orientation 1 and "1" for
                    // orientation 2, and 37 gives "4" and "2". The other group swaps the
                    // orientations, so its results mirror these.
                    case 2:
                    case 6:
                    case 12:
                        // StapleMode is parsed again in each condition, so a non-numeric value
                        // throws here instead of falling through to "0".
                        if (uint.Parse(StapleMode) == 36)
                        {
                            if (uint.Parse(MixSizeFirstPageOrientation) == 1)
                            {
                                return "3";
                            }
                            else if (uint.Parse(MixSizeFirstPageOrientation) == 2)
                            {
                                return "1";
                            }
                        }
                        else if (uint.Parse(StapleMode) == 37)
                        {
                            if (uint.Parse(MixSizeFirstPageOrientation) == 1)
                            {
                                return "4";
                            }
                            else if (uint.Parse(MixSizeFirstPageOrientation) == 2)
                            {
                                return "2";
                            }
                        }
                        // Reached when StapleMode is neither 36 nor 37, or when the orientation is
                        // neither 1 nor 2. Control then drops to the final return of "0".
                        break;

                    // For example, page size 5 with StapleMode 36 and orientation 2 returns "3",
                    // while page size 6 with the same inputs returns "1".
                    case 1:
                    case 5:
                    case 16:
                        if (uint.Parse(StapleMode) == 36)
                        {
                            if (uint.Parse(MixSizeFirstPageOrientation) == 1)
                            {
                                return "1";
                            }
                            else if (uint.Parse(MixSizeFirstPageOrientation) == 2)
                            {
                                return "3";
                            }
                        }
                        else if (uint.Parse(StapleMode) == 37)
                        {
                            if (uint.Parse(MixSizeFirstPageOrientation) == 1)
                            {
                                return "2";
                            }
                            else if (uint.Parse(MixSizeFirstPageOrientation) == 2)
                            {
                                return "4";
                            }
                        }
                        break;

                    default:
                        return "0";
                }

                // Shared fallback for both groups after an unmatched staple mode or orientation.
                return "0";
            }
        }

        /// <summary>
        /// Gets a hole punch position.
        /// </summary>
        /// <value>The mix size punch position.</value>
        [DependentProperty("MixSizeFirstPageSize")]
        [DependentProperty("PunchUI")]
        [DependentProperty("MixSizeFirstPageOrientation")]
        public string MixSizePunchPosition
        {
            get
            {
                uint pageSize = uint.Parse(MixSizeFirstPageSize);
                // PunchUI is compared as a string, not parsed. Only the exact texts 13_1, 13_2 and
                // 13_3 match; any other text, including null, leads to "0".
                string punchUI = PunchUI;
                switch (pageSize)
                {
                    // In this group, orientation 1 maps 13_1, 13_2 and 13_3 to "4", "5" and "6",
                    // and orientation 2 maps them to "1", "2" and "3".
                    case 2:
                    case 6:
                    case 12:
                        if (punchUI == "13_1")
                        {
                            if (uint.Parse(MixSizeFirstPageOrientation) == 1)
                            {
                                return "4";
                            }
                            else if (uint.Parse(MixSizeFirstPageOrientation) == 2)
                            {
                                return "1";
                            }
                        }
                        else if (punchUI == "13_2")
                        {
                            if (uint.Parse(MixSizeFirstPageOrientation) == 1)
                            {
                                return "5";
                            }
                            else if (uint.Parse(MixSizeFirstPageOrientation) == 2)
                            {
                                return "2";
                            }
                        }
                        else if (punchUI == "13_3")
                        {
                            if (uint.Parse(MixSizeFirstPageOrientation) == 1)
                            {
                                return "6";
                            }
                            else if (uint.Parse(MixSizeFirstPageOrientation) == 2)
                            {
                                return "3";
                            }
                        }

                        // Falls through to the shared "0" when the punch text or the orientation
                        // is not matched.
                        break;

                    // This group reverses the orientations: orientation 1 gives "1" to "3" and
                    // orientation 2 gives "4" to "6". For example, 13_2 with orientation 2 returns
                    // "5".
                    case 1:
                    case 5:
                    case 16:
                        if (punchUI == "13_1")
                        {
                            if (uint.Parse(MixSizeFirstPageOrientation) == 1)
                            {
                                return "1";
                            }
                            else if (uint.Parse(MixSizeFirstPageOrientation) == 2)
                            {
                                return "4";
                            }
                        }
                        else if (punchUI == "13_2")
                        {
                            if (uint.Parse(MixSizeFirstPageOrientation) == 1)
                            {
                                return "2";
                            }
                            else if (uint.Parse(MixSizeFirstPageOrientation) == 2)
                            {
                                return "5";
                            }
                        }
                        else if (punchUI == "13_3")
                        {
                            if (uint.Parse(MixSizeFirstPageOrientation) == 1)
                            {
                                return "3";
                            }
                            else if (uint.Parse(MixSizeFirstPageOrientation) == 2)
                            {
                                return "6";
                            }
                        }
                        break;

                    // Page sizes outside both groups return "0" before the punch text is compared
                    // or the orientation is parsed.
                    default:
                        return "0";
                }

                return "0";
            }
        }

        /// <summary>
        /// Gets the mix size first page size position.
        /// </summary>
        /// <value>The mix size first page size position.</value>
        [DependentProperty("MixSizeRotation")]
        [DependentProperty("MixSizeFirstPageOrientation")]
        [DependentProperty("MixSizeFirstPageSize")]
        public string MixSizeFirstPageSizePosition
        {
            get
            {
                // Each of the six page sizes has its own case and a base code (2→1, 6→2, 12→3,
                // 1→7, 5→8, 16→9). Rotation and orientation add an offset to that base, giving
                // results from 1 to 24.
                uint pageSize = uint.Parse(MixSizeFirstPageSize);
                switch (pageSize)
                {
                    // Offsets, traced for size 2 with base 1: orientation 1 adds 0 for rotations 0
                    // and 2 and adds 12 for rotations 1 and 3. Orientation 2 adds 3 for rotations
                    // 0 and 1 and adds 15 for rotations 2 and 3.
                    case 2:
                        // Rotation is parsed again in each branch. A rotation of 4 or more, or an
                        // orientation other than 1 or 2, breaks out and ends at the final "0".
                        if (uint.Parse(MixSizeRotation) == 0)
                        {
                            if (uint.Parse(MixSizeFirstPageOrientation) == 1)
                            {
                                return "1";
                            }
                            else if (uint.Parse(MixSizeFirstPageOrientation) == 2)
                            {
                                return "4";
                            }
                        }
                        else if (uint.Parse(MixSizeRotation) == 1)
                        {
                            if (uint.Parse(MixSizeFirstPageOrientation) == 1)
                            {
                                return "13";
                            }
                            else if (uint.Parse(MixSizeFirstPageOrientation) == 2)
                            {
                                return "4";
                            }
                        }
                        else if (uint.Parse(MixSizeRotation) == 2)
                        {
                            if (uint.Parse(MixSizeFirstPageOrientation) == 1)
                            {
                                return "1";
                            }
                            else if (uint.Parse(MixSizeFirstPageOrientation) == 2)
                            {
                                return "16";
                            }
                        }
                        else if (uint.Parse(MixSizeRotation) == 3)
                        {
                            if (uint.Parse(MixSizeFirstPageOrientation) == 1)
                            {
                                return "13";
                            }
                            else if (uint.Parse(MixSizeFirstPageOrientation) == 2)
                            {
                                return "16";
                            }
                        }
                        break;

                    // Same offsets as size 2 with base 2. For example, rotation 3 with orientation
                    // 2 gives 2 + 15 = "17".
                    case 6:
                        if (uint.Parse(MixSizeRotation) == 0)
                        {
                            if (uint.Parse(MixSizeFirstPageOrientation) == 1)
                            {
                                return "2";
                            }
                            else if (uint.Parse(MixSizeFirstPageOrientation) == 2)
                            {
                                return "5";
                            }
                        }
                        else if (uint.Parse(MixSizeRotation) == 1)
                        {
                            if (uint.Parse(MixSizeFirstPageOrientation) == 1)
                            {
                                return "14";
                            }
                            else if (uint.Parse(MixSizeFirstPageOrientation) == 2)
                            {
                                return "5";
                            }
                        }
                        else if (uint.Parse(MixSizeRotation) == 2)
                        {
                            if (uint.Parse(MixSizeFirstPageOrientation) == 1)
                            {
                                return "2";
                            }
                            else if (uint.Parse(MixSizeFirstPageOrientation) == 2)
                            {
                                return "17";
                            }
                        }
                        else if (uint.Parse(MixSizeRotation) == 3)
                        {
                            if (uint.Parse(MixSizeFirstPageOrientation) == 1)
                            {
                                return "14";
                            }
                            else if (uint.Parse(MixSizeFirstPageOrientation) == 2)
                            {
                                return "17";
                            }
                        }
                        break;

                    // Base 3. For example, rotation 1 with orientation 1 gives 3 + 12 = "15".
                    case 12:
                        if (uint.Parse(MixSizeRotation) == 0)
                        {
                            if (uint.Parse(MixSizeFirstPageOrientation) == 1)
                            {
                                return "3";
                            }
                            else if (uint.Parse(MixSizeFirstPageOrientation) == 2)
                            {
                                return "6";
                            }
                        }
                        else if (uint.Parse(MixSizeRotation) == 1)
                        {
                            if (uint.Parse(MixSizeFirstPageOrientation) == 1)
                            {
                                return "15";
                            }
                            else if (uint.Parse(MixSizeFirstPageOrientation) == 2)
                            {
                                return "6";
                            }
                        }
                        else if (uint.Parse(MixSizeRotation) == 2)
                        {
                            if (uint.Parse(MixSizeFirstPageOrientation) == 1)
                            {
                                return "3";
                            }
                            else if (uint.Parse(MixSizeFirstPageOrientation) == 2)
                            {
                                return "18";
                            }
                        }
                        else if (uint.Parse(MixSizeRotation) == 3)
                        {
                            if (uint.Parse(MixSizeFirstPageOrientation) == 1)
                            {
                                return "15";
                            }
                            else if (uint.Parse(MixSizeFirstPageOrientation) == 2)
                            {
                                return "18";
                            }
                        }
                        break;

                    // The second group of sizes starts at base 7. Codes 7 to 12 and 19 to 24
                    // belong to sizes 1, 5 and 16, while codes 1 to 6 and 13 to 18 belong to sizes
                    // 2, 6 and 12.
                    case 1:
                        if (uint.Parse(MixSizeRotation) == 0)
                        {
                            if (uint.Parse(MixSizeFirstPageOrientation) == 1)
                            {
                                return "7";
                            }
                            else if (uint.Parse(MixSizeFirstPageOrientation) == 2)
                            {
                                return "10";
                            }
                        }
                        else if (uint.Parse(MixSizeRotation) == 1)
                        {
                            if (uint.Parse(MixSizeFirstPageOrientation) == 1)
                            {
                                return "19";
                            }
                            else if (uint.Parse(MixSizeFirstPageOrientation) == 2)
                            {
                                return "10";
                            }
                        }
                        else if (uint.Parse(MixSizeRotation) == 2)
                        {
                            if (uint.Parse(MixSizeFirstPageOrientation) == 1)
                            {
                                return "7";
                            }
                            else if (uint.Parse(MixSizeFirstPageOrientation) == 2)
                            {
                                return "22";
                            }
                        }
                        else if (uint.Parse(MixSizeRotation) == 3)
                        {
                            if (uint.Parse(MixSizeFirstPageOrientation) == 1)
                            {
                                return "19";
                            }
                            else if (uint.Parse(MixSizeFirstPageOrientation) == 2)
                            {
                                return "22";
                            }
                        }
                        break;

                    // Base 8. For example, rotation 0 with orientation 2 gives 8 + 3 = "11".
                    case 5:
                        if (uint.Parse(MixSizeRotation) == 0)
                        {
                            if (uint.Parse(MixSizeFirstPageOrientation) == 1)
                            {
                                return "8";
                            }
                            else if (uint.Parse(MixSizeFirstPageOrientation) == 2)
                            {
                                return "11";
                            }
                        }
                        else if (uint.Parse(MixSizeRotation) == 1)
                        {
                            if (uint.Parse(MixSizeFirstPageOrientation) == 1)
                            {
                                return "20";
                            }
                            else if (uint.Parse(MixSizeFirstPageOrientation) == 2)
                            {
                                return "11";
                            }
                        }
                        else if (uint.Parse(MixSizeRotation) == 2)
                        {
                            if (uint.Parse(MixSizeFirstPageOrientation) == 1)
                            {
                                return "8";
                            }
                            else if (uint.Parse(MixSizeFirstPageOrientation) == 2)
                            {
                                return "23";
                            }
                        }
                        else if (uint.Parse(MixSizeRotation) == 3)
                        {
                            if (uint.Parse(MixSizeFirstPageOrientation) == 1)
                            {
                                return "20";
                            }
                            else if (uint.Parse(MixSizeFirstPageOrientation) == 2)
                            {
                                return "23";
                            }
                        }
                        break;

                    // Base 9, the highest. Rotation 2 or 3 with orientation 2 gives the largest
                    // code, 9 + 15 = "24".
                    case 16:
                        if (uint.Parse(MixSizeRotation) == 0)
                        {
                            if (uint.Parse(MixSizeFirstPageOrientation) == 1)
                            {
                                return "9";
                            }
                            else if (uint.Parse(MixSizeFirstPageOrientation) == 2)
                            {
                                return "12";
                            }
                        }
                        else if (uint.Parse(MixSizeRotation) == 1)
                        {
                            if (uint.Parse(MixSizeFirstPageOrientation) == 1)
                            {
                                return "21";
                            }
                            else if (uint.Parse(MixSizeFirstPageOrientation) == 2)
                            {
                                return "12";
                            }
                        }
                        else if (uint.Parse(MixSizeRotation) == 2)
                        {
                            if (uint.Parse(MixSizeFirstPageOrientation) == 1)
                            {
                                return "9";
                            }
                            else if (uint.Parse(MixSizeFirstPageOrientation) == 2)
                            {
                                return "24";
                            }
                        }
                        else if (uint.Parse(MixSizeRotation) == 3)
                        {
                            if (uint.Parse(MixSizeFirstPageOrientation) == 1)
                            {
                                return "21";
                            }
                            else if (uint.Parse(MixSizeFirstPageOrientation) == 2)
                            {
                                return "24";
                            }
                        }
                        break;

                    // Any other page size returns "0" without parsing rotation or orientation.
                    default:
                        return "0";
                }

                return "0";
            }
        }

        /// <summary>
        /// Gets the mix size first page position.
        /// </summary>
        /// <value>The mix size first page position.</value>
        [DependentProperty("Fold")]
        [DependentProperty("MixSizeFirstPageSize")]
        [DependentProperty("MixSizeFirstPageOrientation")]
        public string MixSizeFirstPagePosition
        {
            get
            {
                // Fold is parsed only for the second group of sizes, so its value does not matter
                // for sizes 2, 6 and 12.
                uint pageSize = uint.Parse(MixSizeFirstPageSize);
                switch (pageSize)
                {
                    case 2:
                    case 6:
                    case 12:
                        // For sizes 2, 6 and 12 the code is just the orientation, "1" or "2".
                        if (uint.Parse(MixSizeFirstPageOrientation) == 1)
                        {
                            return "1";
                        }
                        else if (uint.Parse(MixSizeFirstPageOrientation) == 2)
                        {
                            return "2";
                        }
                            break;

                    case 1:
                    case 5:
                    case 16:
                        // For sizes 1, 5 and 16, a Fold of 12 raises the code by two: orientation
                        // 1 gives "5" instead of "3", and orientation 2 gives "6" instead of "4".
                        if (uint.Parse(MixSizeFirstPageOrientation) == 1)
                        {
                            return uint.Parse(Fold) == 12
                                ? "5"
                                : "3";
                        }
                        else if (uint.Parse(MixSizeFirstPageOrientation) == 2)
                        {
                            return uint.Parse(Fold) == 12
                                    ? "6"
                                    : "4";
                        }
                            break;

                    default:
                        return "0";
                }

                // Reached when the orientation is neither 1 nor 2 in either group.
                return "0";
            }
        }
        #endregion
    }
}
