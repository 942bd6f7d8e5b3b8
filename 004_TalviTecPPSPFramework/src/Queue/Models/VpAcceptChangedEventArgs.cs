/*
 * Carries an accept flag and a PropArray of items as event data; the constructor stores both
 * arguments in public fields unchanged.
 */
using System;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.Framework.Queue.Models
{
    /// <summary>
    /// VpAcceptChanged interrupt message
    /// </summary>
    public class VpAcceptChangedEventArgs : EventArgs
    {
        public bool Accept;
        public PropArray Items;

        public VpAcceptChangedEventArgs(bool accept, PropArray items)
        {
            this.Accept = accept;
            this.Items = items;
        }
    }
}
