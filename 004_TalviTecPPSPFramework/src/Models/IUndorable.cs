/*
 * Undo and redo contract: callers can query CanUndo and CanRedo first, and two events report when
 * the undo or redo stack state changes.
 */
using System;

namespace TalviTec.PPSP.Framework.Models
{
    public interface IUndorable
    {
        void Undo();

        void Redo();

        bool CanUndo();

        bool CanRedo();

        event EventHandler UndoStackStateChanged;

        event EventHandler RedoStackStateChanged;
    }
}
