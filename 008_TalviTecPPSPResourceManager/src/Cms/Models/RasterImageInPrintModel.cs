using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Text;
using System.Windows;
using System.Runtime.InteropServices;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Framework.Controls;
using System.Diagnostics;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    /// <summary>
    /// The Ric Print Dialog Model
    /// </summary>
    public class RasterImageInPrintModel : PropsDialogModel
    {
        /// <summary>
        /// Keys of the property dictionary sent to the resource service when readying the job; they
        /// must match the names the service reads.
        /// </summary>
        private const string JOBID_KEY = "JobId";
        private const string JOBTYPE_KEY = "JobType";
        private const string NUMOFCOPIES_KEY = "NumOfCopies";
        private const string DUPLEXMODE_KEY = "DuplexMode";
        private const string PHYSICALPAGERANGEMODE_KEY = "PhysicalPageRangeMode";
        private const string PHYSICALPAGERANGE_KEY = "PhysicalPageRange";
        private const string TRCFILEPATH_KEY = "TrcFilePath";
        private const string MEMBERID_KEY = "MemberId";
        private const string CHANGEOPTION_KEY = "ChangeOption";
        private const string BRIGHTNESS_KEY = "Brightness";
        private const string IMAGEUSERADJUST_KEY = "ImageUserAdjust";
        private const string IMAGEUSERADJUSTNAME_KEY = "ImageUserAdjustName";
        private const string TEXTUSERADJUST_KEY = "TextUserAdjust";
        private const string TEXTUSERADJUSTNAME_KEY = "TextUserAdjustName";
        private const string COLORIMGSETTINGTOTEXT_KEY = "ColorImgSettingToText";
        private const string OUTJOBID_KEY = "OutJobId";
        /// <summary>
        /// Byte size, terminator included, of the two user-adjust name buffers allocated before
        /// each native change-option call.
        /// </summary>
        private const int COMM_RSC_NAME_SIZE_INCL = 50;
        
        private uint _jobId;
        private CepJobInformationEnum.JOB_INFO_JOB_TYPE _jobType;
        private IntPtr _miniFinisherInstance = new IntPtr();
        private ushort _numOfCopies;
        private byte _duplexMode;
        private byte _physicalPageRangeMode;
        private string _physicalPageRange = string.Empty;
        private Int32 _pageNo;
        private PropArray _buildMemberArray;
        /// <summary>
        /// Set only when ReadyRivPrint succeeds; until then it is 0, so job status events are
        /// matched against 0.
        /// </summary>
        private uint _outJobId;
        private bool _isReleaseJob;
        public string _servicePath = string.Empty;
        private bool _cancelResult;
        private RIVSourceType _sourceType;

        public RasterImageInPrintFactory Factory { get; set; }

        /// <summary>
        /// Gets or sets whether to Release Job
        /// </summary>
        public bool IsReleaseJob
        {
            get { return _isReleaseJob; }
            set
            {
                _isReleaseJob = value;
            }
        }

        /// <summary>
        /// Whether window cloded or not
        /// </summary>
        public bool IsWindowClose { get; set; }

        /// <summary>
        /// Whether window auto close or not
        /// </summary>
        public bool IsAutoWindowClose { get; set; }

        /// <summary>
        /// Gets or sets Data Source
        /// </summary>
        public RIVSourceType SourceType
        {
            get
            {
                return this._sourceType;
            }
            set
            {
                this._sourceType = value;
                this.OnPropertyChanged("SourceType");
            }
        }

        /// <summary>
        /// Initializes a new instance of the RasterImageInPrintModel class.
        /// </summary>
        /// <param name="factory">The Ric Print Dialog Factory</param>
        /// <param name="info">The Ric Print Dialog Info</param>
        public RasterImageInPrintModel(RasterImageInPrintFactory factory, RasterImagePrintInfo info)
        {
            this._jobId = info.JobId;
            this._jobType = info.JobType;
            this._miniFinisherInstance = info.MiniFinisherInstance;
            this.Factory = factory;

            this._numOfCopies = info.NumOfCopies;
            this._duplexMode = info.DuplexMode;
            this._physicalPageRangeMode = info.PhysicalPageRangeMode;
            this._physicalPageRange = info.PhysicalPageRange;

            this._pageNo = info.PageNo;
            this._buildMemberArray = info.BuildMemberArray;
            this._servicePath = info.ServicePath;

            this.IsWindowClose = false;
            this.IsAutoWindowClose = false;
            // Subscribing here means every close path below must remove this handler, or a later
            // event for the same id would reach a closed dialog.
            ServiceLocator.Event.AddEventHandler("JobStatus", this.JobStatusEventReceived);
            SourceType = info.SourceType;
        }

        /// <summary>
        /// Load for Ric Print Dialog
        /// </summary>
        /// <param name="completed">Completeing processing</param>
        public override void Load(Action<bool> completed)
        {
            completed.Invoke(true);
        }

        /// <summary>
        /// Apply for Ric Print Dialog
        /// </summary>
        /// <param name="completed">Completeing processing</param>
        public override void Apply(Action<bool> completed)
        {
            completed.Invoke(true);
        }

        /// <summary>
        /// Get Ready Rasterimage in Print Dictionary
        /// </summary>
        /// <param name="trcFilePath">TRC File Path</param>
        /// <returns>Printer Information</returns>
        private PropDict GetReadyRivPrintPropertyInfo(string trcFilePath)
        {
            PropDict readyParameters = new PropDict();

            readyParameters.Add(JOBID_KEY, this._jobId);
            readyParameters.Add(JOBTYPE_KEY, (int)this._jobType);
            readyParameters.Add(NUMOFCOPIES_KEY, this._numOfCopies);
            readyParameters.Add(DUPLEXMODE_KEY, this._duplexMode);
            readyParameters.Add("RivPageNo", this._pageNo);
            readyParameters.Add("ClientUniqueID", SystemConfiguration.Current.ClientUniqueID);
            readyParameters.Add(TRCFILEPATH_KEY, trcFilePath);

            // Mode 3 is the only mode that sends an explicit range string. Mode 7 is rewritten to
            // 3 in the field itself, so later calls also see 3 but still send no range string.
            if (this._physicalPageRangeMode == 3)
            {
                readyParameters.Add(PHYSICALPAGERANGE_KEY, this._physicalPageRange);
            }
            else if (this._physicalPageRangeMode == 7)
            {
                this._physicalPageRangeMode = 3;
            }

            readyParameters.Add(PHYSICALPAGERANGEMODE_KEY, this._physicalPageRangeMode);

            return readyParameters;
        }

        /// <summary>
        /// Get Change Option
        /// </summary>
        /// <param name="getChangeOptionResult">Get Change Option Result</param>
        private void GetChangeOptionArray(Action<PropArray> getChangeOptionResult)
        {
            PropArray array = new PropArray();

            // Large jobs query one change option per build member and fail as a whole if any
            // member fails. Other jobs query member 0 only.
            if (this._jobType == CepJobInformationEnum.JOB_INFO_JOB_TYPE.JOB_TYPE_LARGE)
            {
                for (int index = 0; index < this._buildMemberArray.Length; index++)
                {
                    XYZ_RIVMINIFINISHER_CHANGE_OPTION outChangeOption = new XYZ_RIVMINIFINISHER_CHANGE_OPTION();
                    outChangeOption.imageUserAdjustName = new sbyte[COMM_RSC_NAME_SIZE_INCL];
                    outChangeOption.textUserAdjustName = new sbyte[COMM_RSC_NAME_SIZE_INCL];

                    // A failed native call reports null rather than a partial array, and
                    // ReadyRivPrint treats null as failure.
                    if (!this.GetChangeOption(this._buildMemberArray.Get<ushort>(index), ref outChangeOption))
                    {
                        getChangeOptionResult.Invoke(null);
                        return;
                    }
                    else
                    {
                        PropDict changeOption = new PropDict();
                        changeOption.Add(MEMBERID_KEY, this._buildMemberArray.Get<ushort>(index));

                        // Both branches store the same value; the cast in the zero branch keeps
                        // the stored type ushort.
                        if (outChangeOption.changeOption != 0)
                        {
                            changeOption.Add(CHANGEOPTION_KEY, outChangeOption.changeOption);
                        }
                        else
                        {
                            changeOption.Add(CHANGEOPTION_KEY, (ushort)0);
                        }
                        changeOption.Add(BRIGHTNESS_KEY, outChangeOption.brightness);
                        changeOption.Add(IMAGEUSERADJUST_KEY, Convert.ToBoolean(outChangeOption.imageUserAdjust));
                        changeOption.Add(IMAGEUSERADJUSTNAME_KEY, this.ConvertSbyteToString(outChangeOption.imageUserAdjustName));
                        changeOption.Add(TEXTUSERADJUST_KEY, Convert.ToBoolean(outChangeOption.textUserAdjust));
                        changeOption.Add(TEXTUSERADJUSTNAME_KEY, this.ConvertSbyteToString(outChangeOption.textUserAdjustName));
                        changeOption.Add(COLORIMGSETTINGTOTEXT_KEY, Convert.ToBoolean(outChangeOption.colorImgSettingToText));
                        changeOption.Add("CMYKImageCorrect", Convert.ToBoolean(outChangeOption.cmykImageCorrect));
                        changeOption.Add("DeviceLinkProfileName", this.ConvertSbyteToString(outChangeOption.deviceLinkProfileName));

                        array.Add(changeOption);
                    }
                }
                getChangeOptionResult.Invoke(array);
            }

            else
            {
                XYZ_RIVMINIFINISHER_CHANGE_OPTION outChangeOption = new XYZ_RIVMINIFINISHER_CHANGE_OPTION();
                outChangeOption.imageUserAdjustName = new sbyte[COMM_RSC_NAME_SIZE_INCL];
                outChangeOption.textUserAdjustName = new sbyte[COMM_RSC_NAME_SIZE_INCL];

                if (!this.GetChangeOption(0, ref outChangeOption)) // [MemberID]
                {
                    getChangeOptionResult.Invoke(null);
                    return;
                }

                // For non-large jobs a zero change option adds no entry, so an empty array is
                // passed on and still counts as success.
                if (outChangeOption.changeOption != 0)
                { 
                    PropDict changeOption = new PropDict();
                    changeOption.Add(MEMBERID_KEY, (ushort)0);
                    changeOption.Add(CHANGEOPTION_KEY, outChangeOption.changeOption);
                    changeOption.Add(BRIGHTNESS_KEY, outChangeOption.brightness);
                    changeOption.Add(IMAGEUSERADJUST_KEY, Convert.ToBoolean(outChangeOption.imageUserAdjust));
                    changeOption.Add(IMAGEUSERADJUSTNAME_KEY, this.ConvertSbyteToString(outChangeOption.imageUserAdjustName));
                    changeOption.Add(TEXTUSERADJUST_KEY, Convert.ToBoolean(outChangeOption.textUserAdjust));
                    changeOption.Add(TEXTUSERADJUSTNAME_KEY, this.ConvertSbyteToString(outChangeOption.textUserAdjustName));
                    changeOption.Add(COLORIMGSETTINGTOTEXT_KEY, Convert.ToBoolean(outChangeOption.colorImgSettingToText));
                    changeOption.Add("CMYKImageCorrect", Convert.ToBoolean(outChangeOption.cmykImageCorrect));
                    changeOption.Add("DeviceLinkProfileName", this.ConvertSbyteToString(outChangeOption.deviceLinkProfileName));

                    array.Add(changeOption);
                }

                getChangeOptionResult.Invoke(array);
            }
        }

        /// <summary>
        /// Get Change Option from the Mini Finisher
        /// </summary>
        /// <param name="reportNo">Report Number</param>
        /// <param name="outChangeOption">Output Change Option</param>
        /// <returns>Whether the change option was obtained successfully or not</returns>
        private bool GetChangeOption(int reportNo, ref XYZ_RIVMINIFINISHER_CHANGE_OPTION outChangeOption)
        {
            // Native result 0 means success; any other value is failure.
            int result = miniFinisherGetChangeOption(this._miniFinisherInstance, reportNo, out outChangeOption);
            return result == 0;
        }

        [DllImport("libxyzrivminifinisher.dll", EntryPoint = "miniFinisherGetChangeOption")]
        private extern static int miniFinisherGetChangeOption(IntPtr ptr, int inReportNo, out XYZ_RIVMINIFINISHER_CHANGE_OPTION outChangeOption);

        /// <summary>
        /// cms Job Status Event Received
        /// </summary>
        /// <param name="e">The ServerEvent Arguments</param>
        private void JobStatusEventReceived(ServerEventArgs e)
        {
            uint jobid = e.args.Get<uint>("Id");
            if (jobid == this._outJobId)
            {
                var statusVal = e.args.Get<JobStatus>("Status");
                if (statusVal == JobStatus.Completed)
                {
                    // Set before Close so that RasterImageInPrintWindowClose, if reached from the
                    // close, only unsubscribes and does not delete the job.
                    this.IsAutoWindowClose = true;
                    ((Window)this.Factory.DialogView).Close();
                    this.Factory.SetFactoryProps(string.Empty, true);
                    ServiceLocator.Event.RemoveEventHandler("JobStatus", this.JobStatusEventReceived);
                }
                else if (statusVal == JobStatus.Error)
                {
                    this.IsAutoWindowClose = true;
                    ((Window)this.Factory.DialogView).Close();
                    this.Factory.SetFactoryProps(string.Empty, false);
                    ServiceLocator.Event.RemoveEventHandler("JobStatus", this.JobStatusEventReceived);
                }
            }
        }

        /// <summary>
        /// Delete Rasterimage in Print
        /// </summary>
        /// <param name="deleteRivPrintResult">Whether Delete Rasterimage in Print successfully or not</param>
        private void DeleteRivPrint(Action<bool> deleteRivPrintResult)
        {
            // Removes the readied job on the server. The callback gets true only for CMS_SUCCESS.
            ResourceProxy.RivDeletePrintJob(this._outJobId, (result) =>
            {
                deleteRivPrintResult.Invoke(result == CmsResResult.OK);
                });
        }

        /// <summary>
        /// Convert sbyte [] to string 
        /// </summary>
        /// <param name="target">Convert Target</param>
        /// <returns>Converted string data</returns>
        private string ConvertSbyteToString(sbyte[] target)
        {
            // Null gives an empty string. Otherwise the bytes are decoded with the system default
            // code page and cut at the first NUL.
            if (target != null)
            {
                // The double cast reinterprets the sbyte array as bytes without copying it.
                string convertStr =  System.Text.Encoding.Default.GetString((byte[])(object)target);
                char[] delimiterChars = { (char)0 };
                return convertStr.Split(delimiterChars)[0];
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Check Trc File
        /// </summary>
        /// <param name="trcFilePath">TRC File Path</param>
        /// <returns>Whether Check Trc File successfully or not</returns>
        public bool GetTrcFilePath(ref string trcFilePath)
        {
            // 100-byte buffer; the same size is passed to the native call so it can bound its
            // write.
            sbyte[] path = new sbyte[100];

            int result = miniFinisherGetTrcFilePath(this._miniFinisherInstance, path, 100);
            if (result == 0)
            {
                trcFilePath = this.ConvertSbyteToString(path);
                return true;
            }
            Logger.Error("miniFinisherGetTrcFilePath Result=[0]", new object[] { result.ToString() });
            return false;
        }

        /// <summary>
        /// Produced TRC File for Device
        /// </summary>
        /// <param name="outPath">Output Path</param>
        /// <param name="size">File Size</param>
        /// <returns>Whether produced TRC file for Process successfully or not</returns>
        [DllImport("libxyzrivminifinisher.dll", EntryPoint = "miniFinisherGetTrcFilePath")]
        private extern static int miniFinisherGetTrcFilePath(IntPtr ptr, sbyte[] outPath, int size);
        
        /// <summary>
        /// Upload TRC File
        /// </summary>
        /// <param name="trcFilePath">Local TRC File Path</param>
        /// <param name="upLoadResult">Whether Upload TRC File successfully or not</param>
        public void UpLoadTrcFile(string trcFilePath, Action<bool, string> upLoadResult)
        {
            // The file is uploaded to the service path with "/tmp0" removed, but the path reported
            // back keeps the unmodified service path.
            var fInfo = new FileInfo(trcFilePath);
            try
            {
                FileStream fs = new FileStream(trcFilePath, FileMode.Open, FileAccess.Read);
                ServiceLocator.File.Upload(this._servicePath.Replace("/tmp0", string.Empty) + "/" + fInfo.Name, fs, ((progress, curr, total) =>
                {
                }), ((result) =>
                {
                    // The stream is closed only in the completion callback, because the upload
                    // runs after this method returns.
                    fs.Dispose();
                    if (result == ServiceResult.OK)
                    {
                        upLoadResult.Invoke(true, (this._servicePath + ("/" + fInfo.Name)));
                        return;
                    }
                    upLoadResult.Invoke(false, string.Empty);
                }), 0, 0, null);
            }
            catch (System.UnauthorizedAccessException)
            {
                upLoadResult.Invoke(false, string.Empty);
                AsyncMessage.ShowErrorMessage(null, "common_file_unauthorizedAccess", new object[] { trcFilePath });
            }
            catch (Exception ex)
            {
                Logger.Error(ex.StackTrace);
                upLoadResult.Invoke(false, string.Empty);
                AsyncMessage.ShowErrorMessage(null, "common_file_generalException", new object[] { trcFilePath });
            }
        }

        /// <summary>
        /// Ready Rasterimage in Print
        /// </summary>
        /// <param name="trcFilePath">TRC File Path</param>
        /// <param name="readyRivPrintResult">Whether Ready Rasterimage in Print successfully or not</param>
        public void ReadyRivPrint(string trcFilePath, Action<bool> readyRivPrintResult)
        {
            // Page-range mode 7 is rewritten to 3 in this call, before change options are
            // gathered.
            var readyRivPrintPropertyInfoDict = this.GetReadyRivPrintPropertyInfo(trcFilePath);
            GetChangeOptionArray(delegate(PropArray changeOptionArray)
            {
                if (changeOptionArray != null)
                {
                    ResourceProxy.ReadyRivPrint(SystemConfiguration.Current.ClientUniqueID, readyRivPrintPropertyInfoDict, changeOptionArray, (dict, result) =>
                    {
                        if (result == 0)
                        {
                            // Keeping the output job id lets status events be matched and the job
                            // be printed or deleted later; IsReleaseJob marks that a server job
                            // now exists.
                            this._outJobId = dict.Get<uint>(OUTJOBID_KEY);
                            this.IsReleaseJob = true;
                            readyRivPrintResult.Invoke(true);
                        }
                        else
                        {
                            Logger.Error("ReadyRivPrint Result Error");
                            readyRivPrintResult.Invoke(false);
                        }

                    });
                }
                else
                {
                    Logger.Error("GetChangeOptionArray Result is null");
                    readyRivPrintResult.Invoke(false);
                }
            });
        }

        /// <summary>
        /// Rasterimage in Print
        /// </summary>
        /// <param name="rivPrintResult">Whether the Rasterimaging Print was successful or not</param>
        public void RivPrint(Action<bool> rivPrintResult)
        {
            ResourceProxy.RivPrint(SystemConfiguration.Current.ClientUniqueID, this._outJobId, (result) =>
            {
                rivPrintResult.Invoke(result == CmsResResult.OK);
            });
        }

        /// <summary>
        /// Close Rasterimage in Print Window
        /// </summary>
        public void RasterImageInPrintWindowClose()
        {
            // Makes closing idempotent: only the first call acts.
            if (this._cancelResult)
            {
                return;
            }
            this._cancelResult = true;
            if(IsAutoWindowClose)
            {
                //for JobStatusPrintView Closing
                ServiceLocator.Event.RemoveEventHandler("JobStatus", this.JobStatusEventReceived);
                return;
            }
            IsWindowClose = true;
            // If a job was readied, it is deleted before the window closes, and the factory result
            // is whether that delete succeeded.
            if (IsReleaseJob)
            {
                Action<bool> deleteRivPrintCompleted = delegate(bool deleteRivPrintResult) { 
                    ((Window)this.Factory.DialogView).Close();
                    this.Factory.SetFactoryProps(string.Empty, deleteRivPrintResult);
                    ServiceLocator.Event.RemoveEventHandler("JobStatus", this.JobStatusEventReceived);
                };
                
                this.DeleteRivPrint(deleteRivPrintCompleted);
            }
            else
            {
                // No job was readied, so there is nothing to delete; the result is reported as
                // true without closing the window.
                ServiceLocator.Event.RemoveEventHandler("JobStatus", this.JobStatusEventReceived);
                this.Factory.SetFactoryProps(string.Empty, true);
            }
        }

        /// <summary>
        /// Raster Image In Print Model Constructor
        /// </summary>
        public RasterImageInPrintModel(uint jobId,
                                        CepJobInformationEnum.JOB_INFO_JOB_TYPE jobType,
                                        IntPtr miniFinisherInstance,
                                        RasterImageInPrintFactory factory,
                                        ushort numOfCopies,
                                        byte duplexMode,
                                        byte physicalPageRangeMode,
                                        string physicalPageRange,
                                        int pageNo,
                                        PropArray buildMemberArray,
                                        string servicePath)
        {
            _jobId = jobId;
            _jobType = jobType;
            _miniFinisherInstance = miniFinisherInstance;
            Factory = factory;
            _numOfCopies = numOfCopies;
            _duplexMode = duplexMode;
            _physicalPageRangeMode = physicalPageRangeMode;
            _physicalPageRange = physicalPageRange;
            _pageNo = pageNo;
            _buildMemberArray = buildMemberArray;
            _servicePath = servicePath;
            IsWindowClose = false;
            IsAutoWindowClose = false;
            // The handler stays subscribed until a completed or cancelled status for the output
            // job, or a window close, removes it.
            ServiceLocator.Event.AddEventHandler("JobStatus", JobStatusEventReceived);
        }

        /// <summary>
        /// Search File
        /// </summary>
        private bool AdjudgementFileExist(string searchFileName)
        {
            bool isFileExsit = false;
            // The RasterImageViewer folder under local application data has to exist. The file
            // itself is then checked at searchFileName as given, not inside that folder.
            string localLowDirectoryPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) 
                                            + "\\RasterImageViewer";
            DirectoryInfo directoryInfo = new DirectoryInfo(localLowDirectoryPath);
            if(directoryInfo.Exists)
            {
                // Check File Exist
                if (File.Exists(searchFileName))
                {
                    isFileExsit = true;
                }
                else
                {
                    isFileExsit = false;
                }
            }
            else
            {
                isFileExsit = false;
            }

            return isFileExsit;
        }

        /// <summary>
        /// XYZ_RIVMINIFINISHER_CHANGE_OPTION
        /// </summary>
        [StructLayoutAttribute(LayoutKind.Sequential)]
        public struct XYZ_RIVMINIFINISHER_CHANGE_OPTION
        {
            /// Type: unsigned short
            public ushort changeOption;

            /// Type: unsigned char
            public byte brightness;

            /// Type: unsigned char
            public byte imageUserAdjust;

            /// Type: char[50]
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 50)]
            public sbyte[] imageUserAdjustName;

            /// Type: unsigned char
            public byte textUserAdjust;

            /// Type: char[50]
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 50)]
            public sbyte[] textUserAdjustName;

            /// Type: unsigned char
            public byte colorImgSettingToText;

            public byte cmykImageCorrect;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 50)]
            public sbyte[] deviceLinkProfileName;
        }
    }
}
