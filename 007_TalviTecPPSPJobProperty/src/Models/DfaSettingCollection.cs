/*
 * Builds the fixed list of DFA preset choices that a view can offer. Constructing the collection
 * fills it, through its List<DfaSetting> base, with eight DfaSetting entries whose names and
 * descriptions come from JobPropertyStrings resources. The job property view model creates one
 * instance on first use and keeps returning it.
 */
using System.Collections.Generic;
using TalviTec.PPSP.Foundation.Resources.Messages.JobProperty;

namespace TalviTec.PPSP.JobProperty.Models
{
    /// <summary>
    /// DfaSettingCollection
    /// </summary>
    public class DfaSettingCollection: List<DfaSetting>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DfaSettingCollection"/> class.
        /// </summary>
        public DfaSettingCollection()
        {
            // Insertion order fixes each entry's index: the four numbered roll entries come first,
            // then UsePrint1Setting, then the three alignment entries. Each entry pairs a name
            // resource with its matching _Descriptoin resource.
            this.Add(new DfaSetting(JobPropertyStrings.Selection_PresetDfaSetting_Use1stRollSetting, JobPropertyStrings.Selection_PresetDfaSetting_Use1stRollSetting_Descriptoin));
            this.Add(new DfaSetting(JobPropertyStrings.Selection_PresetDfaSetting_Use2ndRollSetting, JobPropertyStrings.Selection_PresetDfaSetting_Use2ndRollSetting_Descriptoin));
            this.Add(new DfaSetting(JobPropertyStrings.Selection_PresetDfaSetting_Use3rdRollSetting, JobPropertyStrings.Selection_PresetDfaSetting_Use3rdRollSetting_Descriptoin));
            this.Add(new DfaSetting(JobPropertyStrings.Selection_PresetDfaSetting_Use4thRollSetting, JobPropertyStrings.Selection_PresetDfaSetting_Use4thRollSetting_Descriptoin));
            this.Add(new DfaSetting(JobPropertyStrings.Selection_PresetDfaSetting_UsePrint1Setting, JobPropertyStrings.Selection_PresetDfaSetting_UsePrint1Setting_Descriptoin));
            // The alignment choices come last, so LeftAlign is at index 5 and PlusOneAlign is at
            // index 7.
            this.Add(new DfaSetting(JobPropertyStrings.Selection_PresetDfaSetting_LeftAlign, JobPropertyStrings.Selection_PresetDfaSetting_LeftAlign_Descriptoin));
            this.Add(new DfaSetting(JobPropertyStrings.Selection_PresetDfaSetting_RightAlign, JobPropertyStrings.Selection_PresetDfaSetting_RightAlign_Descriptoin));
            this.Add(new DfaSetting(JobPropertyStrings.Selection_PresetDfaSetting_PlusOneAlign, JobPropertyStrings.Selection_PresetDfaSetting_PlusOneAlign_Descriptoin));
        }
    }
}
