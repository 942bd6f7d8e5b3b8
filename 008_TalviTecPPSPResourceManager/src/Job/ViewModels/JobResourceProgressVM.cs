/*
 * Binds the job-resource progress window to its model. It turns the current and total counts into
 * a bar percentage, a "current / total" label and an indeterminate flag. It cancels the task when
 * the user closes a window that is not set to close by itself. Setters on computed properties
 * ignore writes.
 */
using TalviTec.PPSP.Framework.ViewModels;
using System;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.Framework;

namespace TalviTec.PPSP.ResourceManager.Job.ViewModels
{
    /// <summary>
    /// JobResouceProgress窓と Modelのバインドを実施するクラス
    /// </summary>
    public class JobResourceProgressVM : PropsDialogViewModel<JobResourceProgressModel>
    {
        /// <summary>
        /// Kept from the constructor; the properties read through the base class's Model.
        /// </summary>
        JobResourceProgressModel _model;

        /// <summary>
        /// 実行中のタスクの名称
        /// </summary>
        public string JobRecName
        {
            get 
            {
                return Model.JobRecName;
            }
            set
            {
                Model.JobRecName = value;
            }
        }

        /// <summary>
        /// 総数が1以下の場合はIndeterminateを返す
        /// </summary>
        public bool IsIndeterminate
        {
            get
            {
                // A total of 0 or 1 gives nothing to measure, so the bar runs in indeterminate
                // mode.
                if (this.Model.TotalCount > 1)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            set
            {
                return;
            }
        }

        /// <summary>
        /// 進捗値
        /// </summary>
        public int CurrentValue
        {
            // The percent uses integer math first. For example, 3 of 7 gives 300 / 7 = 42, and the
            // result only reaches 100 when the counts are equal.
            get 
            {
                // もしも切り上げならば 1になる場合は currentを切り下げとしてそのまま引数を除算する
                if (this.Model.TotalCount == 0)
                {
                    return 0;
                }
                return (int)Math.Floor((double)((this.Model.CurrentCount*100)/this.Model.TotalCount));
            }
            set
            {
                return;
            }
        }

        /// <summary>
        /// ToalCountを超えることは無いので全て固定文字列で問題無い
        /// </summary>
        public string ProgressCounter
        {
            get 
            {
                string temp;
                int current = this.Model.CurrentCount;
                // Shows counts, for example "3 / 7".
                temp = current.ToString() + " / " + this.Model.TotalCount.ToString();
                return temp;
            }
            set
            {
                return;
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="model"></param>
        public JobResourceProgressVM(JobResourceProgressModel model) : base(model)
        {
            _model = model;
        }

        /// <summary>
        /// Closeが出来ない旨を指摘した場合は呼び出される
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void ProgressClose(object sender, EventArgs e)
        {
            // Auto Closeでない場合にキャンセルを取る
            if (!this.Model.AutoClose)
            {
                // Closing a window that does not close by itself is treated as a request to cancel
                // the running task.
                this.Model.Cancel();
            }
        }

    }
}
