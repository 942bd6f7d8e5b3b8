/*
 * Prepares and releases a print job for a raster-image preview, then closes its dialog when the
 * server reports the job finished or cancelled. The caller first gets the trace file path from the
 * native finisher instance with GetTrcFilePath and uploads the file with UpLoadTrcFile. It then
 * calls ReadyRivPrint, which sends copy, duplex, page-range and per-member change options to the
 * server and stores the returned output job id. RivPrint starts that job. A "JobStatus" handler
 * subscribed in the constructor and RasterImageInPrintWindowClose share the output job id and the
 * close flags, so each close path deletes or keeps the server job and unsubscribes exactly once.
 */
using System;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Framework.Controls;
using System.Runtime.InteropServices;
using System.Windows;
using System.IO;
using System.Diagnostics;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    /// <summary>
    /// Raster Image In Print Model class
    /// </summary>
    public class RasterImageInPrintModel : PropsDialogModel
    {
        const string JOBID_KEY = "JobId";
        const string JOBTYPE_KEY = "JobType";
        const string NUMOFCOPIES_KEY = "NumOfCopies";
        const string DUPLEXMODE_KEY = "DuplexMode";
        const string PHYSICALPAGERANGEMODE_KEY = "PhysicalPageRangeMode";
        const string PHYSICALPAGERANGE_KEY = "PhysicalPageRange";
        const string TRCFILEPATH_KEY = "TrcFilePath";
        const string MEMBERID_KEY = "MemberId";
        const string CHANGEOPTION_KEY = "ChangeOption";
        const string BRIGHTNESS_KEY = "Brightness";
        const string IMAGEUSERADJUST_KEY = "ImageUserAdjust";
        const string IMAGEUSERADJUSTNAME_KEY = "ImageUserAdjustName";
        const string TEXTUSERADJUST_KEY = "TextUserAdjust";
        const string TEXTUSERADJUSTNAME_KEY = "TextUserAdjustName";
        const string COLORIMGSETTINGTOTEXT_KEY = "ColorImgSettingToText";
        const string OUTJOBID_KEY = "OutJobId";
        /// <summary>
        /// Buffer length for the two name arrays; it equals the SizeConst of 50 on the matching
        /// fields of XYZ_RIVMINIFINISHER_CHANGE_OPTION.
        /// </summary>
        const int COMM_RSC_NAME_SIZE_INCL = 50;

        private uint _jobId;
        private CepJobInformationEnum.JOB_INFO_JOB_TYPE _jobType;
        /// <summary>
        /// Starts as a zero pointer and is replaced by the constructor argument; every native call
        /// is made against this instance.
        /// </summary>
        private IntPtr _miniFinisherInstance = new IntPtr();
        private ushort _numOfCopies;
        private byte _duplexMode;
        private byte _physicalPageRangeMode;
        /// <summary>
        /// Sent to the server only when the page range mode is 3.
        /// </summary>
        private string _physicalPageRange = string.Empty;
        private int _pageNo;
        private PropArray _buildMemberArray;
        /// <summary>
        /// Job id returned by the server from ReadyRivPrint; it stays 0 until that succeeds. Job
        /// status events, RivPrint and the delete request all use it.
        /// </summary>
        private uint _outJobId;
        /// <summary>
        /// Becomes true once ReadyRivPrint succeeds, which tells a user-initiated close that a
        /// server job exists and must be deleted.
        /// </summary>
        private bool _isReleaseJob = false;
        public string _servicePath = string.Empty;
        /// <summary>
        /// Set on the first call to RasterImageInPrintWindowClose so that later calls return at
        /// once.
        /// </summary>
        private bool _cancelResult;

        /// <summary>
        /// Factory Property.
        /// </summary>
        public RasterImageInPrintFactory Factory { get; set; }

        /// <summary>
        /// IsReleaseJob Property.
        /// </summary>
        public bool IsReleaseJob { get { return _isReleaseJob; } set { _isReleaseJob = value; } }

        /// <summary>
        /// IsWindowClose Property.
        /// </summary>
        public bool IsWindowClose { get; set; }
        /// <summary>
        /// IsAutoWindowClose Property.
        /// </summary>
        public bool IsAutoWindowClose { get; set; }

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
        /// Load
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            // Nothing is loaded; the callback reports success at once.
            completed(true);
        }

        /// <summary>
        /// Apply
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            // Nothing is applied here; printing is driven by ReadyRivPrint and RivPrint instead.
            completed(true);
        }

        /// <summary>
        /// GetRivPrint Parameters
        /// </summary>
        private PropDict GetReadyRivPrintPropertyInfo(string trcFilePath)
        {
            // Builds the job-level request for ReadyRivPrint from the constructor values, the
            // preview page number, the client id and the uploaded trace path.
            PropDict readyRivPrintPropertyInfoDict = new PropDict();

            readyRivPrintPropertyInfoDict.Add<uint>(JOBID_KEY, _jobId);
            readyRivPrintPropertyInfoDict.Add<int>(JOBTYPE_KEY, (int)_jobType);
            readyRivPrintPropertyInfoDict.Add<ushort>(NUMOFCOPIES_KEY, _numOfCopies);
            readyRivPrintPropertyInfoDict.Add<byte>(DUPLEXMODE_KEY, _duplexMode);
            readyRivPrintPropertyInfoDict.Add<int>("RivPageNo", _pageNo);
            readyRivPrintPropertyInfoDict.Add<int>("ClientUniqueID", (int)SystemConfiguration.Current.ClientUniqueID);
            readyRivPrintPropertyInfoDict.Add<string>(TRCFILEPATH_KEY, trcFilePath);            
            // Mode 3 is the only mode that carries the range string. Mode 7 is sent as 3 with no
            // range, and the field itself is overwritten, so any later call sees 3.
            if (_physicalPageRangeMode == 3)
            {
                readyRivPrintPropertyInfoDict.Add<string>(PHYSICALPAGERANGE_KEY, _physicalPageRange);
            }
            else if(_physicalPageRangeMode == 7)
            {
                _physicalPageRangeMode = 3;
            }
            readyRivPrintPropertyInfoDict.Add<byte>(PHYSICALPAGERANGEMODE_KEY, _physicalPageRangeMode);

            return readyRivPrintPropertyInfoDict;
        }

        /// <summary>
        /// Get ChangeOption PropArray
        /// </summary>
        private void GetChangeOptionArray(Action<PropArray> getChangeOptionResult)
        {
            // Collects change options from the native finisher and hands the result to the
            // callback synchronously; null means a native call failed.
            PropArray changeOptionArray = new PropArray();
            XYZ_RIVMINIFINISHER_CHANGE_OPTION getCOutChangeOption;
            
            // A build job gets one entry for every member id in _buildMemberArray, in array order,
            // including members whose change option is 0.
            if (_jobType == CepJobInformationEnum.JOB_INFO_JOB_TYPE.JOB_INFO_JOB_TYPE_BUILD)
            {
                // Build Member Action
                for(int i = 0; i < _buildMemberArray.Length; i++)
                {
                    getCOutChangeOption = new XYZ_RIVMINIFINISHER_CHANGE_OPTION();
                    // The arrays are sized to the constant shared with the struct's fixed
                    // 50-element name fields.
                    getCOutChangeOption.imageUserAdjustName = new sbyte[COMM_RSC_NAME_SIZE_INCL];
                    getCOutChangeOption.textUserAdjustName = new sbyte[COMM_RSC_NAME_SIZE_INCL];
                    
                    // The first failing member ends the loop, so the caller gets null instead of a
                    // partial list.
                    if (!GetChangeOption(_buildMemberArray.Get<ushort>(i), ref getCOutChangeOption))
                    {
                        // Get ChangeOption Error
                        getChangeOptionResult(null);
                        return;
                    }
                    else
                    {
                        // Get ChangeOption Success
                        PropDict changeOptionInfo = new PropDict();
                        changeOptionInfo.Add<ushort>(MEMBERID_KEY, _buildMemberArray.Get<ushort>(i));
                        if (getCOutChangeOption.changeOption != 0)
                        {
                            changeOptionInfo.Add<ushort>(CHANGEOPTION_KEY, getCOutChangeOption.changeOption);
                        }
                        else
                        {
                            changeOptionInfo.Add<ushort>(CHANGEOPTION_KEY, (ushort)0);
                        }
                        changeOptionInfo.Add<byte>(BRIGHTNESS_KEY, getCOutChangeOption.brightness);
                        changeOptionInfo.Add<bool>(IMAGEUSERADJUST_KEY, Convert.ToBoolean(getCOutChangeOption.imageUserAdjust));
                        changeOptionInfo.Add<string>(IMAGEUSERADJUSTNAME_KEY, ConvertSbyteToString(getCOutChangeOption.imageUserAdjustName));
                        changeOptionInfo.Add<bool>(TEXTUSERADJUST_KEY, Convert.ToBoolean(getCOutChangeOption.textUserAdjust));
                        changeOptionInfo.Add<string>(TEXTUSERADJUSTNAME_KEY, ConvertSbyteToString(getCOutChangeOption.textUserAdjustName));
                        changeOptionInfo.Add<bool>(COLORIMGSETTINGTOTEXT_KEY, Convert.ToBoolean(getCOutChangeOption.colorImgSettingToText));
                        changeOptionArray.Add<PropDict>(changeOptionInfo);
                    }
                }
                getChangeOptionResult(changeOptionArray);
            }
            else
            {
                // Any other job type is queried once, with report number 0.
                getCOutChangeOption = new XYZ_RIVMINIFINISHER_CHANGE_OPTION();
                getCOutChangeOption.imageUserAdjustName = new sbyte[COMM_RSC_NAME_SIZE_INCL];
                getCOutChangeOption.textUserAdjustName = new sbyte[COMM_RSC_NAME_SIZE_INCL];

                // A failed native call gives null, which ReadyRivPrint treats as a failure.
                if (!GetChangeOption(0, ref getCOutChangeOption))
                {
                    getChangeOptionResult(null);
                    return;
                }
                // When the change option is 0 no entry is added, and the callback still gets an
                // empty but non-null array, so printing goes ahead.
                if (getCOutChangeOption.changeOption != 0)
                {
                    PropDict changeOptionInfo = new PropDict();
                    changeOptionInfo.Add<ushort>(MEMBERID_KEY, (ushort)0);
                    changeOptionInfo.Add<ushort>(CHANGEOPTION_KEY, getCOutChangeOption.changeOption);
                    changeOptionInfo.Add<byte>(BRIGHTNESS_KEY, getCOutChangeOption.brightness);
                    changeOptionInfo.Add<bool>(IMAGEUSERADJUST_KEY, Convert.ToBoolean(getCOutChangeOption.imageUserAdjust));
                    changeOptionInfo.Add<string>(IMAGEUSERADJUSTNAME_KEY, ConvertSbyteToString(getCOutChangeOption.imageUserAdjustName));
                    changeOptionInfo.Add<bool>(TEXTUSERADJUST_KEY, Convert.ToBoolean(getCOutChangeOption.textUserAdjust));
                    changeOptionInfo.Add<string>(TEXTUSERADJUSTNAME_KEY, ConvertSbyteToString(getCOutChangeOption.textUserAdjustName));
                    changeOptionInfo.Add<bool>(COLORIMGSETTINGTOTEXT_KEY, Convert.ToBoolean(getCOutChangeOption.colorImgSettingToText));
                    changeOptionArray.Add<PropDict>(changeOptionInfo);
                }
                getChangeOptionResult(changeOptionArray);
            }
        }

        /// <summary>
        /// Call DLL miniFinisherGetChangeOption
        /// </summary>
        private bool GetChangeOption(int reportNo, ref XYZ_RIVMINIFINISHER_CHANGE_OPTION outChangeOption)
        {
            // The native function fills the struct, including both 50-byte name buffers. Only
            // BcpResult_ENone counts as success; any other code becomes false.
            int getChangeOptionResult = 
                miniFinisherGetChangeOption(_miniFinisherInstance, reportNo, out outChangeOption);
            
            return (getChangeOptionResult == (int)BcpResult.BcpResult_ENone);
        }

        /// <summary>
        /// Job Status Event Received
        /// </summary>
        private void JobStatusEventReceived(ServerEventArgs e)
        {
            // Events for other jobs are ignored. Before ReadyRivPrint succeeds, _outJobId is 0, so
            // only an event with id 0 would match.
            var jobId = e.args.Get<uint>("Id");
            if (jobId == _outJobId)
            {
                // Any status other than Completed or Cancel leaves the dialog open and the handler
                // subscribed.
                JobStatus status = e.args.Get<JobStatus>("Status");
                if (status == JobStatus.Completed)
                {
                    // The flag is set before Close so that RasterImageInPrintWindowClose takes its
                    // unsubscribe-only branch and does not try to delete a job that already ended.
                    IsAutoWindowClose = true;
                    ((Window)Factory.DialogView).Close();
                    // Completion is reported to the factory as true, while cancellation below
                    // reports false.
                    Factory.SetFactoryProps(string.Empty, true);
                    ServiceLocator.Event.RemoveEventHandler("JobStatus", JobStatusEventReceived);
                    return;
                }
                else if (status == JobStatus.Cancel)
                {
                    IsAutoWindowClose = true;
                    ((Window)Factory.DialogView).Close();
                    Factory.SetFactoryProps(string.Empty, false);    
                    ServiceLocator.Event.RemoveEventHandler("JobStatus", JobStatusEventReceived);
                }
            }
        }

        /// <summary>
        /// Delete RivPrint
        /// </summary>
        private void DeleteRivPrint(Action<bool> deleteRivPrintResult)
        {
            // Asks the server to delete the readied job; only ErrorNone is reported as success.
            ResourceProxy.RivDeletePrintJob(_outJobId, result => deleteRivPrintResult(result == CmsResResult.ErrorNone));
        }

        /// <summary>
        /// Convert sbyte[] to string
        /// </summary>
        private string ConvertSbyteToString(sbyte[] target)
        {
            // A null buffer yields an empty string.
            if (target != null)
            {
                // Reinterprets the signed bytes as bytes, decodes them with the system default
                // code page, and keeps the text before the first NUL. For example, bytes
                // 'A','B',0,'x' give "AB", and a buffer that is all zeros gives an empty string.
                return System.Text.Encoding.Default.GetString((byte[])(Array)target).Split('\0')[0];
            }
            return string.Empty;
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
        /// Get TrcFilePath
        /// </summary>
        public bool GetTrcFilePath(ref string trcFilePath)
        {
            // The path buffer holds 100 bytes, and the same size is passed so that the native side
            // knows the limit. The returned text is cut at its first NUL.
            sbyte[] trcFilePathArray = new sbyte[100];
            int result = miniFinisherGetTrcFilePath(_miniFinisherInstance, trcFilePathArray, 100);
            if (result == (int)BcpResult.BcpResult_ENone)
            {
                trcFilePath = ConvertSbyteToString(trcFilePathArray);
                return true;
            }
            else
            {
                Logger.Error("miniFinisherGetTrcFilePath Result=[0]", result.ToString());
                return false;
            }
        }

        /// <summary>
        /// UpLoad TrcFile
        /// </summary>
        public void UpLoadTrcFile(string trcFilePath, Action<bool, string> upLoadResult)
        {
            // The file is uploaded to _servicePath with "/tmp0" removed, but the success callback
            // reports the path with "/tmp0" kept. For example, a service path of "/a/tmp0" and a
            // file named "x.trc" upload to "/a/x.trc" and report "/a/tmp0/x.trc".
            FileInfo crcFileInfo = new FileInfo(trcFilePath);
            try
            {
                // The stream stays open until the upload completion callback disposes it. If
                // opening fails, nothing is uploaded, the callback gets false with an empty path,
                // and an error message is shown.
                FileStream crcFileStream = new FileStream(trcFilePath, FileMode.Open, FileAccess.Read);
                // The progress callback is empty, so progress is not reported.
                ServiceLocator.File.Upload(string.Concat(_servicePath.Replace("/tmp0", string.Empty), "/", crcFileInfo.Name), crcFileStream, (progress, curr, total) =>
                {
                },
                result =>
                {
                    crcFileStream.Dispose();
                    if (result == ServiceResult.ErrorNone)
                    {
                        upLoadResult(true, _servicePath + "/" + crcFileInfo.Name);
                    }
                    else
                    {
                        upLoadResult(false, string.Empty);
                    }
                });
            }
            catch (UnauthorizedAccessException)
            {
                upLoadResult(false, string.Empty);
                AsyncMessage.ShowErrorMessage(null, "common_file_unauthorizedAccess", trcFilePath);
            }
            catch (Exception e)
            {
                Logger.Error(e.StackTrace);
                upLoadResult(false, string.Empty);
                AsyncMessage.ShowErrorMessage(null, "common_file_generalException", trcFilePath);
            }
        }

        /// <summary>
        /// ReadyRivPrint
        /// </summary>
        public void ReadyRivPrint(string trcFilePath, Action<bool> readyRivPrintResult)
        {
            // The request dictionary is built before the change options are read, so a page range
            // mode of 7 has already been turned into 3 at this point.
            PropDict readyRivPrintPropertyInfoDict = GetReadyRivPrintPropertyInfo(trcFilePath);
            // GetChangeOptionArray calls back synchronously; a null array stops the request before
            // the server is contacted.
            GetChangeOptionArray(changeOptionArray =>
            {
                if (changeOptionArray != null)
                {
                    ResourceProxy.ReadyRivPrint(readyRivPrintPropertyInfoDict, changeOptionArray ,(dict, result) =>
                    {
                        if(result == CmsResResult.ErrorNone)
                        {
                            // Set OutJobId
                            _outJobId = dict.Get<uint>(OUTJOBID_KEY);
                            // From now on, a user-initiated close deletes the server job instead
                            // of just closing.
                            IsReleaseJob = true;
                            readyRivPrintResult(true);
                        }
                        else
                        {
                            Logger.Error("ReadyRivPrint Result Error");
                            readyRivPrintResult(false);
                        }
                    });
                }
                else
                {
                    Logger.Error("GetChangeOptionArray Result is null");
                    readyRivPrintResult(false);
                }
            });
        }

        /// <summary>
        /// RivPrint
        /// </summary>
        public void RivPrint(Action<bool> rivPrintResult)
        {
            // This depends on ReadyRivPrint having succeeded first; otherwise _outJobId is still
            // 0.
            ResourceProxy.RivPrint(_outJobId, result => rivPrintResult(result == CmsResResult.ErrorNone));
        }

        /// <summary>
        /// RasterImageInPrintWindowClose
        /// </summary>
        public void RasterImageInPrintWindowClose()
        {
            // The guard makes repeated close requests, for example from both an explicit call and
            // a window event, run the cleanup only once.
            if (_cancelResult)
            {
                return;
            }
            _cancelResult = true;
            // On an automatic close the status handler has already closed the window and notified
            // the factory, so only the unsubscribe is repeated here.
            if (IsAutoWindowClose)
            {
                ServiceLocator.Event.RemoveEventHandler("JobStatus", JobStatusEventReceived);
            }
            else
            {
                // IsWindowClose records that the user, not a job status event, ended the dialog.
                IsWindowClose = true;
                if (IsReleaseJob)
                {
                    // A readied job is deleted on the server first. The window is closed and the
                    // factory is given the delete outcome only after the server answers.
                    DeleteRivPrint(deleteRivPrintResult =>
                    {
                        ((Window)Factory.DialogView).Close();
                        Factory.SetFactoryProps(string.Empty, deleteRivPrintResult);
                        ServiceLocator.Event.RemoveEventHandler("JobStatus", JobStatusEventReceived);
                    });
                }
                else
                {
                    // No server job exists yet, so nothing is deleted and the factory is told the
                    // close succeeded.
                    ServiceLocator.Event.RemoveEventHandler("JobStatus", JobStatusEventReceived);
                    Factory.SetFactoryProps(string.Empty, true);
                }     
            }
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
        }

        /// <summary>
        /// Get ChangeOption
        /// </summary>
        [DllImport("libxyzrivminifinisher.dll", EntryPoint = "miniFinisherGetChangeOption")]
        private static extern int miniFinisherGetChangeOption(IntPtr ptr, int inReportNo, out XYZ_RIVMINIFINISHER_CHANGE_OPTION outChangeOption);

        /// <summary>
        /// Get TrcFilePath
        /// </summary>
        [DllImport("libxyzrivminifinisher.dll", EntryPoint = "miniFinisherGetTrcFilePath")]
        private static extern int miniFinisherGetTrcFilePath(IntPtr ptr, sbyte[] outPath, int size);
    }
}
