/*
 * Keeps a list of template items in step with the print server. The constructor subscribes to the
 * server's VirtualPrinterUpdated event, and each such event reloads the list. LoadAsync asks the
 * queue service for the templates and replaces the whole list on success. It calls the caller's
 * callback with the result and then raises TemplateListChanged whether the load succeeded or
 * failed.
 */
#region Using Directives

using System;

using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;

#endregion

namespace TalviTec.PPSP.Framework.Queue.Models
{
    public class TemplateListModel : ListModel<TemplateItemModel>
    {
        /// <summary>
        /// コンストラクター
        /// </summary>
        public TemplateListModel()
        {
            // The model reloads itself whenever the server reports a virtual printer update, with
            // no call from the caller.
            ServiceLocator.Event.AddEventHandler("VirtualPrinterUpdated",
                (Action<ServerEventArgs>)vpUpdatedEventReceived);
        }

        /// <summary>
        /// 仮想プリンター更新イベント受信
        /// </summary>
        /// <param name="e"></param>
        private void vpUpdatedEventReceived(ServerEventArgs e)
        {
            // Reloads triggered by events ignore the result.
            LoadAsync((bool result) => { return; });
        }

        /// <summary>
        /// Load
        /// </summary>
        /// <param name="completed"></param>
        public override void LoadAsync(Action<bool> completed)
        {
            ServiceLocator.Queue.GetTemplateList((result, array) =>
            {
                if (result == ServiceResult.Success)
                {
                    // The list is cleared only after a successful reply, so a failed load keeps
                    // the previous items.
                    this.Clear();
                    // A successful reply with no items leaves the list empty.
                    if (array.item != null)
                    {
                        foreach (PropDict props in array.item)
                        {
                            this.Add(new TemplateItemModel(props));
                        }
                    }
                    // Call Back
                    if (completed != null)
                    {
                        completed(true);
                    }
                }
                else
                {
                    // Call Back
                    if (completed != null)
                    {
                        completed(false);
                    }
                }
                // This runs after the callback on both paths, so listeners see the event even when
                // the load failed.
                this.RaiseTemplateListChangedEvent();
                return;
            });
        }

        #region イベント

        /// <summary>
        /// テンプレートリストが変更された時のイベント
        /// </summary>
        public event EventHandler TemplateListChanged;

        /// <summary>
        /// テンプレートリストが変更された時に呼び出す
        /// </summary>
        private void RaiseTemplateListChangedEvent()
        {
            // The delegate is copied to a local first, so a handler removed after the null check
            // cannot cause a null call.
            EventHandler handler = TemplateListChanged;
            if (handler != null)
            {
                EventArgs e = new EventArgs();

                handler(this, e);
            }
        }

        #endregion
    }
}
