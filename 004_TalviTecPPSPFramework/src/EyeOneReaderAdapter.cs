namespace TalviTec.PPSP.Framework
{
    using System;
    using System.Diagnostics;
    using System.IO;
    using System.Text;
    using System.Windows.Threading;
    using TalviTec.PPSP.Foundation;
    using TalviTec.PPSP.PrintService;
    using TalviTec.PPSP.Services;

    /// <summary>
    /// This class performs a function of a EyeOne Reader Adapter.
    /// </summary>
    public class EyeOneReaderAdapter
    {
        private string _eyeOneReaderPath = TalviTec.PPSP.Portability.Helper.AssemblyHelper.GetBaseDirectory() + @"i1_Reader\i1_Reader.exe";

        private string _FilePath = SystemConfiguration.Current.UiTempDirOnServer + @"\" + SystemConfiguration.Current.ClientUniqueID.ToString() 
            + @"\CalibTemp" + SystemConfiguration.Current.ClientUniqueID.ToString() + ".it8";

        private string _ClientFilePath = System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\CalibTemp" 
            + SystemConfiguration.Current.ClientUniqueID.ToString() + ".it8";

        private string _ClientFolderPath = System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);

        private string _commandLinePattern = "\"{0}\" \"{1}\" {2} {3} {4} {5} {6} {7} {8}";

        private EyeOneReaderParamater _eyeOneParamater;
        private DispatcherObject _dispatcherObject;


        /// <summary>
        /// Initializes a new instance of EyeOneRader Adapter Class.
        /// </summary>
        /// <param name="paramater">EyeOne Reader Paramater object.</param>
        public EyeOneReaderAdapter(EyeOneReaderParamater paramater)
        {
            this._eyeOneParamater = paramater;
        }

        #region Properties

        /// <summary>
        /// Gets or sets EyeOneReaderPath
        /// </summary>
        public string EyeOneReaderPath
        {
            get { return _eyeOneReaderPath;}
            private set { _eyeOneReaderPath = value;}
        }

        /// <summary>
        /// Gets or sets ClientFilePath
        /// </summary>
        public string ClientFilePath
        {
            get { return _ClientFilePath; }
            private set { _ClientFilePath = value; }
        }

        /// <summary>
        /// Gets or sets FilePath
        /// </summary>
        public string FilePath
        {
            get { return _FilePath; }
            private set { _FilePath = value; }
        }

        /// <summary>
        /// Gets or sets CommandLinePattern
        /// </summary>
        public string CommandLinePattern
        {
            get { return _commandLinePattern; }
            private set { _commandLinePattern = value; }
        }

        /// <summary>
        /// Gets or sets DispatcherObject.
        /// </summary>
        public System.Windows.Threading.DispatcherObject DispatcherObject
        {
            get
            {
                return this._dispatcherObject;
            }
            set
            {
                _dispatcherObject = value;
            }
        }
        #endregion

        /// <summary>
        /// This event is fired when EyeOne Reader exited.
        /// </summary>
        public event EyeOneReaderEventHandler EyeOneReaderExited;

        /// <summary>
        /// A method of fire the event
        /// </summary>
        /// <param name="e">Event parameter.</param>
        protected virtual void OnEyeOneReaderExited(EyeOneReaderEventArgs e)
        {
           if (EyeOneReaderExited != null)
            {
                if (this._dispatcherObject == null)
                {
                    this.EyeOneReaderExited(this, e);
                }
                else
                {
                    this._dispatcherObject.Dispatcher.BeginInvoke(this.EyeOneReaderExited, this, e);
                }
            }
        }

        #region pribate methods
        /// <summary>
        /// Get command args
        /// </summary>
        /// <param name="paramater">EyeOne Reader Paramater object.</param>
        /// <returns>Command args string</returns>
        private string GetCommandArgs(EyeOneReaderParamater paramater)
        {
            return string.Format(
                this.CommandLinePattern,
                _ClientFilePath,
                paramater.colorChart == null ? null : paramater.colorChart.Replace("\"", "\\\""),
                Convert.ToInt32(paramater.measuremantMode).ToString(),
                Convert.ToInt32(paramater.IsCIELab).ToString(),
                Convert.ToInt32(paramater.IsDenstyStatusA).ToString(),
                Convert.ToInt32(paramater.IsDensityStatusT).ToString(),
                Convert.ToInt32(paramater.IsSpectrum).ToString(),
                Convert.ToInt32(paramater.language).ToString(),
                Convert.ToInt32(paramater.illuminationConditions).ToString()
                );
        }

        #endregion

        /// <summary>
        /// Done when Process was Exited.
        /// </summary>
        /// <param name="source">Process.</param>
        /// <param name="e">Event parameter.</param>
        public void eyeOneReaderProcess_Exited(object source, EventArgs e)
        {
            Process readerProcess = null;
            try
            {
                readerProcess = (Process)source;

                // Event when EyeOne Reader exited.
                EyeOneReaderEventArgs result = new EyeOneReaderEventArgs();
                if (Enum.IsDefined(typeof(EyeOneReaderReturnValue), readerProcess.ExitCode))
                {
                    result.EyeOneReaderReturnValue = (EyeOneReaderReturnValue)Enum.ToObject(typeof(EyeOneReaderReturnValue), readerProcess.ExitCode);
                }
                else
                {
                    result.EyeOneReaderReturnValue = EyeOneReaderReturnValue.UnknownError;
                }
                this.OnEyeOneReaderExited(result);
            }
            catch (Exception exception)
            {
                // Event when exception occur.
                EyeOneReaderEventArgs result = new EyeOneReaderEventArgs();
                result.EyeOneReaderReturnValue = EyeOneReaderReturnValue.UnknownError;
                this.OnEyeOneReaderExited(result);
            }
            finally
            {
                if (readerProcess != null) {readerProcess.Close();}
            }
        }

        /// <summary>
        /// Activate EyeOne Reader process.
        /// </summary>
        public void eyeOneReaderStart()
        {
#if !UseEmulator
            Process readerProcess = new Process();
            ProcessStartInfo processStartInfo = new ProcessStartInfo();
            processStartInfo.CreateNoWindow = false;            
            GetEyeOneReaderPath();
            if (!File.Exists(EyeOneReaderPath))
            {
                // Event when EyeOne Reader exited.
                EyeOneReaderEventArgs result = new EyeOneReaderEventArgs();
                result.EyeOneReaderReturnValue = EyeOneReaderReturnValue.BadAppPath;
                this.OnEyeOneReaderExited(result);
                readerProcess.Close();
                Logger.Error("This i1 Reader.exe path isn't exist. " + System.Environment.CurrentDirectory + "\\" + EyeOneReaderPath);
                return;
            }
            processStartInfo.Arguments = GetCommandArgs(_eyeOneParamater);
            processStartInfo.FileName = EyeOneReaderPath;

            // create folder in Client.
            if (!CreatEyeOneDirectory())
            {
                AsyncMessage.ShowErrorMessage(null, "calibEyeOne_Folder_CreateError");
                // Event when EyeOne Reader exited.
                EyeOneReaderEventArgs result = new EyeOneReaderEventArgs();
                result.EyeOneReaderReturnValue = EyeOneReaderReturnValue.Interrupted;
                this.OnEyeOneReaderExited(result);
                readerProcess.Close();
                Logger.Error("Create folder failure. " + _ClientFolderPath);
                return;
            }
            // path inherited from app.config does not exist
            try
            {
                if (!File.Exists(_eyeOneReaderPath))
                {
                    // Event when EyeOne Reader exited.
                    EyeOneReaderEventArgs result = new EyeOneReaderEventArgs();
                    result.EyeOneReaderReturnValue = EyeOneReaderReturnValue.BadAppPath;
                    this.OnEyeOneReaderExited(result);
                    readerProcess.Close();
                    Logger.Error("This default i1 Reader.exe path isn't exist. " + System.Environment.CurrentDirectory + "\\" + _eyeOneReaderPath);
                    return;
                }

                readerProcess.StartInfo = processStartInfo;
                readerProcess.Exited += new EventHandler(this.eyeOneReaderProcess_Exited);
                readerProcess.EnableRaisingEvents = true;
                readerProcess.Start();
                Logger.Debug("CommandLine:" + processStartInfo.Arguments);
            }
            catch (Exception exception)
            {
                // Event when exception occur.
                EyeOneReaderEventArgs result = new EyeOneReaderEventArgs();
                result.EyeOneReaderReturnValue = EyeOneReaderReturnValue.UnknownError;
                this.OnEyeOneReaderExited(result);

                readerProcess.Close();
                Logger.Error("An unexpected exception occurred. " + exception.StackTrace.ToString());
            }
#endif
        }

        /// <summary>
        /// Judging whether a folder exist because that EyeOne Reader.exe accesses it.
        /// </summary>
        /// <returns></returns>
        private bool CreatEyeOneDirectory()
        {
            bool result = true;

            if (Directory.Exists(_ClientFolderPath) == false)
            {
                try
                {
                    Directory.CreateDirectory(_ClientFolderPath);
                    Logger.Debug(_ClientFolderPath);
                    result = true;
                }
                catch (Exception exception)
                {
                    result = false;
                }
            }
            else if (File.Exists(_ClientFilePath))
            {
                Logger.Debug("Client i1 file temporary path: " + _ClientFilePath);
                try
                {
                    File.Delete(_ClientFilePath);
                    result = true;
                }
                catch (Exception exception)
                {
                    Logger.Error("Failed to delete this file: " + _ClientFilePath);
                    result = false;
                }
            }

            return result;
        }

        /// <summary>
        /// The file which created EyeOne Reader.exe is uploaded.
        /// </summary>
        /// <param name="FullName">file name.</param>
        /// <param name="uploadResult">Upload result</param>
        public void UploadFile(string FullName, Action<string, CEP_FSTREAM_EXCEPTION, string> uploadResult)
        {
            FileInfo fi = new FileInfo(FullName);
            try
            {
                if (!File.Exists(FullName))
                {
                    uploadResult(string.Empty, CEP_FSTREAM_EXCEPTION.ERROR, string.Empty);
                    return;
                }

                var stream = new FileStream(fi.FullName, FileMode.Open, FileAccess.Read);
                string dirPath = "/UI/" + SystemConfiguration.Current.ClientUniqueID.ToString() + "/"; //up load file name
                var FileName = "CalibTemp" + SystemConfiguration.Current.ClientUniqueID.ToString() + ".it8";
                StringBuilder path = new StringBuilder();
                path.Append(dirPath);
                path.Append(FileName); //up load path name
                ServiceLocator.File.Upload(path.ToString(), stream, (x, curr, total) => { }, result =>
                {
                    stream.Dispose();
                    if (result == ServiceResult.OK)
                    {
                        Logger.Debug("upload completed {0} into {1}", fi.FullName, dirPath);
                        StringBuilder tempPathName = new StringBuilder();
                        tempPathName.Append(dirPath);
                        tempPathName.Append(fi.Name);
                        uploadResult(tempPathName.ToString(), CEP_FSTREAM_EXCEPTION.OK, string.Empty);
                    }
                    else
                    {
                        Logger.Debug("upload failed {0} into {1}", fi.FullName, dirPath);
                        uploadResult(string.Empty, CEP_FSTREAM_EXCEPTION.ERROR, string.Empty);
                    }
                });
            }
            catch (System.UnauthorizedAccessException)
            {
                uploadResult(string.Empty, CEP_FSTREAM_EXCEPTION.UACCESSEXCEPTION, fi.FullName);
            }
            catch (Exception exception)
            {
                Logger.Error(exception.StackTrace);
                uploadResult(string.Empty, CEP_FSTREAM_EXCEPTION.EXCEPTION, fi.FullName);
            }
        }

        /// <summary>
        /// Obtaining environment variable that I1Reader.exe path is set.
        /// </summary>
        private void GetEyeOneReaderPath()
        {
            string path = System.Environment.GetEnvironmentVariable("EORPath");
            if(path != string.Empty && File.Exists(path))
            {
                this.EyeOneReaderPath = path;
            }
        }

        /// <summary>
        /// Get chart type from IOT.
        /// </summary>
        /// <param name="iotId">IOT Id</param>
        public void GetChartType(uint iotId, uint mesureTool, uint algorithm, Action<bool, string> callback)
        {
            PropDict value = new PropDict();
            value.Add("IotId", iotId);
            value.Add("MesureTool", mesureTool);
            value.Add("Algorithm", algorithm);

            ServiceLocator.Cms.GetUIChartType(value, (ret, dict) =>
            {
                if (ret == ResourceResult.OK)
                {
                    //0:none 1:105 2:100
                    var type = dict.Get<uint>("ChartType");
                    switch (type)
                    {
                        case 2:
                            callback(true, "Calibration / 100 Chart");
                            break;
                        case 1:
                            callback(true, "Calibration / 105 Chart");
                            break;
                        case 3:
                            callback(true, "Calibration / 252 Chart");
                            break;
                        case 4:
                            callback(true, "Calibration / 288 Chart");
                            break;
                        default:
                            AsyncMessage.ShowErrorMessage(null, "calib_getChartType_error");
                            callback(false, string.Empty);
                            break;
                    }
                }
                else
                {
                    Logger.Error("Get ui chart type failed.");
                    AsyncMessage.ShowErrorMessage(null, "calib_getChartType_error");
                    callback(false, string.Empty);
                }
            });
        }
    }

}
