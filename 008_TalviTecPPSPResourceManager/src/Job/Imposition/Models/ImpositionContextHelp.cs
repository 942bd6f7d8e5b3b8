namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Models
{
    /// <summary>
    /// Pairs a help anchor with a help path.
    /// </summary>
    public class ImpositionContextHelp
    {
        public ImpositionContextHelp(string anchor, string path)
        {
            this.Anchor = anchor;
            this.Path = path;
        }
        public string Anchor{ get; set; }
        public string Path { get; set; }
    }
}
