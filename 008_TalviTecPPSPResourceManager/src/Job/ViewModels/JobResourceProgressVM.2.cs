/*
 * Presents a job resource progress model to a dialog as a bar percentage, a counter text and an
 * indeterminate flag, and cancels the model when the dialog closes without auto-close.
 */
using System;

using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Models;

namespace TalviTec.PPSP.ResourceManager.Job.ViewModels
{
    public class JobResourceProgressVM : PropsDialogViewModel<JobResourceProgressModel>
    {
        public string JobRecName
        {
            get { return Model.JobRecName; }
            set { Model.JobRecName = value; }
        }

        public bool IsIndeterminate
        {
            get
            {
                // Two or more items give a determinate bar; a total of 0 or 1 gives an
                // indeterminate one.
                if (Model.TotalCount > 1) { return false; }
                return true;
            }
            set { }
        }

        public int CurrentValue
        {
            // The division is done on integers before Floor, so 3 of 7 gives 300 / 7 = 42; a
            // TotalCount of 0 throws DivideByZeroException.
            get { return (int)Math.Floor((double)(Model.CurrentCount * 100 / Model.TotalCount)); }
            set { }
        }
        public string ProgressCounter
        {
            get
            {
                string res;
                res = Model.CurrentCount.ToString() + " / " + Model.TotalCount.ToString();
                return res;
            }
            set { }
        }

        JobResourceProgressModel _model;
        public JobResourceProgressVM(JobResourceProgressModel model)
            : base(model)
        {
            _model = model;
        }

        public void ProgressClose(object sender, EventArgs e)
        {
            if (!(Model.AutoClose))
            {
                Model.Cancel();
            }
        }
    }

}
