/*
 * Builds a fixed list of twelve numbered options, "1" to "12", each with a default no-name label.
 * It then copies names from the first device's profile list onto the entries whose number matches.
 * DisplayName joins the value, padded to two digits, with that name.
 */
using System.Linq;
using TalviTec.PPSP.Framework.Printer;
using System.Collections.ObjectModel;
using TalviTec.PPSP.Foundation.Resources.Messages.JobProperty;

namespace TalviTec.PPSP.JobProperty.Models
{
    public class DFASettingItem
    {
        public string Value { get; set; }
        public string Name { get; set; }

        public string DisplayName
        {
            get
            {
                // Value must parse as an integer. For example, Value "7" is shown as "07" inside
                // the localized format.
                return string.Format(JobPropertyStrings.DfaSettingOptions_Format, int.Parse(Value).ToString("00"), Name);
            }
        }
    }

    public class DfaSettingCollection : ObservableCollection<DFASettingItem>
    {
        private readonly int MAX_NUM = 12;

        public DfaSettingCollection()
        {
            // All twelve slots exist before any profile is read, so unnamed numbers still appear
            // in the list.
            for (int i = 0; i < MAX_NUM; i++) 
            {
                this.Add(new DFASettingItem() { Value = (i + 1).ToString(), Name = JobPropertyStrings.DfaSettingOptions_NoName });
            }
            // Expects DeviceInfo.Items to have an element at index 0. When the profile list is
            // null, every entry keeps its default name.
            if (DeviceInfo.Items[0].PaperDestinations.DFAProfileList != null)
            {
                foreach (var item in DeviceInfo.Items[0].PaperDestinations.DFAProfileList)
                {
                    // A profile whose number is outside 1 to 12 finds no entry and is skipped. If
                    // two profiles share a number, the later one's name wins.
                    var target = this.FirstOrDefault(x => x.Value == item.Number.ToString());
                    if (target != null)
                    {
                        target.Name = item.Name;
                    }
                }
            }
        }
    }
}
