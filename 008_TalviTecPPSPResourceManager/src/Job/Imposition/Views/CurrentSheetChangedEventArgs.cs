using System;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    /// <summary>
    /// Carries the index of the newly current sheet. -1 means none.
    /// </summary>
    public class CurrentSheetChangedEventArgs : EventArgs
    {
        public int Index { get; set; }
    }
}
