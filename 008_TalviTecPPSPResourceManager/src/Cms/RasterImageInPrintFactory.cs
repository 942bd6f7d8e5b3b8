/*
 * Gathers the print settings of one job and opens a dialog that prints its raster image. The
 * constructor only stores the job id and type, finisher handle, copies, duplex and page range
 * settings, page number, member array and service path, and sets the window size, buttons and
 * title. ShowDialog(callerback) builds a model from those stored values and the factory itself,
 * then passes a callback to the model's Load. On success that callback creates the view model,
 * hooks its close handler and shows the view; on failure it ends the opening and shows a service
 * error.
 */
using System;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Framework;
using System.Windows;


/// <summary>
/// Represents TalviTec.PPSP.ResourceManager
/// </summary>
namespace TalviTec.PPSP.ResourceManager.Cms
{
    /// <summary>   
    /// Represents TalviTec.PPSP.ResourceManager.Cms.RasterImageInPrintFactory.
    /// </summary>
    public class RasterImageInPrintFactory : Framework.DialogFactory<Models.RasterImageInPrintModel, ViewModels.RasterImageInPrintVM, Views.RasterImageInPrintView>
    {

        /// <summary>
        /// _jobId
        /// </summary>
        private uint _jobId;

        /// <summary>
        /// _jobType
        /// </summary>
        private TalviTec.PPSP.Services.CepJobInformationEnum.JOB_INFO_JOB_TYPE _jobType;

        /// <summary>
        /// _miniFinisherInstance
        /// </summary>
        private IntPtr _miniFinisherInstance = IntPtr.Zero;

        /// <summary>
        /// the number of copies
        /// </summary>
        private UInt16 _numOfCopies;

        /// <summary>
        /// _duplex mode
        /// </summary>
        private byte _duplexMode;

        /// <summary>
        /// _physical page range mode
        /// </summary>
        private byte _physicalPageRangeMode;

        /// <summary>
        /// _physical page range
        /// </summary>
        private string _physicalPageRange = string.Empty;

        /// <summary>
        /// _pageNo
        /// </summary>
        private Int32 _pageNo;

        /// <summary>
        /// _buildMemberArray
        /// </summary>
        private PropArray _buildMemberArray;

        /// <summary>
        /// the _service path
        /// </summary>
        private string _servicePath = string.Empty;

        /// <summary>
        /// Fixed dialog size that the constructor copies to Width and Height; no job setting
        /// changes it.
        /// </summary>
        private const int WIDTH = 280;

        private const int HEIGTH = 190;

        /// <summary>
        /// the constructor
        /// </summary>
        /// <param name="jobId">_jobId</param>
        /// <param name="jobType">_jobType</param>
        /// <param name="miniFinisherInstance">_miniFinisherInstance</param>
        /// <param name="numOfCopies">the number of copies</param>
        /// <param name="duplexMode">_duplex mode</param>
        /// <param name="physicalPageRangeMode">_physical page range mode</param>
        /// <param name="physicalPageRange">_physical page range</param>
        /// <param name="pageNo">_pageNo</param>
        /// <param name="buildMemberArray">_buildMemberArray</param>
        /// <param name="servicePath">the _service path</param>
        public RasterImageInPrintFactory(
            uint jobId,
            TalviTec.PPSP.Services.CepJobInformationEnum.JOB_INFO_JOB_TYPE jobType,
            IntPtr miniFinisherInstance,
            UInt16 numOfCopies,
            byte duplexMode,
            byte physicalPageRangeMode,
            string physicalPageRange,
            Int32 pageNo,
            PropArray buildMemberArray,
            string servicePath
            )
        {
            // Values are only stored here and nothing is checked, so a null page range or a zero
            // handle reaches the model unchanged when ShowDialog builds it.
            this._jobId = jobId;
            this._jobType = jobType;
            this._miniFinisherInstance = miniFinisherInstance;
            this._numOfCopies = numOfCopies;
            this._duplexMode = duplexMode;
            this._physicalPageRangeMode = physicalPageRangeMode;
            this._physicalPageRange = physicalPageRange;
            this._pageNo = pageNo;
            this._buildMemberArray = buildMemberArray;
            this._servicePath = servicePath;

            Width = WIDTH;
            Height = HEIGTH;
            Buttons = 8;
            Title = ApplicationStrings.RasterImagePrint_Title;
        }

        private Models.RIVSourceType _sourceType;

        /// <summary>
        /// 印刷情報 (RasterImagePrintInfo) から作る。取得元 (SourceType) もモデルに渡す。
        /// </summary>
        public RasterImageInPrintFactory(Models.RasterImagePrintInfo info)
            : this(info.JobId, info.JobType, info.MiniFinisherInstance, info.NumOfCopies, info.DuplexMode,
                   info.PhysicalPageRangeMode, info.PhysicalPageRange, info.PageNo, info.BuildMemberArray, info.ServicePath)
        {
            this._sourceType = info.SourceType;
        }

        #region DialogFactory Member
        public override void ShowDialog(System.Action<string, object> callerback)
        {
            // A true result from StartOpening ends the call at once, so no model is built and Load
            // is never called.
            if (this.StartOpening())
            {
                return;
            }

            // A new model is built on every call, with the factory itself passed in next to the
            // stored settings.
            Models.RasterImageInPrintModel model =
                new Models.RasterImageInPrintModel(this._jobId,
                    this._jobType,
                    this._miniFinisherInstance,
                    this,
                    this._numOfCopies,
                    this._duplexMode,
                    this._physicalPageRangeMode,
                    this._physicalPageRange,
                    this._pageNo,
                    this._buildMemberArray,
                    this._servicePath);
            model.SourceType = this._sourceType;

            // The view is only created inside this callback, so nothing is shown until Load
            // reports its result.
            model.Load((result) =>
            {
                if (result)
                {
                    ViewModels.RasterImageInPrintVM vm = new ViewModels.RasterImageInPrintVM(model);
                    // The close handler is set before the view is created, so closing the window
                    // goes to the view model's RasterImageInPrintWindowClose.
                    this.CloseHandler = vm.RasterImageInPrintWindowClose;
                    this.CreateDialogView(vm, callerback);
                }
                // Invalid
                else
                {
                    // CancelOpening runs before the message so the opening begun by StartOpening
                    // is ended even though no view is shown; the error is then reported with the
                    // serviceCall_error key and no owner.
                    this.CancelOpening();
                    Framework.AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                }
            });

        }

        public override void ShowDialog()
        {
            // Only the StartOpening check runs here; in either case no model is built and no
            // dialog is shown.
            if (this.StartOpening())
            {
                return;
            }
        }
        #endregion DialogFactory Member

    }
}
