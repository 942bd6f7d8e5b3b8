using System.Runtime.CompilerServices;
using TextBox = TalviTec.PPSP.Controls.TextBox;

namespace TalviTec.PPSP.Framework
{
    /// <summary>
    /// Keeps each text box's text as it stood after its last TextChanged, so that an input filter
    /// which undoes an insertion typed over a selection can put the selection back. One filter can
    /// serve several boxes, so the text is kept per box.
    /// </summary>
    internal class LastTextTracker
    {
        private readonly ConditionalWeakTable<TextBox, string> _texts = new ConditionalWeakTable<TextBox, string>();

        /// <summary>
        /// Stores the box's current text and returns the text stored before, or null for a box
        /// not seen yet (or no box).
        /// </summary>
        public string Swap(TextBox t)
        {
            if (t == null) return null;
            string prev;
            _texts.TryGetValue(t, out prev);
            _texts.Remove(t);
            _texts.Add(t, t.Text);
            return prev;
        }

        /// <summary>
        /// Puts the removedLength characters that previous held at offset back into undone (the
        /// text with an insertion taken out). Without a previous text, or when nothing was
        /// replaced, undone is returned as it is.
        /// </summary>
        public static string RestoreSelection(string undone, string previous, int offset, int removedLength)
        {
            if (previous == null || removedLength <= 0 || offset + removedLength > previous.Length) return undone;
            return undone.Insert(offset, previous.Substring(offset, removedLength));
        }
    }
}
