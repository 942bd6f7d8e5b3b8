using System;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.Framework.Queue.Models
{
    /// <summary>
    /// Template list that reloads itself from the queue service whenever a virtual printer changes.
    /// </summary>
    public class TemplateListModel : ListModel<TemplateItemModel>
    {

        #region Constractor & Destractor

        public TemplateListModel()
        {
            ServiceLocator.Event.AddEventHandler("VirtualPrinterUpdated", vpUpdatedEventReceived);
        }

        private void vpUpdatedEventReceived(ServerEventArgs e)
        {
            // The reload is fire-and-forget; listeners learn of the result through
            // TemplateListChanged instead.
            LoadAsync((result) => { });
        }

        #endregion

        #region Event
        public event EventHandler TemplateListChanged;
        private void RaiseTemplateListChangedEvent()
        {
            // The handler is copied to a local so an unsubscribe between the null check and the
            // call cannot leave a null delegate.
            var ev = this.TemplateListChanged;
            if (ev != null)
            {
                var e = new System.EventArgs();
                ev(this, e);
            }
        }
        #endregion

        #region Public Method
        public override void LoadAsync(Action<bool> completed)
        {
            ServiceLocator.Queue.GetTemplateList((result, templateDicts) =>
            {
                if (result == ServiceResult.OK)
                {
                    Clear();
					// A successful reply with no items still clears the list, leaving it empty.
					if (templateDicts.item != null)
					{
	                    foreach (PropDict templateDict in templateDicts.item)
	                    {
	                        Add(new TemplateItemModel(templateDict));
	                    }
					}
                    if (completed != null) completed(true);
                }
                else
                {
                    if (completed != null) completed(false);
                }
                // Raised on failure too, with the previous contents left untouched in that case.
                RaiseTemplateListChangedEvent();

            });
        }
        #endregion

    }
}
