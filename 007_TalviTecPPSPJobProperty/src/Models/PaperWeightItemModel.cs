/*
 * Plain pair of a Value string and a display Name.
 */
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Foundation.Resources;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Portability;
using ss = TalviTec.PPSP.Controls.Helper.DependencyInjection;

namespace TalviTec.PPSP.JobProperty.Models
{
    public class PaperWeightItemModel
    {
        public string Value { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Returns Name, so a list control that shows the object itself displays the name.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
    }
}
