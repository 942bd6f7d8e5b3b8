using System;
using System.Collections.Generic;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    /// <summary>
    /// Parameters of Edit Page Item
    /// </summary>
    public class EditPageItemParameter
    {
        #region Public Property

        /// <summary>
        /// Gets or sets the rotate angle.
        /// </summary>
        /// <value>The rotate angle.</value>
        public CommonInfoEnum.COMM_ROTATE RotationAngle { get; set; }

        /// <summary>
        /// Gets or sets the height of the clip.
        /// </summary>
        public int ClipHeight { get; set; }

        /// <summary>
        /// Gets or sets the width of the clip.
        /// </summary>
        public int ClipWidth { get; set; }

        /// <summary>
        /// Gets or sets the last relative page number.
        /// </summary>
        /// <value>The last relative page number.</value>
        public Func<uint> LastRelativePageNumber { get; set; }

        /// <summary>
        /// StampAngle Get Func
        /// </summary>
        /// <value>The get used angle list.</value>
        public Func<IList<uint>> GetUsedAngleList { get; set; }

        /// <summary>
        /// StampAngle Get Func
        /// </summary>
        /// <value>The get angles.</value>
        public Func<uint, CustomLayoutEnum.FACE_TYPE, IList<uint>> GetAngles { get; set; }

        /// <summary>
        /// relative page number update
        /// </summary>
        /// <value>The update relative page number used state.</value>
        public Action UpdateRelativePageNumberUsedState { get; set; }

        /// <summary>
        /// Notifies the changed event
        /// </summary>
        public Action NotifyChanged { get; set; }

        #endregion
    }
}
