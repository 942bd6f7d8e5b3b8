/*
 * Model behind the raster image print dialog. The constructor copies job and page data from a
 * RasterImagePrintInfo. Load then sets the copy count, duplex mode and page-range defaults. Apply
 * checks the page range only in PageRange mode and, in selection mode, uses the displayed page as
 * the range. It then passes the converted codes to a RasterImageInPrintFactory and reports through
 * the completed callback. The range mode is kept as numeric text through the base Get/Set store
 * and is parsed back to a byte only when the print is built.
 */
using System.Windows.Controls;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.AuthenticationService;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Foundation.Resources;
using TalviTec.PPSP.Services;
using System;
using TalviTec.PPSP.Framework;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    /// <summary>
    /// RasterImagePrintModelクラスは、ラスタ画像ファイルを印刷するプロパティのモデルです。
    /// </summary>
    public class RasterImagePrintModel : PropsDialogModel
    {
        /// <summary>
        /// 部数の初期値
        /// </summary>
        private const ushort NUMOFCOPIES_DEFAULTVALUE = 1;

        /// <summary>
        /// 片面/両面印刷の初期値
        /// </summary>
        private const byte DUPLEXMODE_DEFAULTVALUE = 0;

        /// <summary>
        /// 印刷範囲指定の初期値
        /// </summary>
        private const byte PHYSICALPAGERANGEMODE_DEFAULTVALUE = 0;

        /// <summary>
        /// ジョブIDプロパティ
        /// </summary>
        private uint _jobId;

        /// <summary>
        /// ミニフィニッシャーのインスタンスのプロパティ
        /// </summary>
        private IntPtr _miniFinisherInstance = IntPtr.Zero;

        /// <summary>
        /// ジョブ種別
        /// </summary>
        private CepJobInformationEnum.JOB_INFO_JOB_TYPE _jobType;

        /// <summary>
        /// Build指定アプリケーションにより作成されたプロパティ配列
        /// </summary>
        private PropArray _buildMemberArray = null;

        /// <summary>
        /// ServicePathSlip文字列
        /// </summary>
        private string _servicePath = string.Empty;

        /// <summary>
        /// ページ範囲の指定方法を取得/設定する
        /// </summary>
        private int _pageRangeMode;
        /// <summary>
        /// Raises PageRangeMode change notification on every set, even when the value is unchanged.
        /// </summary>
        public int PageRangeMode
        {
            get { return _pageRangeMode; }
            set
            {
                _pageRangeMode = value;
                OnPropertyChanged("PageRangeMode");
            }
        }

        /// <summary>
        /// "Selection" ラジオボタンが選択されているかどうか
        /// </summary>
        /// <value>
        ///   <c>true</c> if [selection specified]; otherwise, <c>false</c>.
        /// </value>
        private bool _recordSpecified;
        public bool RecordSpecified
        {
            get { return _recordSpecified; }
            set
            {
                _recordSpecified = value;
                OnPropertyChanged("RecordSpecified");
            }
        }

        /// <summary>
        /// 現在表示ページのページ番号
        /// </summary>
        public int PageNo { get; set; }

        /// <summary>
        /// ページ数
        /// </summary>
        public int PageCount { get; set; }

        /// <summary>
        /// 現在表示ページのページ番号
        /// </summary>
        private int _record;
        public int Record
        {
            get { return _record; }
            set
            {
                _record = value;
                OnPropertyChanged("Record");
            }
        }

        /// <summary>
        /// 部数
        /// </summary>
        public ushort NumOfCopies { get; set; }

        /// <summary>
        /// 片面/両面印刷
        /// </summary>
        public byte DuplexMode { get; set; }

        /// <summary>
        /// 片面/両面印刷の取得
        /// </summary>
        private byte GetDuplexMode()
        {
            // Passes 0, 1 and 2 through unchanged and turns any other stored value into 0; for
            // example, a DuplexMode of 5 is sent as 0.
            byte value = 0;
            switch (DuplexMode)
            {
                case 0:
                    value = 0;
                    break;
                case 1:
                    value = 1;
                    break;
                case 2:
                    value = 2;
                    break;
            }
            return value;
        }

        /// <summary>
        /// 印刷範囲指定
        /// </summary>
        public string PhysicalPageRangeMode
        {
            // Stored under its key name in the base model's property store rather than in a field;
            // holds the mode number as text, such as "3".
            get { return Get<string>("PhysicalPageRangeMode"); }
            set { Set<string>("PhysicalPageRangeMode", value); }
        }

        /// <summary>
        /// プリント範囲とメディアのページ番号に矛盾しない範囲を指定して設定する
        /// </summary>
        public string PhysicalPageRange { get; set; }

        /// <summary>
        /// 印刷範囲指定の取得
        /// </summary>
        private byte GetPhysicalPageRangeMode()
        {
            byte value = 0;
            // byte.Parse throws if the text is null, empty or not a whole number from 0 to 255, so
            // PhysicalPageRangeMode must be set, as Load does, before a print is built.
            switch (byte.Parse(PhysicalPageRangeMode))
            {
                case 0:                                     // AllPagesの場合
                    value = 0;
                    break;
                case 1:                                     // OddPagesの場合
                    value = 1;
                    break;
                case 2:                                     // EvenPagesの場合
                    value = 2;
                    break;
                case 3:                                     // PageRangeの場合
                    value = 3;
                    break;
                case 4:                                     // SelectionPageの場合
                    // Selection is the only mode whose code changes on the way out: 4 in the
                    // dialog becomes 7 for the print.
                    value = 7;
                    break;
                // Any other parsed value, such as 9, falls back to the all-pages code 0.
                default:                                    // 上記五つ以外の場合
                    value = 0;
                    break;
            }
            return value;
        }

        /// <summary>
        /// RasterImagePrintModelクラスの新しいインスタンスを初期化します。
        /// </summary>
        public RasterImagePrintModel()
        {
        }

        /// <summary>
        /// RasterImagePrintModelクラスの新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="info">印刷情報</param>
        public RasterImagePrintModel(RasterImagePrintInfo info)
        {
            // PageNo and PageCount are kept for Apply, where they supply the selection-mode range
            // and the upper limit for range checks; the parameterless constructor leaves all of
            // these at their defaults.
            _jobId = info.JobId;
            this.PageNo = info.PageNo;
            this.PageCount = info.PageCount;
            this.PageRangeMode = info.PageRangeMode;
            this.RecordSpecified = info.RecordSpecified;
            this.Record = info.Record;
            _miniFinisherInstance = info.MiniFinisherInstance;
            _jobType = info.JobType;
            _buildMemberArray = info.BuildMemberArray;
            _servicePath = info.ServicePath;
        }

        ///<summary>
        ///Load <see cref="PropsDialog"/> content. When you want to calling the LoadCompleted method,
        ///you must invoke completed action.
        ///</summary>
        public override void Load(Action<bool> completed)
        {
            //初期値を設定する。
            NumOfCopies = NUMOFCOPIES_DEFAULTVALUE;
            // The default mode "0" maps to the all-pages code 0 in GetPhysicalPageRangeMode.
            byte modeNum = PHYSICALPAGERANGEMODE_DEFAULTVALUE;
            PhysicalPageRangeMode = modeNum.ToString();
            PhysicalPageRange = string.Empty;
            DuplexMode = DUPLEXMODE_DEFAULTVALUE;
            // Load finishes synchronously and always reports success.
            completed(true);
        }

        ///<summary>
        ///Call the callback function before closing the dialog.
        ///</summary>
        public override void Apply(Action<bool> completed)
        {
            // Only the PageRange branch can set this to false, so every other mode goes straight
            // on to printing.
            bool isPageRangeValid = true;
            //選択されたラジオボタンを判定し、それに合わせてConditionをセットする。
            if (Convert.ToInt32(PhysicalPageRangeMode) == (int)PageListOptionsResult.PageRange)
            {
                // Three checks run in order on the same text: it must be present, it must stay
                // within PageCount, and it must be in valid range format.
                var validator = new PropertyValidator();

                validator.ValidateMandatory(this.PhysicalPageRange, "PhygicalPageRange_no_range_msg");

                // The page count is put into the message; for example, with PageCount 12 the
                // message names 12 as the limit.
                string rangeErrMessage = string.Format(ValidationStrings.PhysicalPageRange_max_range_err_msg, this.PageCount);
                validator.ValidatePageRange(this.PhysicalPageRange, this.PageCount, rangeErrMessage);
                validator.ValidatePageRangeFormat(this.PhysicalPageRange, "PhygicalPageRange_range_err_msg");
                // Printing goes ahead only when the combined result is Success.
                if (validator.ShowResult() == ValidationResult.Success)
                {
                    isPageRangeValid = true;
                }
                else
                {
                    isPageRangeValid = false;
                }
            }

            if (Convert.ToInt32(PhysicalPageRangeMode) == (int)PageListOptionsResult.SelectionPage)
            {
                // Replaces whatever range text was entered with the displayed page; for example,
                // PageNo 5 gives "5". Because this runs after the validation block, this value is
                // never checked.
                this.PhysicalPageRange = this.PageNo.ToString();
            }

            if (isPageRangeValid)
            {
                // Receives the converted duplex and range-mode codes rather than the raw dialog
                // values, together with the job data copied in the constructor.
                var factory = new RasterImageInPrintFactory(
                    this._jobId,
                    this._jobType,
                    this._miniFinisherInstance,
                    this.NumOfCopies,
                    this.GetDuplexMode(),
                    this.GetPhysicalPageRangeMode(),
                    this.PhysicalPageRange,
                    this.PageNo,
                    this._buildMemberArray,
                    this._servicePath);

                // A failed print shows an error message and still completes with true, so both
                // print outcomes count as done.
                factory.ShowDialog((sen, result) =>
                {
                    if (!(bool)result)
                    {
                        AsyncMessage.ShowErrorMessage((sender, e) => { completed.Invoke(true); }, "RasterImageInPrint_Error_Message");
                    }
                    else
                    {
                        completed.Invoke(true);
                    }
                });
            }
            else
            {
                // Reached only when the PageRange checks fail; no print is started and the caller
                // gets false.
                completed.Invoke(false);
            }
        }
    }
}
