using TalviTec.PPSP.Framework.Models;

namespace TalviTec.PPSP.JobProperty.Models
{
    /// <summary>
    /// { Paper weight item model }
    /// </summary>
    public class PaperWeightItemModel
    {
        /// <summary>
        /// { Gets or sets Value Name }
        /// </summary>
        public string Value { get; set; }

        /// <summary>
        /// { Gets or sets name }
        /// </summary>
        public string Name { get; set; }

        // Override the ToString so that when you look at what's in the debugger,  
        // it will tell you something useful.
        public override string ToString()
        {
            // Returns Name so lists without templates show it; if Name was never set, this returns
            // null.
            return Name;
        }
    }
}
