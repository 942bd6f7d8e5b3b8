/*
 * Orders control points by InValue alone, ascending, for use wherever an IComparer of
 * ControlPointItem is taken.
 */
using TalviTec.PPSP.Framework.Models;
using System;
using System.Collections.Generic;

namespace TalviTec.PPSP.ResourceManager.Compare
{
    /// <summary>
    /// Defines the <see cref="PointComparer" />
    /// </summary>
    public class PointComparer : IComparer<ControlPointItem>
    {
        /// <summary>
        /// The Compare
        /// </summary>
        /// <param name="x">The x<see cref="ControlPointItem"/></param>
        /// <param name="y">The y<see cref="ControlPointItem"/></param>
        /// <returns>The <see cref="int"/></returns>
        public int Compare(ControlPointItem x, ControlPointItem y)
        {
            // Points with equal InValue compare as 0, so their relative order is left to the
            // sorting routine.
            return x.InValue.CompareTo(y.InValue);
        }
    }
}
