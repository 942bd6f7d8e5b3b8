using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.PrintService;
using System;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    /// <summary>
    /// RasterImagePrintモデルクラス
    /// </summary>
    public class RasterImagePrintModel : PropsDialogModel
    {

        #region 定数
        /// <summary>
        /// These defaults are reapplied on every Load, so a reopened dialog always starts from one
        /// copy, simplex, and the full page range.
        /// </summary>
        private const ushort NUMOFCOPIES_DEFAULTVALUE           = 1;          //部数の初期値
        private const byte   DUPLEXMODE_DEFAULTVALUE            = 0;          //印刷面の初期値
        private const byte   PHYSICALPAGERANGEMODE_DEFAULTVALUE = 0;          //印刷範囲の初期値
        
        #endregion
        
        #region プライベート変数
        /// <summary>
        /// The job and finisher values are taken only from the info constructor and passed
        /// unchanged to the print factory.
        /// </summary>
        private uint _jobId = 0;                                                                                                                      
        private IntPtr _miniFinisherInstance = IntPtr.Zero;
        private CepJobInformationEnum.JOB_INFO_JOB_TYPE _jobType;     //ジョブ種類
        private PropArray _buildMemberArray;    //ビルドメンバーアレイ
        private string _servicePath = string.Empty; 
        #endregion

        #region パブリックプロパティ

        /// <summary>
        /// 選択ページ番号プロパティを設定、取得する
        /// </summary>
        public int PageNo
        {
            get;
            set;
        }

        /// <summary>
        /// ページ数プロパティを設定、取得する
        /// </summary>
        public int PageCount
        {
            get;
            set;
        }

        /// <summary>
        /// ページ数種別指定プロパティを設定、取得する
        /// 0：RIV起動中ページのみを印刷する
        /// 1：全ページを印刷する、
        /// 2：印刷宛先リストジョブを印刷する
        /// </summary>
        private int _pageRangeMode;
        public int PageRangeMode
        {
            get
            {
                return _pageRangeMode;
            }
            set
            {
                _pageRangeMode = value;
                OnPropertyChanged("PageRangeMode");
            }
        }

        /// <summary>
        /// RecordSpecifiedプロパティを設定、取得する
        /// </summary>
        private bool _recordSpecified;
        public bool RecordSpecified
        {
            get
            {
                return _recordSpecified;
            }
            set
            {
                _recordSpecified = value;
                OnPropertyChanged("RecordSpecified");
            }
        }

        /// <summary>
        /// Recordプロパティを設定、取得する
        /// </summary>
        private int _record;
        public int Record
        {
            get
            {
                return _record;
            }
            set
            {
                _record = value;
                OnPropertyChanged("Record");
            }
        }

        /// <summary>
        /// NumOfCopiesプロパティを設定、取得する
        /// </summary>
        public ushort NumOfCopies
        {
            get;
            set;
        }
        
        /// <summary>
        /// PhysicalPageRangeModeプロパティを設定、取得する
        /// </summary>
        public string PhysicalPageRangeMode
        {
            // Unlike its neighbours, this value is kept in the base property store and held as
            // text, because the view binds it as a mode string.
            get { return Get<string>("PhysicalPageRangeMode"); }
            set { Set("PhysicalPageRangeMode", value); }
        }
        
        /// <summary>
        /// PhysicalPageRangeプロパティを設定、取得する
        /// </summary>
        public string PhysicalPageRange
        {
            get;
            set;
        }
        
        /// <summary>
        /// DuplexModeプロパティを設定、取得する
        /// </summary>
        public byte DuplexMode
        {
            get;
            set;
        }

        /// <summary>
        /// 遠隔注文の追加 2015/12/23
        /// 原稿（後続ジョブで）か次ページか（同一ジョブ内で）
        /// </summary>
        private RIVSourceType _sourceType;
        public RIVSourceType SourceType
        {
            get
            {
                return _sourceType;
            }
            set
            {
                _sourceType = value;
                OnPropertyChanged("SourceType");
            }
        }

        #endregion

        #region プライベートメソッド
        /// <summary>
        /// 画面で指定した組面を取得する。
        /// </summary>
        /// <returns></returns>
        private byte GetDuplexMode()
        {
            byte getDuplexMode = 0;//デフォルト

            // Only 0, 1 and 2 are accepted; any other value falls back to 0 (single-sided).
            switch (this.DuplexMode)
            {
                //片面
                case 0:
                    getDuplexMode = 0;
                    break;
                //長辺とじ
                case 1:
                    getDuplexMode = 1;
                    break;
                //短辺とじ
                case 2:
                    getDuplexMode = 2;
                    break;
            }
            return getDuplexMode;
        }

        /// <summary>
        /// 物理ページ番号を取得する。
        /// </summary>
        /// <returns></returns>
        private byte GetPhysicalPageRangeMode()
        {
            byte getPhygicalRange = 0;//デフォルトは全ページ

            // byte.Parse throws on a null, empty, or non-numeric mode string, so Load must run
            // before this is called.
            switch (byte.Parse(this.PhysicalPageRangeMode))
            {
                case 0:
                    getPhygicalRange = 0;
                    break;
                case 1:
                    getPhygicalRange = 1;
                    break;
                case 2:
                    getPhygicalRange = 2;
                    break;
                case 3:
                    getPhygicalRange = 3;
                    break;
                case 4:
                    // UI mode 4, a single page chosen from a remote order, becomes device code 7;
                    // codes 4 to 6 are never sent.
                    getPhygicalRange = 7;
                    break;
                default:
                    // Any unknown mode is sent as 0, which means all pages.
                    getPhygicalRange = 0;
                    break;
            }
            return getPhygicalRange;
        }
        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public RasterImagePrintModel()
        {
            // 処理なし
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="info">指定情報</param>
        public RasterImagePrintModel(RasterImagePrintInfo info)
        {
            _jobId = info.JobId;
            PageNo = info.PageNo;
            PageCount = info.PageCount;
            PageRangeMode = info.PageRangeMode;
            RecordSpecified = info.RecordSpecified;
            Record = info.Record;
            this._miniFinisherInstance = info.MiniFinisherInstance;
            this._jobType = info.JobType;
            this._buildMemberArray = info.BuildMemberArray;
            this._servicePath = info.ServicePath;
            SourceType = info.SourceType;
        }
        #endregion

        #region ロードモデル

        ///<summary>
        /// モデルのデータをロードする。
        /// </summary>
        /// <param name="completed">処理が成功したか到達不能な理由で失敗したか</param>
        public override void Load(Action<bool> completed)
        {
            this.NumOfCopies = NUMOFCOPIES_DEFAULTVALUE;
            // The mode is stored as text, so the numeric default is converted to the string "0".
            this.PhysicalPageRangeMode = PHYSICALPAGERANGEMODE_DEFAULTVALUE.ToString();
            this.PhysicalPageRange = string.Empty;
            this.DuplexMode = DUPLEXMODE_DEFAULTVALUE;
            
            completed(true);
        }


        #endregion

        #region 更新・実行



        ///<summary>
        /// 実行処理。
        /// </summary>
        /// <param name="completed">処理が完了したら、終了したタイミングで呼ぶ</param>
        public override void Apply(Action<bool> completed)
        {
            Boolean checkResult = true;
            // Only mode 3, the user-entered range, is validated; its upper bound is PageCount, so
            // with 10 pages "1-12" is rejected.
            if (Convert.ToInt32(this.PhysicalPageRangeMode) == 3)
            {
                //入力値のチェックを行う
                var validator = new PropertyValidator();
                validator.ValidateMandatory(this.PhysicalPageRange, "PhygicalPageRange_no_range_msg");
                //MAX値はページ数
                string errMsg = string.Format(ValidationStrings.PhysicalPageRange_max_range_err_msg, this.PageCount);
                validator.ValidatePageRange(this.PhysicalPageRange, this.PageCount, errMsg);
                validator.ValidatePageRangeFormat(this.PhysicalPageRange, "PhygicalPageRange_range_err_msg");

                if (validator.ShowResult() == ValidationResult.OK)
                {
                    checkResult = true;
                }
                else
                {
                    checkResult = false;
                }
            }

            // 遠隔注文から呼ばれた場合の物理ページ番号の指定 2015/12/23
            if (Convert.ToInt32(this.PhysicalPageRangeMode) == 4)
            {
                // Mode 4 replaces any typed range with the current page, so PageNo 5 becomes the
                // range "5".
                this.PhysicalPageRange = this.PageNo.ToString();
            }

            if (checkResult)
            {
                // 入力値のチェックが問題なければ、印刷　2011/5/26
                var controller = new RasterImageInPrintFactory(
                    new RasterImagePrintInfo
                    {
                        JobId = this._jobId,
                        JobType = this._jobType,
                        MiniFinisherInstance = this._miniFinisherInstance,
                        NumOfCopies = this.NumOfCopies,
                        DuplexMode = this.GetDuplexMode(),
                        PhysicalPageRangeMode = this.GetPhysicalPageRangeMode(),
                        PhysicalPageRange = this.PhysicalPageRange,
                        PageNo = this.PageNo,
                        BuildMemberArray = this._buildMemberArray,
                        ServicePath = this._servicePath, /*追加 for FuncId:51 終端ジョブ作成*/
                        SourceType = this.SourceType
                    }
                );
                controller.ShowDialog((s, b) =>
                {
                    if ((bool)b)
                    {
                        // A failed print still reports completed(true) once the error is shown,
                        // which closes the dialog. Only a validation failure keeps it open.
                        completed(true);
                    }
                    else
                    {
                        AsyncMessage.ShowErrorMessage((sender, e) => { completed(true); }, "RasterImageInPrint_Error_Message", null);
                    }
                });
            }
            else
            {
                completed(false);
            }
        }
        #endregion
    }
}
