using System;
using TalviTec.PPSP.Foundation;

namespace TalviTec.PPSP.Framework.Models
{
    /// <summary>
    /// Progress Dialog Model
    /// </summary>
    public class ProgressDialogModel : DefaultDialogModel
    {
        
        #region Public Constructors
        
        /// <summary>
        /// Default Constructor
        /// </summary>
        public ProgressDialogModel() 
            : base()
        {
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// preMessage
        /// </summary>
        public string preMessage { get; set; }
        
        /// <summary>
        /// postMessage
        /// </summary>
        public string postMessage { get; set; }

        /// <summary>
        /// CurrentValue
        /// </summary>
        public long CurrentValue { get; set; }

        /// <summary>
        /// IsIndeterminate
        /// </summary>
        public bool IsIndeterminate { get; set; }

        #endregion


    }
}
