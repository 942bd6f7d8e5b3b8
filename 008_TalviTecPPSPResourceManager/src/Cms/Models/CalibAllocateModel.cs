using System;


using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Foundation;
using static TalviTec.PPSP.Services.CEPCalibSeqStructures;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    /// <summary>
    /// Model for calibration allocate.
    /// </summary>
    public class CalibAllocateModel : PropsDialogModel
    {
        /// <summary>
        /// Completes loading without any processing.
        /// </summary>
        /// <param name="completed">indicate if loading successfuly</param>
        public override void Load(Action<bool> completed)
        {

            // Always reports success, so a dialog built on this model always opens.
            completed.Invoke(true);
        }

        /// <summary>
        /// Completes applying without any processing.
        /// </summary>
        /// <param name="completed">indicate if applying successfuly</param>
        public override void Apply(Action<bool> completed)
        {
            // Always reports success; nothing is saved.
            completed.Invoke(true);
        }

    }
}
