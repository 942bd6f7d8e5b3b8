/*
 * Runs one print-data upload as a fixed sequence of HTTP requests (DP_ISSTART, DP_START, DP_IMAGE,
 * DP_END) and publishes its stage and progress through a process-wide RequestSync object that
 * other code can poll. UploadRequest.Send passes the object to HttpSession, and StartCommand walks
 * the stages. Before each stage, SetRequestStatus checks the shared status, so a cancel recorded
 * there stops the sequence and a recorded error raises an exception. The session ID returned by
 * DP_START is reused by the image, end and cancel requests, and ProgressInfo carries the file, a
 * stage-based progress value and a byte count between the two classes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Reflection;
using System.Windows;
using TalviTec.ClientTool.DropUtilityCommon.Properties;

namespace TalviTec.ClientTool.DropUtilityCommon
{
    /// <summary>
    /// Each instance holds the state of one upload. The DropUtilityException from a failed stage is
    /// kept in mDUException so that Send and WaitUploadRequest rethrow that same object.
    /// </summary>
    public class UploadRequest : ICommandCotainer
    {

        /// <summary>
        /// print optionに含まれる項目の中で、上書きする必要のある項目名を指定
        /// </summary>
        /// <param name="printoption"></param>
        /// <remarks>
        /// コマンドで用いるキー("JUN"、"JJN")は、プロトコル資料の
        /// ジョブ名の項目に記載の仕様に準じたが中央研にて実装を合わせて実施
        /// </remarks>
        private const string SEND_PARAM_PRINTOPTION_TAG_USERNAME = "JUN";      //Job Username
        private const string SEND_PARAM_PRINTOPTION_TAG_JOBNAME = "JJN";       //Job Name


        private PrintDataProp m_PrintDataProperty;
        private string m_ProtocolVersion;
        /// <summary>
        /// Empty until DP_START returns a session; CancelCommand uses the empty value to tell that
        /// no server-side session exists yet.
        /// </summary>
        private string m_SessionID;
        private Dictionary<string, string> m_Printoption;

        /// <summary>
        /// Process-wide singleton: this class writes its stage and progress there and reads back
        /// the cancel and error states set by other code.
        /// </summary>
        private RequestSync mRequestSync;
        private ProgressInfo mProgressInfo;
        /// <summary>
        /// Set by StartCommand's catch or by Send; once it is set, Send rethrows it instead of
        /// wrapping the newer exception.
        /// </summary>
        private DropUtilityException mDUException;
        private CLogger mLogger;

        private UploadRequest()
        {
        }


        public UploadRequest(PrintDataProp prinDataProperty, string protocolversion, FileInfo sendfile, Dictionary<string, string> printoption)
        {

            m_PrintDataProperty = prinDataProperty;
            m_ProtocolVersion = protocolversion;

            if (printoption != null)
            {
                // The caller's dictionary is kept by reference, so the JJN and JUN entries that
                // StartCommand writes also appear in the caller's dictionary.
                m_Printoption = printoption;
            }
            else
            {
                // A null print option becomes an empty dictionary, so StartCommand can add JJN and
                // JUN without null checks.
                m_Printoption = new Dictionary<string, string>();
            }
            m_SessionID = "";
            mRequestSync = RequestSync.GetInstance();
            mLogger = CLogger.GetInstance();
            // SetRequestStatus later hands this object to RequestSync by reference, so both sides
            // see the same file, progress and sending size.
            mProgressInfo = new ProgressInfo();
            mProgressInfo.Fileinfo = sendfile;
            mDUException = null;

        }



        //----------------------------
        //送信
        //----------------------------


        public void Send()
        {
            mLogger.LogWrite("{0} start", MethodBase.GetCurrentMethod().Name);

            try
            {
                HttpSession.GetInstance().Start(this);
            }
            catch (Exception ex)
            {
                // If StartCommand already stored an exception, that stored object is rethrown in
                // preference to ex, so the caller sees the failing stage's error; otherwise a
                // non-DropUtilityException is logged and replaced by code 3003.
                if (mDUException == null)
                {
                    if (ex is DropUtilityException)
                    {
                        mDUException = (ex as DropUtilityException);
                    }
                    else
                    {
                        DropUtilityException.Log(ex);
                        mDUException = new DropUtilityException(3003);
                    }
                }
                throw mDUException;
            }

            mLogger.LogWrite("{0} end", MethodBase.GetCurrentMethod().Name);

        }
        /// <summary>
        /// Reads the shared status and returns whether the upload should keep waiting. It returns
        /// false after a cancel (having run CancelCommand) or after SEND_END, and true for a
        /// running stage. On SEND_ERROR it throws the stored exception, or returns true if none is
        /// stored.
        /// </summary>
        private bool WaitUploadRequest()
        {

            bool bret = true;

            //現在の送信の状況
            DP_REQUEST_STATUS current_status = mRequestSync.GetStatus();
            switch (current_status)
            {
                case DP_REQUEST_STATUS.SEND_DP_CANCEL:
                    CancelCommand();
                    bret = false;
                    break;
                case DP_REQUEST_STATUS.SEND_ERROR: //提供元エラー処理
                    if (mDUException != null)
                    {
                        throw mDUException;
                    }
                    break;

                case DP_REQUEST_STATUS.SEND_END:
                    bret = false;
                    break;
                default:
                    break;

            }
            return bret;
        }




        /// <summary>
        /// Runs the stages in order, each gated by SetRequestStatus with a fixed progress value (1,
        /// 2, 3, 99, then 100 at completion). A false return means RequestSync refused the change,
        /// which, since SEND_ERROR throws first, is the cancelled state. The method then logs and
        /// returns without sending further requests.
        /// </summary>
        public void StartCommand()
        {

            try
            {

                mLogger.LogWrite("SENDTHREAD start", MethodBase.GetCurrentMethod().Name);

                DropImageHttpRequest ulReq = null;


                //-----------------
                //  Is Start request
                //-----------------
                if (SetRequestStatus(DP_REQUEST_STATUS.SEND_DP_ISSTART, 1) == false)
                {
                    mLogger.LogWrite("StartCommand module end(DP_ISSTART request)");
                    return;
                }
                mLogger.LogWrite("DP_ISSTART request");
                // DP_ISSTART asks whether printing may start; IsStartRequest throws unless the
                // reply's Y_ISSTART is "1", so a refusal ends the sequence through the catch
                // below.
                ulReq = new IsStartRequest(m_PrintDataProperty, m_ProtocolVersion);
                ulReq.Send();
                // DP_START
                if (SetRequestStatus(DP_REQUEST_STATUS.SEND_DP_START, 2) == false)
                {
                    mLogger.LogWrite("StartCommand module end(DP_START request)");
                    return;
                }
                mLogger.LogWrite("DP_START request");

                //--printoptionにジョブ名(JJN)がなければ、ファイル名をセットする。
                // ジョブ名を渡す場合には、本来ジョブ記述言語にてサポートされた文字のエンコードを行う
                // しかし、HTTPへの送信時に日本語は下位層にてエンコードが行われることによる逆にUTF8へのエンコードが不要と判断し省く

                string jobname = null;
                // The job name falls back to the sent file's name, e.g. an empty JobName with a
                // file named report.pdf gives report.pdf. JJN is then always overwritten or added,
                // whatever the caller put there.
                if ((m_PrintDataProperty.JobName == null) || (m_PrintDataProperty.JobName.Length == 0))
                {
                    jobname = mProgressInfo.Fileinfo.Name;
                }
                else
                {
                    jobname = m_PrintDataProperty.JobName;
                }
                if (m_Printoption.ContainsKey(SEND_PARAM_PRINTOPTION_TAG_JOBNAME) == true)
                {
                    m_Printoption[SEND_PARAM_PRINTOPTION_TAG_JOBNAME] = jobname;
                    mLogger.LogWrite("Job Name Set [{0},{1}]", SEND_PARAM_PRINTOPTION_TAG_JOBNAME, jobname);

                }
                else
                {
                    m_Printoption.Add(SEND_PARAM_PRINTOPTION_TAG_JOBNAME, jobname);
                    mLogger.LogWrite("Job Name Add to PrintOption [{0},{1}]", SEND_PARAM_PRINTOPTION_TAG_JOBNAME, jobname);
                }
                //--printoptionのユーザ名が入っている場合は、環境変数の値で上書きする。
                if (m_Printoption.ContainsKey(SEND_PARAM_PRINTOPTION_TAG_USERNAME) == true)
                {
                    // A JUN value supplied by the caller is kept unless it is empty; an empty or
                    // missing JUN gets the current user name from Environment.UserName.
                    if (m_Printoption[SEND_PARAM_PRINTOPTION_TAG_USERNAME].ToString().Length == 0)
                    {
                        m_Printoption[SEND_PARAM_PRINTOPTION_TAG_USERNAME] = Environment.UserName;
                        mLogger.LogWrite("User Name Set [{0}]", SEND_PARAM_PRINTOPTION_TAG_USERNAME);
                    }
                }
                else
                {
                    m_Printoption.Add(SEND_PARAM_PRINTOPTION_TAG_USERNAME, Environment.UserName);
                    mLogger.LogWrite("User Name Add to PrintOption [{0}]", SEND_PARAM_PRINTOPTION_TAG_USERNAME);
                }

                ulReq = new StartRequest(m_PrintDataProperty, m_ProtocolVersion, m_Printoption);
                ulReq.Send();
                // The session ID must be captured here, because ImageRequest, EndRequest and
                // CancelRequest all send it, and CancelCommand skips the server call while it is
                // still empty.
                m_SessionID = ((StartRequest)ulReq).GetSessionID();

                // DP_IMAGE
                if (SetRequestStatus(DP_REQUEST_STATUS.SEND_DP_IMAGE, 3) == false)
                {
                    mLogger.LogWrite("StartCommand module end(DP_IMAGE request)");
                    return;
                }
                mLogger.LogWrite("DP_IMAGE request");
                // ImageRequest receives the shared ProgressInfo object itself, not a copy.
                ulReq = new ImageRequest(m_PrintDataProperty, m_ProtocolVersion, m_SessionID, mProgressInfo);
                ulReq.Send();

                // DP_END
                if (SetRequestStatus(DP_REQUEST_STATUS.SEND_DP_END, 99) == false)
                {
                    mLogger.LogWrite("StartCommand module end(DP_END request)");
                    return;
                }
                mLogger.LogWrite("DP_END request");
                ulReq = new EndRequest(m_PrintDataProperty, m_ProtocolVersion, m_SessionID);
                ulReq.Send();

            }
            catch (Exception ex)
            {
                // Marks the shared status as SEND_ERROR first, so later SetRequestStatus calls and
                // WaitUploadRequest see the failure, then stores and rethrows the exception;
                // errors that are not DropUtilityException are wrapped.
                mRequestSync.SetStatus(DP_REQUEST_STATUS.SEND_ERROR);
                if (ex is DropUtilityException)
                {
                    mDUException = (DropUtilityException)ex;
                }
                else
                {
                    mDUException = new DropUtilityException(ex);
                }
                throw mDUException;

            }
            finally
            {
                mLogger.LogWrite("SENDTHREAD END", MethodBase.GetCurrentMethod().Name);
            }
            // Reached only when every stage ran: the early returns above leave through finally and
            // skip this final SEND_END update with progress 100.
            SetRequestStatus(DP_REQUEST_STATUS.SEND_END, 100);
        }
        /// <summary>
        /// Throws code 3001 if the shared status is already SEND_ERROR. Otherwise it writes
        /// progress into this upload's ProgressInfo and passes both to RequestSync, returning its
        /// result: false when the status is SEND_DP_CANCEL (or has just become SEND_ERROR), in
        /// which case the status is left unchanged.
        /// </summary>
        private bool SetRequestStatus(DP_REQUEST_STATUS status, double progress)
        {

            DP_REQUEST_STATUS current_status = mRequestSync.GetStatus();
            if (current_status == DP_REQUEST_STATUS.SEND_ERROR)
            {
                mLogger.LogWrite("SetRequestStatus DP_REQUEST_STATUS:{0}", status.ToString("G"));
                throw new DropUtilityException(3001);
            }
            mProgressInfo.Progress = progress;
            return mRequestSync.SetStatus(status, mProgressInfo);
        }


        //----------------------------
        // キャンセル処理
        //----------------------------

        public void CancelCommand()
        {

            mLogger.LogWrite("{0} start", MethodBase.GetCurrentMethod().Name);
            // Only a session obtained from DP_START can be cancelled on the server; before that
            // the method only updates the shared status.
            if (m_SessionID != "")
            {
                DropImageHttpRequest request = new CancelRequest(m_PrintDataProperty, m_ProtocolVersion, m_SessionID);

                try
                {
                    request.Send();
                    mLogger.LogWrite("{0} is failed", MethodBase.GetCurrentMethod().Name);
                }
                catch (DropUtilityException duException)
                {
                    // A failed cancel request is shown through DropUtilityException.Show and not
                    // rethrown, so the status update below still runs.
                    duException.Show(true);
                }

            }
            else
            {
                mLogger.LogWrite("{0} start", MethodBase.GetCurrentMethod().Name);
            }
            // RequestSync.SetStatus keeps the current status and returns false while it is
            // SEND_DP_CANCEL or SEND_ERROR.
            mRequestSync.SetStatus(DP_REQUEST_STATUS.SEND_END);

        }


    }



    /// <summary>
    /// Process-wide holder of the current upload status and progress; every read and write of them
    /// goes through a lock on sync.
    /// </summary>
    internal class RequestSync
    {

        private static RequestSync instance;

        private object sync;
        private DP_REQUEST_STATUS mStatus;
        private CLogger mLogger;

        ProgressInfo mProgressInfo;

        private RequestSync()
        {
            mLogger = CLogger.GetInstance();
            mLogger.LogWrite("RequestSync constractor start");
            sync = new object();
            mProgressInfo = new ProgressInfo();
            Reset();

        }

        /// <summary>
        /// Creates the instance on the first call; later calls return the same object, which keeps
        /// the status from earlier uploads until Reset is called.
        /// </summary>
        public static RequestSync GetInstance()
        {
            if (instance == null)
            {
                instance = new RequestSync();
            }
            return instance;
        }

        public DP_REQUEST_STATUS GetStatus()
        {

            DP_REQUEST_STATUS current_status;

            lock (sync)
            {
                current_status = mStatus;
            }
            return current_status;
        }

        /// <summary>
        /// Copies status and progress out under one lock, so the values are consistent with each
        /// other; fileinfo keeps the caller's value while no file is recorded.
        /// </summary>
        public DP_REQUEST_STATUS Getstatus(ref FileInfo fileinfo, ref double progress, ref long sendingsize)
        {

            DP_REQUEST_STATUS current_status;

            lock (sync)
            {
                if (mProgressInfo.Fileinfo != null)
                {
                    fileinfo = mProgressInfo.Fileinfo;
                }
                progress = mProgressInfo.Progress;
                sendingsize = mProgressInfo.SendingSize;
                current_status = mStatus;
            }
            return current_status;
        }

        /// <summary>
        /// Same as the ref overload above but fills the caller's ProgressInfo; a null progressinfo
        /// makes the Progress write throw NullReferenceException.
        /// </summary>
        public DP_REQUEST_STATUS Getstatus(ref ProgressInfo progressinfo)
        {

            DP_REQUEST_STATUS current_status;

            lock (sync)
            {

                if (mProgressInfo.Fileinfo != null)
                {
                    progressinfo.Fileinfo = mProgressInfo.Fileinfo;
                }
                progressinfo.Progress = mProgressInfo.Progress;
                progressinfo.SendingSize = mProgressInfo.SendingSize;
                current_status = mStatus;
            }
            return current_status;
        }

        /// <summary>
        /// SEND_DP_CANCEL and SEND_ERROR are sticky: this overload and the ProgressInfo overload
        /// return false and keep them, the FileInfo overload refuses only SEND_DP_CANCEL, and Reset
        /// clears both.
        /// </summary>
        public bool SetStatus(DP_REQUEST_STATUS status)
        {
            lock (sync)
            {

                if ((mStatus == DP_REQUEST_STATUS.SEND_DP_CANCEL) || (mStatus == DP_REQUEST_STATUS.SEND_ERROR))
                {
                    return false;
                }
                mStatus = status;

            }
            return true;

        }
        /// <summary>
        /// Unlike the other SetStatus overloads, this one also overwrites SEND_ERROR; it copies the
        /// file and progress into the held ProgressInfo instead of replacing it.
        /// </summary>
        public bool SetStatus(DP_REQUEST_STATUS status, FileInfo fileinfo, double progress)
        {

            lock (sync)
            {

                if (mStatus == DP_REQUEST_STATUS.SEND_DP_CANCEL)
                {
                    return false;
                }
                mProgressInfo.Fileinfo = fileinfo;
                mProgressInfo.Progress = progress;
                mStatus = status;

            }
            return true;
        }

        /// <summary>
        /// Replaces the held ProgressInfo with the caller's object, not a copy, so later changes
        /// the caller makes to it are visible to the Getstatus readers.
        /// </summary>
        public bool SetStatus(DP_REQUEST_STATUS status, ProgressInfo progressinfo)
        {
            lock (sync)
            {

                if ((mStatus == DP_REQUEST_STATUS.SEND_DP_CANCEL) || (mStatus == DP_REQUEST_STATUS.SEND_ERROR))
                {
                    return false;
                }
                mStatus = status;
                mProgressInfo = progressinfo;
            }
            return true;
        }


        /// <summary>
        /// Replaces the held object without any status check, even in the cancel or error state.
        /// </summary>
        public void SetProgress(ProgressInfo progressinfo)
        {

            lock (sync)
            {
                mProgressInfo = progressinfo;
            }
        }


        /// <summary>
        /// Returns to NOT_SEND_REQUEST and clears the held ProgressInfo's fields; if that object
        /// was handed in by SetStatus, this also clears the caller's object.
        /// </summary>
        public void Reset()
        {
            mLogger.LogWrite("Requestsync Reset start");
            lock (sync)
            {
                mStatus = DP_REQUEST_STATUS.NOT_SEND_REQUEST;
                mProgressInfo.Fileinfo = null;
                mProgressInfo.Progress = 0;
                mProgressInfo.SendingSize = 0;

            }
            mLogger.LogWrite("Requestsync Reset end");


        }



    }

    /// <summary>
    /// Progress data shared between an upload and RequestSync. Progress is set to stage values by
    /// UploadRequest.SetRequestStatus, SendingSize is a byte count, and the two KB getters divide
    /// by 1024 with integer truncation.
    /// </summary>
    public class ProgressInfo
    {
        private FileInfo fileinfo;
        private double progress;
        private long sendingsize;

        public FileInfo Fileinfo
        {
            get
            {
                return fileinfo;
            }
            set
            {
                fileinfo = value;
            }
        }
        public double Progress
        {
            get
            {
                return progress;
            }
            set
            {
                progress = value;
            }

        }
        public long SendingSize
        {
            get
            {
                return sendingsize;
            }
            set
            {
                sendingsize = value;
            }

        }
        /// <summary>
        /// File size in whole KiB, e.g. a 2,560-byte file gives 2, and 0 when no file is set;
        /// FileInfo.Length throws FileNotFoundException if the file no longer exists.
        /// </summary>
        public long SendSize
        {
            get
            {
                if (fileinfo == null)
                {
                    return 0;
                }
                else
                {
                    return fileinfo.Length / 1024;
                }
            }
        }
        /// <summary>
        /// SendingSize in whole KiB, truncated the same way: 1,023 bytes gives 0.
        /// </summary>
        public long GetSendignSize()
        {
            return sendingsize / 1024;
        }

        public ProgressInfo()
        {
            fileinfo = null;
            progress = 0;
            sendingsize = 0;
        }

    }

}
