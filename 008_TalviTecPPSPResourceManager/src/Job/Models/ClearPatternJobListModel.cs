/*
 * Loads the held jobs for the clear-pattern list from the job service and turns each returned
 * property dictionary into a row model with ready-made display strings. LoadAsync is the only way
 * data comes in. It asks the service for the list, rebuilds the collection inside the service
 * callback, and fills icon paths, size, status, data type, RIP type, page/copy and input-channel
 * labels before each row is added. The rows raise no change notice for these strings, so they must
 * be set before Add. CompareSort orders rows by JobName in the direction held in _nSort.
 */
using System.Collections.Generic;
using System.Linq;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    public class ClearPatternJobListModel : ListModel<ClearPatternJobListItemModel>
    {
        private ClearPatternJobListItemModel _ClearPatternJobItem;
        /// <summary>
        /// Sort direction for CompareSort: 1 means ascending by JobName with null rows first, and
        /// any other value reverses both, giving descending names with null rows last.
        /// </summary>
        private int _nSort = 1;

		public ClearPatternJobListModel()
        {
            // Starts with a placeholder row built from a new PropDict, so ClearPatternJobItem is
            // never null before a caller replaces it.
            _ClearPatternJobItem = new ClearPatternJobListItemModel(new PropDict());
        }

#region Propaty
        public ClearPatternJobListItemModel ClearPatternJobItem
        {
            get
            {
                return _ClearPatternJobItem;
            }
            set
            {
                _ClearPatternJobItem = value;
            }
        }
#endregion Propaty

        public override void LoadAsync(System.Action<bool> completed)
        {
            // The result arrives in the service callback, so the collection is cleared and
            // refilled there rather than when LoadAsync returns.
            ServiceLocator.Job.GetJobResourceJobList(7, (result) =>
            {

				if (result.Length != 0)
                {
					// Select is lazy, so each row model is actually built during the foreach
					// below, after Clear has already emptied the collection.
					IEnumerable<ClearPatternJobListItemModel> getValues =
                        result.item.Select(x => 
										new ClearPatternJobListItemModel((PropDict)x));

                    // ClearCollection call onCollectionChanged
                    this.Clear();

                    foreach (var model in getValues)
                    {
                        // set Icon
                        switch (model.IconList)
                        {
                            // IconList is matched by exact value, so code 3 fills two icon slots,
                            // while any unknown value, including 0, leaves all three empty; the
                            // third slot is always empty.
                            case (int)ClearPatternJobListItemModel.JOB_ICONTYPE.FORMJOB:
                                model.IocnList1 = "/TalviTec.PPSP.ResourceManager;component/Resources/Images/Job/Form_13.png";
                                model.IocnList2 = "";
                                model.IocnList3 = "";
                                break;
                            case (int)ClearPatternJobListItemModel.JOB_ICONTYPE.RIPEND:
                                model.IocnList1 = "/TalviTec.PPSP.ResourceManager;component/Resources/Images/Job/RIP_Icon_13.png";
                                model.IocnList2 = "";
                                model.IocnList3 = "";
                                break;
                            case (int)ClearPatternJobListItemModel.JOB_ICONTYPE.FORMJOB_RIPEND:
                                model.IocnList1 = "/TalviTec.PPSP.ResourceManager;component/Resources/Images/Job/Form_13.png";
                                model.IocnList2 = "/TalviTec.PPSP.ResourceManager;component/Resources/Images/Job/RIP_Icon_13.png";
                                model.IocnList3 = "";
                                break;
                            default:
                                model.IocnList1 = "";
                                model.IocnList2 = "";
                                model.IocnList3 = "";
                                break;
                        }

                        // The size is shown with a fixed unit, e.g. JobSize 2048 gives "2048 KB".
                        model.JobSizeStr = model.JobSize + " KB";

                        // set Status
                        switch (model.JobStatus)
                        {
                            case (uint)ClearPatternJobListItemModel.JOB_STATUS.HOLD:
                                model.JobStatusStr = "Spooled";
                                model.CheckIcon = "";
                                break;
                            case (uint)ClearPatternJobListItemModel.JOB_STATUS.ERROR:
                                model.JobStatusStr = "Error";
                                model.CheckIcon = "/TalviTec.PPSP.ResourceManager;component/Resources/Images/Job/Ico16_Error.png";
                                break;
                            // Statuses other than HOLD and ERROR leave JobStatusStr and CheckIcon
                            // unset, so they stay null.
                            default:
                                break;
                        }

                        // DataType
                        switch (model.JobDataType)
                        {
                            case (uint)ClearPatternJobListItemModel.JOB_DATATYPE.PS:
                                model.JobDataTypeStr = "PS";
                                break;
                            case (uint)ClearPatternJobListItemModel.JOB_DATATYPE.PDF:
                                model.JobDataTypeStr = "PDF";
                                break;
                            // Only PS and PDF get a label; other data types such as EPS or ZIP
                            // leave JobDataTypeStr null.
                            default:
                                break;
                        }

                        // Rip Type
                        switch (model.JobRipType)
                        {
                            case (uint)ClearPatternJobListItemModel.JOB_RIPTYPE.CPSI:
                                model.JobRipTypeStr = "CPSI";
                                break;
                            case (uint)ClearPatternJobListItemModel.JOB_RIPTYPE.APPE:
                                model.JobRipTypeStr = "APPE";
                                break;
                            // Unknown RIP types leave JobRipTypeStr null.
                            default:
                                break;
                        }

                        // Joins page count and copies as "pages-copies", e.g. JobPageNum 12 and
                        // JobPageCopy 3 give "12-3".
                        model.JobPageNumCopy = model.JobPageNum.ToString( ) + "-" + model.JobPageCopy.ToString( );

                        // InputProtcol
                        switch (model.JobInputProtocol)
                        {
                            // There is no default branch, so NONE or any other protocol value
                            // leaves JobInputProtocolStr null.
                            case (ushort)ClearPatternJobListItemModel.JOB_PROTOCOL.PS_QUEUE:
                                model.JobInputProtocolStr = "PS Queue";
                                break;
                            case (ushort)ClearPatternJobListItemModel.JOB_PROTOCOL.PDF_QUEUE:
                                model.JobInputProtocolStr = "PDF Queue";
                                break;
                            case (ushort)ClearPatternJobListItemModel.JOB_PROTOCOL.HOT_FOLDER:
                                model.JobInputProtocolStr = "Hot Folder";
                                break;
                        }

                        // The row is added only after every display string is set, because these
                        // properties raise no change notice once the row is bound.
                        this.Add(model);
                    }
                }
                else
                {
                    // An empty result still clears the list, so rows from an earlier load never
                    // remain.
                    this.Clear();
                }

                if (completed != null)
                {
                    completed(true);
                }
            });
        }

        public void Refresh()
        {
        }

		#region memthods
		/// <summary>
		/// Null-aware ordering of rows. With _nSort 1, null sorts before any row and names compare
		/// ascending. Otherwise null sorts after every row and the name comparison is swapped, so
		/// "B" comes before "A".
		/// </summary>
		private int CompareSort(ClearPatternJobListItemModel x, ClearPatternJobListItemModel y)
        {
            int iRtn = 0;
            if( x == null )
            {
                if (y == null)
                {
                    iRtn = 0;
                }
                else
                {
                    if (1 == this._nSort)
                        iRtn = -1;
                    else
                        iRtn = 1;
                }
            }
            else
            {
                if (y == null)
                {
                    if (1 == this._nSort)
                        iRtn = 1;
                    else
                        iRtn = -1;
                }
                else
                {
                    if (1 == this._nSort)
                        iRtn = x.JobName.CompareTo(y.JobName);
                    else
                        iRtn = y.JobName.CompareTo(x.JobName);
                }
            }
            return iRtn;
        }
		#endregion
	}
}
