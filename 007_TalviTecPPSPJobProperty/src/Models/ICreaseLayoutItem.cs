using System.Windows;

namespace TalviTec.PPSP.JobProperty.Models
{
    /// <summary>
    /// interface of model of item.
    /// </summary>
    public interface ICreaseLayoutItem
    {
        /// <summary>
        /// Gets or sets preview rectangle.
        /// </summary>
        Rect PreviewRect { get; set; }
    }
}
