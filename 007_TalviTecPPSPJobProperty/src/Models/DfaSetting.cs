using TalviTec.PPSP.Foundation.Resources.Messages.JobProperty;

namespace TalviTec.PPSP.JobProperty.Models
{
    /// <summary>
    /// DfaSetting
    /// </summary>
    public class DfaSetting
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DfaSetting" /> class.
        /// </summary>
        public DfaSetting()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DfaSetting" /> class.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="description">The description.</param>
        public DfaSetting(string name, string description)
        {
            // Name is shown as the entry text and Description as its explanation; both come from
            // the localized resource strings, so they follow the current UI language.
            Name = name;
            Description = description;
        }

        /// <summary>
        /// Name
        /// </summary>
        public string Name { get; set; }
        
        /// <summary>
        /// Description
        /// </summary>
        public string Description { get; set; }
    }
}
