/*
 * Holds the queue templates for the LCDS sample dialog and the index of the template to preselect.
 * The list is filled once synchronously in the constructor and again after an asynchronous reload
 * in Load; Apply just reports success.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Queue;
using TalviTec.PPSP.Framework.Queue.Models;
using System.Collections;
namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    class LCDSSampleModel : PropsDialogModel
    {
		public int selectedQueueIndex;
		public ObservableCollection<TalviTec.PPSP.Framework.Queue.Models.TemplateItemModel> TemplateList = new ObservableCollection<TalviTec.PPSP.Framework.Queue.Models.TemplateItemModel>();
		public LCDSSampleModel():base()
        {
			this.selectedQueueIndex = 0;
			for (int i = 0; i < QueueInfo.Current.Templates.Count; i++)
			{
				this.TemplateList.Add(QueueInfo.Current.Templates[i]);
				// If several templates share the last-used name, the last match wins: names A, B,
				// A give index 2. With no match the index stays 0.
				if (QueueInfo.Current.Templates[i].Name == AppSettings.Current.JobLoaderLastTemplate)
				{
					this.selectedQueueIndex = i;
				}
			}
        }
		public override void Load(Action<bool> completed)
        {
            this.selectedQueueIndex = 0;
            QueueInfo.Current.Templates.LoadAsync(result =>
            {
                this.TemplateList.Clear();
                for (int i = 0; i < QueueInfo.Current.Templates.Count; i++)
                {
                    this.TemplateList.Add(QueueInfo.Current.Templates[i]);
                    if (QueueInfo.Current.Templates[i].Name == AppSettings.Current.JobLoaderLastTemplate)
                    {
                        this.selectedQueueIndex = i;
                    }
                }
                // The reload result is not examined; completion is always reported as success, and
                // only after the list has been rebuilt.
                completed(true);
            });
        }
		
		public override void Apply(Action<bool> completed)
		{
			completed(true);
		}
    }
}
