/*
 * Event data holding an untyped list of the items moved or selected.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition
{
    public class LayoutItemOrderChangedEventArgs : EventArgs
    {
        public IList MovedItemd { get; set; }
    }
}
