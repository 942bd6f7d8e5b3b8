/*
 * Holds the custom-note items for the resource set named by the CustomNoteModel's JobRecSetName.
 * LoadAsync asks the job service for resource type 15 under that name. It replaces the list
 * contents with items numbered from 1, dispatches a JobResourceListCountRefresh event and reports
 * success. JobRecCustomNoteItem is a separate item for editing and is not part of the list.
 */
using System;
using System.IO.IsolatedStorage;
using System.Linq;

using TalviTec.PPSP.Foundation;

using TalviTec.PPSP.PrintService;
using System.Collections.Generic;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.ResourceSet;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Framework.Printer;
using System.Windows;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    public class CustomNoteListModel : TalviTec.PPSP.Framework.Models.ListModel<CustomNoteItemModel>
    {
        private CustomNoteModel _model = null;
        /// <summary>
        /// Starts as an item over an empty PropDict so it is never null before a value is assigned.
        /// </summary>
        private CustomNoteItemModel _JobRecCustomNoteItem; //編集用
        private int _nSort = 1;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="model"></param>
        public CustomNoteListModel(CustomNoteModel model)
        {
            _model = model;
            _JobRecCustomNoteItem = new CustomNoteItemModel(new PropDict());
        }
        
        /// <summary>
        /// CustomNote item
        /// </summary>
        /// <returns></returns>
        public CustomNoteItemModel JobRecCustomNoteItem
        {
               get
                {
                    return _JobRecCustomNoteItem;
                    
                }
                set
                {
                   _JobRecCustomNoteItem = value;
                }
        }
        /// <summary>
        /// CustomNoteをクリアして設定する
        /// </summary>
        /// <param name="completed"></param>
        public override void LoadAsync(Action<bool> completed)
        {
            // With a null completed, a null _model or an empty set name, nothing is loaded; in the
            // last two cases completed reports false.
            if (completed != null)
            {
                //データ取得処理
                string strCustomNoteName = "";
                if (_model != null)
                {
                    strCustomNoteName = _model.JobRecSetName;
                    if (strCustomNoteName != "")
                    {
                        int nType = 15;
                        Services.ServiceLocator.Job.GetJobResourceList(nType, strCustomNoteName, (result, bRes) =>
                        {


                            // On failure an error is shown, the list keeps its old contents and
                            // completed receives false.
                            if (!bRes)
                            {
                                Framework.AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                                completed(false);
                                return;
                            }

                            var rlist = result.Length;

                            // Example: three results are added with JobRecListId 1, 2 and 3 in the
                            // order the service returned them; a zero length just empties the
                            // list.
                            if (rlist != 0)
                            {
                                // Select is lazy, so the items are created inside the loop below,
                                // after Clear.
                                var customnoteRes = result.item.Select(x => new CustomNoteItemModel((PropDict)x));
                                this.Clear();
                                int i = 1;
                                foreach (var cn in customnoteRes)
                                {
                                    cn.JobRecListId = i;
                                    this.Add(cn);
                                    i++;
                                }
                            }
                            else
                            {
                                this.Clear();
                            }
                            //画面表示通知
                            var serverEvent = new PrintService.ServerEvent() { type = "JobResourceListCountRefresh" };
                            Services.ServiceLocator.Event.DispatchEvent(serverEvent);
                            if (completed != null)
                                completed(true);

                        });
                    }
                    else completed(false);
                }
                else completed(false);
            }
        }

        /// <summary>
        /// With _nSort equal to 1, names compare ascending and null items come first; any other
        /// value reverses both. Example: "A" against "B" gives a negative result when _nSort is 1
        /// and a positive one otherwise.
        /// </summary>
        private int CompareSort(CustomNoteItemModel x, CustomNoteItemModel y)
        {
            int result = 0;

            if (x == null)
            {
                if (y == null)
                {
                    result = 0;
                }
                else
                {
                    if (_nSort == 1) result = -1;
                    else result = 1;
                }
            }
            else if (y == null)
            {
                if (_nSort == 1) result = 1;
                else result = -1;
            }
            else
            {
                if (_nSort == 1) result = x.JobRecListName.CompareTo(y.JobRecListName);
                else result = y.JobRecListName.CompareTo(x.JobRecListName);
            }
            return result;
        }
        
    }
}
