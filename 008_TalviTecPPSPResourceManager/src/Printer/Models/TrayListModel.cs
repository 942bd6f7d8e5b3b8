/*
 * Fills a list with the trays of printer 1 through ServiceLocator.Printer.GetTrayInfoList. Each
 * reload replaces the list contents with one TrayListItemModel per returned item.
 */
#pragma warning disable 649
namespace TalviTec.PPSP.ResourceManager.Printer.Models
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Diagnostics.CodeAnalysis;
    using TalviTec.PPSP.Framework.Models;
    using TalviTec.PPSP.PrintService;
    using TalviTec.PPSP.Services;
    using TalviTec.PPSP.Foundation;
    using TalviTec.PPSP.Framework;
   using TalviTec.PPSP.Framework.Views;
   using TalviTec.PPSP.Foundation.Resources.Messages;

    /// <summary>
    /// TrayList Model
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class TrayListModel : ListModel<TrayListItemModel>
    {
        /// <summary>
        /// common model
        /// </summary>
        private PrinterResourceCommonModel common;

        /// <summary>
        /// No member here changes it, so every load asks for printer 1.
        /// </summary>
        private uint _iotId = 1;

        /// <summary>
        /// Initializes a new instance of the TrayListModel class.
        /// </summary>
        public TrayListModel()
        {
            // 初期化
            common = new PrinterResourceCommonModel();
        }


        /// <summary>
        /// load data
        /// </summary>
        /// <param name="completed"> completion event</param>
        public override void LoadAsync(Action<bool> completed)
        {
            ServiceLocator.Printer.GetTrayInfoList(
                _iotId,
                result =>
                {
                    // Clearing inside the callback means the old items stay until the answer
                    // arrives, and a reload replaces rather than appends.
                    this.Clear();

                    var count = result.Length;
                    // A zero-length result leaves the list empty.
                    if (count != 0)
                    {
                       ///// copy to TrayListModel
                        IEnumerable<TrayListItemModel> resource = result.item.Select(
                            x => new TrayListItemModel((PropDict)x));

                        foreach (TrayListItemModel t in resource)
                        {
                            this.Add(t);
                        }
                    }

                    // A null callback is allowed; otherwise it gets true once the list is rebuilt,
                    // including when it is empty.
                    if (completed != null)
                    {
                        completed(true);
                    }
                });
        }
    }
}
#pragma warning restore 649
