/*
 * Backs a dialog that edits a page item's X and Y offsets. The constructor copies the page's
 * current offsets into this model, and edits stay here, leaving the page unchanged. Apply then
 * writes both values back to the page, runs the callback and reports success.
 */
namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    using System;
    using TalviTec.PPSP.Foundation.Attrs;
    using TalviTec.PPSP.Framework.Models;

    public class EditPageItemOffsetModel : DefaultDialogModel
    {
        private int _OffsetX;
        private int _OffsetY;

        private Action Callback { get; set; }
        private PageItemModel Page { get; set; }

        public int OffsetX
        {
            get { return _OffsetX; }
            set { _OffsetX = value; }
        }
        public int OffsetY
        {
            get { return _OffsetY; }
            set { _OffsetY = value; }
        }

        public EditPageItemOffsetModel(PageItemModel pageModel, Action callback)
        {
            Page = pageModel;
            OffsetX = Page.OffsetX;
            OffsetY = Page.OffsetY;
            Callback = callback;
        }

        public override void Apply(System.Action<bool> completed)
        {
            // The page is updated before Callback runs, so the callback sees the new offsets;
            // completed(true) is reported last.
            Page.OffsetX = OffsetX;
            Page.OffsetY = OffsetY;
            Callback();
            completed(true);
        }
    }
}
