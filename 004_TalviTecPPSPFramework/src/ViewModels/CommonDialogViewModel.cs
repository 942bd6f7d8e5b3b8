/*
 * A dialog view model whose Apply, Reset and Cancel do nothing and never call their completed
 * callbacks, and which always reports that it is unmodified.
 */
using System;

namespace TalviTec.PPSP.Framework.ViewModels
{
    public class CommonDialogViewModel : DialogViewModel
    {
        public CommonDialogViewModel() : base()
        {

        }

        public override void Apply(Action<bool> completed)
        {
        }

        public override void Reset(Action<bool> completed)
        {
        }

        public override void Cancel(Action<bool> completed)
        {
        }

        public override bool Modified
        {
            get { return false; }
        }
    }
}
