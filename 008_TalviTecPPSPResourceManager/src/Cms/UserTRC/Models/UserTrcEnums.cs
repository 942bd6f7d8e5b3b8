namespace TalviTec.PPSP.ResourceManager.Cms.UserTRC.Models
{
    /// <summary>
    /// EDIT_TYPE
    /// </summary>
    public enum EDIT_TYPE : uint
    {
        /// <summary>
        /// Chooses between one curve for all colours and a separate curve for each colour.
        /// </summary>
        ALLSINGLE = 0,
        EACHCOLOR = 1,
    }

    /// <summary>
    /// PageFrom
    /// </summary>
    public enum PageFrom
    {
        USERTRC = 0,
        RASTERIMAGEVIEW = 1,
        JOBPROPERTY = 2,
        DENSITYADJUST = 3,
    }

    /// <summary>
    /// ShowPageKind
    /// </summary>
    public enum ShowPageKind
    {
        NEW = 0,
        EDIT = 1,
    }
}
