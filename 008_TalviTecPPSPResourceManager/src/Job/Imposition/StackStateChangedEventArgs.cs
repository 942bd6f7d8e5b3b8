/*
 * Event data that pairs a latest-change flag with an action to run.
 */
using System;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition
{
    public class StackStateChangedEventArgs : EventArgs
    {
        public bool LatestChange { get; set; }
        public Action Execute { get; set; }
    }
}
