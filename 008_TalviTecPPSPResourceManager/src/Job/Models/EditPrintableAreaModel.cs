/*
 * Edits the width and height of a printable area on a sheet, starting from the values in
 * EditPrintableAreaParameter. A size larger than the sheet is refused with a warning. An accepted
 * size is written back and announced through the parameter's two callbacks.
 */
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Foundation.Attrs;
using TalviTec.PPSP.Services;
using System;


namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    public class EditPrintableAreaModel : PropsDialogModel
    {
        private EditPrintableAreaParameter _parameter;
        public EditPrintableAreaModel(EditPrintableAreaParameter parameter)
        {
            this._parameter = parameter;

            // Width and Height are signed ints, while the sheet sizes are unsigned.
            Width = _parameter.ClipWidth;
            Height = _parameter.ClipHeight;
            SheetWidth = _parameter.SheetWidth;
            SheetHeight = _parameter.SheetHeight;
        }

        [DefaultValue(CommonInfoEnum.COMM_MEDIA_SIZE.A4)]
        public CommonInfoEnum.COMM_MEDIA_SIZE PageSize { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
        private uint SheetWidth { get; set; }
        private uint SheetHeight { get; set; }

        public override void Load(Action<bool> completed)
        {
            completed(true);
        }

        private bool SpecifiedOverSize()
        {
            // Comparing an int with a uint widens both to long, so a negative width never counts
            // as oversize. For example, Width 300 against SheetWidth 297 gives true.
            return (Width > SheetWidth) || (Height > SheetHeight);
        }

        public override void Apply(Action<bool> completed)
        {
            // サイズの溢れを禁止する
            if (SpecifiedOverSize())
            {
                // Completion waits until the warning message calls this handler, and the handler
                // reports false.
                AsyncMessageViewBase.NotifyEventHandler handler = null;
                if (handler == null)
                    handler = (s, e) =>
                    {
                        completed(false);
                    };
                AsyncMessage.ShowWarningMessage(handler, 1, "imposition_illegal_custom_size");
                return;
            }
            // Height is passed as the first argument and Width as the second, and NotifyChanged
            // runs only after the update.
            _parameter.UpdatePrintableArea(Height, Width);
            _parameter.NotifyChanged();
            completed(true);
        }
    }
}
