/*
 * Holds one process-wide set of current-job settings. Current builds the single JobInfo on first
 * read and returns that same object afterwards, so every caller reads and writes the same tag list
 * and flags.
 */
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Job.Models;
using TalviTec.PPSP.Framework.Models.FileSelection;
using TalviTec.PPSP.Models.FileSelection;
using TalviTec.PPSP.ViewModel.FileSelection;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Diagnostics;
using TalviTec.PPSP.Portability;


namespace TalviTec.PPSP.Framework.Job
{
	public class JobInfo
	{
        static private JobInfo _instance = null;
        
        static public JobInfo Current
        {
            get
            {
                return _instance ?? (_instance = new JobInfo());
            }
        }

        private JobTagListModel _tags = null;
        public JobTagListModel Tags
        {
            get
            {
                // The list is created on first read and then kept, so Tags never returns null and
                // every read returns the same list.
                return _tags ?? (_tags = new JobTagListModel());
            }
        }

        /// <summary>
        /// Both flags start false and keep whatever value was last set; nothing here resets them
        /// between jobs.
        /// </summary>
        private bool _jobConfirm = false;
        public bool JobConfirm
        {
            get
            {
                return _jobConfirm;
            }
            set
            {
                _jobConfirm = value;
            }
        }

        private bool _inkEstimation = false;
        public bool InkEstimationEnable
        {
            get
            {
                return _inkEstimation;
            }
            set
            {
                _inkEstimation = value;
            }
        }
	}
}
