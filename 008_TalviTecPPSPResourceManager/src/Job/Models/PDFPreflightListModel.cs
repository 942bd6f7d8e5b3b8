/*
 * Keeps the PDF preflight items of one job resource set, which is named by the owning
 * PDFPreflightModel, and fills them from the job service. The constructor first builds a
 * standalone default item, JobRecPDFPreflightItem, and then starts a refresh. Refresh reads
 * JobRecSetName from the model and asks the service for the list with resource type 8. The
 * callback replaces the whole list and numbers the items from 1 in the order the service returned
 * them. The default item is never added to the list. A private comparer orders items by name in
 * the direction chosen by _nSort.
 */
using System;
using System.Linq;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.PrintService;
using System.Windows;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    public class PDFPreflightListModel : ListModel<PDFPreflightItemModel>
    {
        /// <summary>
        /// May be null; Refresh then sends no request and the list keeps its current contents.
        /// </summary>
        private PDFPreflightModel _model;
        private PDFPreflightItemModel _JobRecPDFPreflightItem;
        private Action<bool> _loadCompleted;

        public PDFPreflightListModel(PDFPreflightModel model)
        {
            _model = model;

            // Starts from an empty PropDict so that every field comes from
            // JobRecPDFPreflightItemInit below rather than from service data.
            _JobRecPDFPreflightItem = new PDFPreflightItemModel(new PropDict());
            JobRecPDFPreflightItemInit();

            // リフレッシュ処理
            Refresh();
        }

        public PDFPreflightItemModel JobRecPDFPreflightItem
        {
            get { return _JobRecPDFPreflightItem; }
            set { _JobRecPDFPreflightItem = value; }
        }

        /// <summary>
        /// Defaults: text fields are empty, the date value is 0, and most check and report flags
        /// are off. The FontName, FontStyle, PDFX_Color, RenderParam and Text checks and
        /// bLogChanges start on.
        /// </summary>
        private void JobRecPDFPreflightItemInit()
        {
            _JobRecPDFPreflightItem.JobRecListName = "";
            _JobRecPDFPreflightItem.JobRecListComment = "";
            _JobRecPDFPreflightItem.JobRecListDateTimeValue = 0;
            _JobRecPDFPreflightItem.JobRecListDateTime = "";
            _JobRecPDFPreflightItem.JobRecListCreator = "";
            _JobRecPDFPreflightItem.JobRecListCompany = "";
            _JobRecPDFPreflightItem.bCheck_ActionList = false;
            _JobRecPDFPreflightItem.bCheck_ColorRemap = false;
            _JobRecPDFPreflightItem.bCheck_DocCompress = false;
            _JobRecPDFPreflightItem.bCheck_DocFormat = false;
            _JobRecPDFPreflightItem.bCheck_DocInfo = false;
            _JobRecPDFPreflightItem.bCheck_EmbeddedFonts = false;
            _JobRecPDFPreflightItem.bCheck_FontName = true;
            _JobRecPDFPreflightItem.bCheck_FontStyle = true;
            _JobRecPDFPreflightItem.bCheck_FontType = false;
            _JobRecPDFPreflightItem.bCheck_ICCColor = false;
            _JobRecPDFPreflightItem.bCheck_ImageCompress = false;
            _JobRecPDFPreflightItem.bCheck_ImagePos = false;
            _JobRecPDFPreflightItem.bCheck_ImageReso = false;
            _JobRecPDFPreflightItem.bCheck_Layers = false;
            _JobRecPDFPreflightItem.bCheck_LineArt = false;
            _JobRecPDFPreflightItem.bCheck_Metadata = false;
            _JobRecPDFPreflightItem.bCheck_MultiChannel = false;
            _JobRecPDFPreflightItem.bCheck_Note = false;
            _JobRecPDFPreflightItem.bCheck_OPI = false;
            _JobRecPDFPreflightItem.bCheck_PageBoxLayout = false;
            _JobRecPDFPreflightItem.bCheck_PageInfo = false;
            _JobRecPDFPreflightItem.bCheck_PageSize = false;
            _JobRecPDFPreflightItem.bCheck_PageZoom = false;
            _JobRecPDFPreflightItem.bCheck_PDFX = false;
            _JobRecPDFPreflightItem.bCheck_PDFX_Color = true;
            _JobRecPDFPreflightItem.bCheck_ProcessColor = false;
            _JobRecPDFPreflightItem.bCheck_RenderParam = true;
            _JobRecPDFPreflightItem.bCheck_ScreenColor = false;
            _JobRecPDFPreflightItem.bCheck_Security = false;
            _JobRecPDFPreflightItem.bCheck_SpotColor = false;
            _JobRecPDFPreflightItem.bCheck_SpotColorRemap = false;
            _JobRecPDFPreflightItem.bCheck_Text = true;
            _JobRecPDFPreflightItem.bCheck_Transparent = false;
            _JobRecPDFPreflightItem.bDisable_AllFixes = false;
            _JobRecPDFPreflightItem.bEnable_ColorManagement = false;
            _JobRecPDFPreflightItem.bLogChanges = true;
            _JobRecPDFPreflightItem.bReport_Color = false;
            _JobRecPDFPreflightItem.bReport_Font = false;
            _JobRecPDFPreflightItem.bReport_OPI = false;
            _JobRecPDFPreflightItem.bReport_OutputIntent = false;
            _JobRecPDFPreflightItem.bReport_PageBox = false;
            _JobRecPDFPreflightItem.bReport_Photo = false;
        }

        /// <summary>
        /// Loading works the same as Refresh; the list contents change only when the service
        /// callback runs.
        /// </summary>
        public override void LoadAsync(Action<bool> completed)
        {
            if (_model == null || _model.JobRecSetName == null)
            {
                if (completed != null) completed(false);
                return;
            }
            _loadCompleted = completed;
            Refresh();
        }

        public void Refresh()
        {
            if (_model != null)
            {
                // A null set name skips the request, so nothing is cleared or reloaded.
                string select = _model.JobRecSetName;
                if (select != null)
                {
                    GetJobResourcePDFPreflightList(select);
                }
            }
        }

        public void GetJobResourcePDFPreflightList(string select)
        {
            int type = 8;
            // Only result.Length decides the branch: a non-empty answer rebuilds the list, and an
            // empty one clears it.
            ServiceLocator.Job.GetJobResourceList(type, select,
                  (result, bRes) =>
                  {
                      int iLength = result.Length;
                      if (iLength != 0)
                      {
                      // Each element of result.item is cast to PropDict and wrapped in an item
                      // model. Select is lazy, so the models are built during the foreach, after
                      // Clear has run.
                      var select_w = ((object[])result.item).Select(x => new PDFPreflightItemModel((PropDict)x));
                          this.Clear();
                          // The ids follow the service order: for three returned items,
                          // JobRecListId becomes 1, 2 and 3.
                          var w_nSort = 1;
                          foreach (var PDFPreflightItem in select_w)
                          {
                            PDFPreflightItem.JobRecListId = w_nSort;
                              this.Add(PDFPreflightItem);
                              w_nSort++;
                          }
                      }
                      else
                      {
                          // Clearing on an empty answer keeps items from a previously selected set
                          // from staying on screen.
                          this.Clear();
                      }
                      var done = _loadCompleted;
                      _loadCompleted = null;
                      if (done != null) done(bRes);
                  }
        );
        }

        // ノート一覧ソート
        private int CompareSort(PDFPreflightItemModel x, PDFPreflightItemModel y)
        {
            // Null items sort before all others when ascending and after all others when
            // descending; two nulls compare equal.
            int iResult = 0;
            if (x == null)
            {
                if (y == null)
                {
                    iResult = 0;
                }
                else
                {
                    // _nSort equal to 1 means ascending, so a null x goes first and gives -1.
                    if (_nSort == 1)
                    {
                        iResult = -1;
                    }
                    else
                    {
                        iResult = 1;
                    }
                }
            }
            else
            {
                if (y == null)
                {
                    if (_nSort == 1)
                    {
                        iResult = 1;
                    }
                    else
                    {
                        iResult = -1;
                    }
                }
                else if (_nSort == 1)
                {
                    // asc
                    iResult = x.JobRecListName.CompareTo(y.JobRecListName);
                }
                else
                {
                    // desc
                    iResult = y.JobRecListName.CompareTo(x.JobRecListName);
                }
            }
            // With two non-null items, both JobRecListName values must be non-null for CompareTo
            // to work.
            return iResult;
        }

        /// <summary>
        /// 1 selects ascending name order with nulls first; any other value reverses the order and
        /// puts nulls last.
        /// </summary>
        private int _nSort = 1;
    }
}
