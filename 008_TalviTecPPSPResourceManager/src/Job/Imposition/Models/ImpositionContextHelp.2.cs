/*
 * Pairs a help anchor with a path so one context-help target can be passed around as a single
 * value.
 */
namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Models
{
    /// <summary>
    /// Defines the <see cref="ImpositionContextHelp" /> class
    /// </summary>
    public class ImpositionContextHelp
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ImpositionContextHelp"/> class.
        /// </summary>
        /// <param name="anchor">The <see cref="string"/></param>
        /// <param name="path">The <see cref="string"/></param>
        public ImpositionContextHelp(string anchor,string path)
        {
            // Both values are stored exactly as given, with no check for null or empty, and they
            // can still be changed afterwards through the setters.
            this.Anchor = anchor;
            this.Path = path;
        }

        /// <summary>
        /// Gets or sets the Anchor
        /// </summary>
        public string Anchor { get; set; }

        /// <summary>
        /// Gets or sets the Path
        /// </summary>
        public string Path { get; set; }
    }
}
