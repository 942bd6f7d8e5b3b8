/*
 * Carries what an add-page operation needs: the rotation and sheet size, plus callbacks that
 * report the back face, test a page count against the sheet and template limits, and add the new
 * pages.
 */
using System;
using System.Collections.Generic;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    public class AddPageItemParameter
    {
        #region Public Property

        public CommonInfoEnum.COMM_ROTATE RotationAngle { get; set; }

        public uint SheetHeight { get; set; }

        public uint SheetWidth { get; set; }

        public Func<bool> IsBackFace { get; set; }

        public Func<int, bool> IsOverMaxNumberOfPagesOnSheet { get; set; }

        public Func<int, bool> IsOverMaxNumberOfPagesOnTemplate { get; set; }

        public Action<IList<PageItemModel>> AddPageItem { get; set; }

        #endregion
    }
}
