/*
 * Carries the sheet index that CurrentSheetChangeAction passes to its CallAction subscribers.
 */
using System;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    public class CurrentSheetChangedEventArgs : EventArgs
    {
       public int Index { get; set; }
    }
}
