/*
 * Maps each of the eight tag designation colours to a fully opaque WPF brush, so callers can get a
 * brush by enum value from one shared dictionary.
 */
using System.Collections.Generic;
using System.Windows.Media;
using TalviTec.PPSP.Foundation;

namespace TalviTec.PPSP.Framework.Job.Models
{
    public static class JobTagUtility
    {
        /// <summary>
        /// Each value here has exactly one entry in the dictionary below, so indexing by any
        /// defined value succeeds. A cast integer outside this range throws KeyNotFoundException.
        /// </summary>
        public enum DesignationColors
        {
            DarkGray,
            DarkOrange,
            DarkGreen,
            DarkTurquoise,
            DarkHotPink,
            LightViolet,
            LightLavender,
            DarkBlue
        }
        /// <summary>
        /// The brushes are built once, on first use of the class, and every lookup shares them.
        /// </summary>
        public static Dictionary<DesignationColors, Brush> DesignasionColorDict = new Dictionary<DesignationColors, Brush>() {
			{DesignationColors.DarkGray,new SolidColorBrush(Color.FromArgb(255,148,149,150))},
			{DesignationColors.DarkOrange,new SolidColorBrush(Color.FromArgb(255,230,118,0))},
			{DesignationColors.DarkGreen,new SolidColorBrush(Color.FromArgb(255,109,175,61))},
			{DesignationColors.DarkTurquoise,new SolidColorBrush(Color.FromArgb(255,0,181,169))},
			{DesignationColors.DarkHotPink,new SolidColorBrush(Color.FromArgb(255,230,75,162))},
			{DesignationColors.LightViolet,new SolidColorBrush(Color.FromArgb(255,209,106,172))},
			{DesignationColors.LightLavender,new SolidColorBrush(Color.FromArgb(255,169,152,204))},
			{DesignationColors.DarkBlue,new SolidColorBrush(Color.FromArgb(255,40,149,213))}};
    }
}
