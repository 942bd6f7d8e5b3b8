/*
 * Prints a raster image from a dialog by chaining asynchronous model calls. It first gets a trc
 * file path and checks whether that file is present. A present file is used directly for a Server
 * source, or uploaded first for any other source type; a missing file leads to a preparation call
 * with an empty name. Every successful ReadyRivPrint is followed by RivPrint. Between steps the
 * model's IsWindowClose flag is checked so that no further step starts once the dialog is closed.
 * A failed step sets IsAutoWindowClose, closes the dialog window and reports an empty string and
 * the failing result through the factory's SetFactoryProps.
 */
using System;
using System.IO;
using System.Windows;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.Foundation;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// RasterImageInPrintVM
    /// </summary>
    public class RasterImageInPrintVM : PropsDialogViewModel<RasterImageInPrintModel>
    {
        /// <summary>
        /// RasterImageInPrintModel
        /// </summary>
        private RasterImageInPrintModel _model;

        /// <summary>
        /// constructor
        /// </summary>
        public RasterImageInPrintVM(RasterImageInPrintModel model)
            : base(model)
        {
            // Keeps the typed model so that SourceType can read and write it directly; Print goes
            // through the base class Model property instead.
            this._model = model;
        }

        #region Public properties

        /// <summary>
        /// RIVSourceType
        /// </summary>
        public RIVSourceType SourceType
        {
            // Passes straight through to the model; Print reads it to choose between direct use
            // and upload, and AdjudgementFileExist reads it to choose the folder it checks.
            get { return this._model.SourceType; }
            set { this._model.SourceType = value; }
        }

        #endregion

        #region Implementation of Public Method

        /// <summary>
        /// Has the standard (sender, EventArgs) handler signature so it can be attached to a
        /// window's close event; both arguments are ignored and the call is forwarded to the model.
        /// </summary>
        public void RasterImageInPrintWindowClose(Object sender, EventArgs e)
        {
            this.Model.RasterImageInPrintWindowClose();
        }
        #endregion

        #region Implementation of Public Method

        /// <summary>
        /// Returns as soon as the first asynchronous call is started; the rest of the work happens
        /// in nested callbacks. Only failure branches close the dialog; after a successful RivPrint
        /// the dialog is left open.
        /// </summary>
        public void Print()
        {
            // Filled by GetTrcFilePath through ref; its value is only used when that call returns
            // true.
            string searchFileName = string.Empty;

            // Nothing is started at all when the dialog is already closed.
            if (this.Model.IsWindowClose)
            {
                Logger.Error("IsWindowClose is True");
                return;
            }

            if (this.Model.GetTrcFilePath(ref searchFileName))
            {
                // check Exist file
                if (this.Model.IsWindowClose)
                {
                    Logger.Error("IsWindowClose is True");
                    return;
                }

                // When this is false, the else branch passes an empty name to ReadyRivPrint
                // instead of searchFileName.
                if (this.AdjudgementFileExist(searchFileName))
                {
                    // check File type(Server or Client)
                    if (this.Model.IsWindowClose)
                    {
                        Logger.Error("IsWindowClose is True");
                        return;
                    }

                    // A Server file is prepared where it is; any other source type is uploaded
                    // first, and the name handed back by the upload (trcFileName), not the local
                    // path, goes to ReadyRivPrint.
                    if (this.SourceType == RIVSourceType.Server)
                    {
                        if (this.Model.IsWindowClose)
                        {
                            Logger.Error("IsWindowClose is True");
                            return;
                        }

                        // The callback's bool decides the path: true continues to RivPrint, false
                        // closes the dialog and reports false.
                        this.Model.ReadyRivPrint(
                            searchFileName,
                            readyRivPrintResult =>
                            {
                                if (readyRivPrintResult)
                                {
                                    // Callbacks may run after the user has closed the dialog, so
                                    // each one rechecks IsWindowClose before starting the next
                                    // step.
                                    if (this.Model.IsWindowClose)
                                    {
                                        Logger.Error("IsWindowClose is True");
                                        return;
                                    }

                                    // rivPrint
                                    this.Model.RivPrint(
                                        rivPrintResult =>
                                        {
                                            if (!rivPrintResult)
                                            {
                                                // IsAutoWindowClose is set before Close() so that it
                                                // is already true while the window closes;
                                                // SetFactoryProps is called only after Close(),
                                                // passing the empty string and false.
                                                Logger.Error("RivPrint failed by other from {0}", rivPrintResult);

                                                // BAR CLOSE
                                                this.Model.IsAutoWindowClose = true;
                                                var dialog = this.Model.Factory.DialogView as Window;
                                                dialog.Close();
                                                this.Model.Factory.SetFactoryProps(string.Empty, rivPrintResult);
                                            }

                                            // Runs on success and failure alike and only logs,
                                            // since no later step follows RivPrint.
                                            if (this.Model.IsWindowClose)
                                            {
                                                Logger.Error("IsWindowClose is True");
                                            }
                                        });
                                }
                                else
                                {
                                    // If the user already closed the dialog, the method returns
                                    // before the automatic close and before SetFactoryProps, so no
                                    // result is reported in that case.
                                    if (this.Model.IsWindowClose)
                                    {
                                        Logger.Error("IsWindowClose is True");
                                        return;
                                    }

                                    // BAR CLOSE
                                    Logger.Error("ReadyRivPrint failed by other from {0}", readyRivPrintResult);

                                    this.Model.IsAutoWindowClose = true;
                                    var dialog = this.Model.Factory.DialogView as Window;
                                    dialog.Close();
                                    // readyRivPrintResult is always false in this branch, so the
                                    // factory receives false.
                                    this.Model.Factory.SetFactoryProps(string.Empty, readyRivPrintResult);
                                }
                            });
                    }
                    else
                    {
                        // upload
                        this.Model.UpLoadTrcFile(
                            searchFileName,
                            (upLoadResult, trcFileName) =>
                            {
                                // true continues with ReadyRivPrint on the uploaded name; false
                                // ends in the same close-and-report sequence used for the other
                                // failures.
                                if (upLoadResult)
                                {
                                    if (this.Model.IsWindowClose)
                                    {
                                        Logger.Error("IsWindowClose is True");
                                        return;
                                    }
                                    
                                    // server
                                    this.Model.ReadyRivPrint(
                                        trcFileName,
                                        readyRivPrintResult =>
                                        {
                                            if (readyRivPrintResult)
                                            {
                                                if (this.Model.IsWindowClose)
                                                {
                                                    Logger.Error("IsWindowClose is True");
                                                    return;
                                                }

                                                // rivPrint
                                                this.Model.RivPrint(
                                                    rivPrintResult =>
                                                    {
                                                        if (!rivPrintResult)
                                                        {
                                                            Logger.Error("RivPrint failed by other from {0}", rivPrintResult);

                                                            // BAR CLOSE
                                                            this.Model.IsAutoWindowClose = true;
                                                            var dialog = this.Model.Factory.DialogView as Window;
                                                            dialog.Close();
                                                            this.Model.Factory.SetFactoryProps(string.Empty, rivPrintResult);
                                                        }

                                                        // Same trailing check as in the Server branch; the
                                                        // return ends only this callback.
                                                        if (this.Model.IsWindowClose)
                                                        {
                                                            Logger.Error("IsWindowClose is True");
                                                            return;
                                                        }
                                                    });
                                            }
                                            else
                                            {
                                                if (this.Model.IsWindowClose)
                                                {
                                                    Logger.Error("IsWindowClose is True");
                                                    return;
                                                }

                                                // BAR CLOSE
                                                Logger.Error("ReadyRivPrint failed by other from {0}", readyRivPrintResult);
                                                
                                                this.Model.IsAutoWindowClose = true;
                                                var dialog = this.Model.Factory.DialogView as Window;
                                                dialog.Close();
                                                this.Model.Factory.SetFactoryProps(string.Empty, readyRivPrintResult);
                                            }
                                        });
                                }
                                else
                                {
                                    if (this.Model.IsWindowClose)
                                    {
                                        Logger.Error("IsWindowClose is True");
                                        return;
                                    }

                                    // BAR CLOSE
                                    Logger.Error("UpLoadTrcFile failed by other from {0}", upLoadResult);
                                    
                                    this.Model.IsAutoWindowClose = true;
                                    var dialog = this.Model.Factory.DialogView as Window;
                                    dialog.Close();
                                    // upLoadResult is always false here, so false is reported.
                                    this.Model.Factory.SetFactoryProps(string.Empty, upLoadResult);
                                }
                            });
                    }
                }
                else
                {
                    // make trc file and pre
                    this.Model.ReadyRivPrint(
                        string.Empty,
                        readyRivPrintResult =>
                        {
                            // Same success and failure handling as the Server branch; only the
                            // empty name passed to ReadyRivPrint differs.
                            if (readyRivPrintResult)
                            {
                                if (this.Model.IsWindowClose)
                                {
                                    Logger.Error("IsWindowClose is True");
                                    return;
                                }

                                // rivPrint
                                this.Model.RivPrint(
                                    rivPrintResult =>
                                    {
                                        if (!rivPrintResult)
                                        {
                                            Logger.Error("RivPrint failed by other from {0}", rivPrintResult);

                                            // BAR CLOSE
                                            this.Model.IsAutoWindowClose = true;
                                            var dialog = this.Model.Factory.DialogView as Window;
                                            dialog.Close();
                                            this.Model.Factory.SetFactoryProps(string.Empty, rivPrintResult);
                                        }

                                        if (this.Model.IsWindowClose)
                                        {
                                            Logger.Error("IsWindowClose is True");
                                            return;
                                        }
                                    });
                            }
                            else
                            {
                                if (this.Model.IsWindowClose)
                                {
                                    Logger.Error("IsWindowClose is True");
                                    return;
                                }

                                // BAR CLOSE
                                Logger.Error("ReadyRivPrint failed by other from {0}", readyRivPrintResult);
                                
                                this.Model.IsAutoWindowClose = true;
                                var dialog = this.Model.Factory.DialogView as Window;
                                dialog.Close();
                                this.Model.Factory.SetFactoryProps(string.Empty, readyRivPrintResult);
                            }
                        });
                }
            }
            else
            {
                // No file name is available, so no model step runs; the dialog is closed and false
                // is reported unless the user already closed it.
                if (this.Model.IsWindowClose)
                {
                    Logger.Error("IsWindowClose is True");
                    return;
                }

                // BAR CLOSE
                Logger.Error("miniFinisher's GetTrcFilePath failed");

                this.Model.IsAutoWindowClose = true;
                var dialog = this.Model.Factory.DialogView as Window;
                dialog.Close();
                this.Model.Factory.SetFactoryProps(string.Empty, false);
            }
        }
        #endregion

        #region private

        /// <summary>
        /// AdjudgementFileExist
        /// </summary>
        private bool AdjudgementFileExist(string searchFileName)
        {
            // Result is true only when the folder for the current source type exists and
            // searchFileName names an existing file. searchFileName is checked as given and is not
            // combined with the folder path. For example, a Server source whose SERVICE_RIV_PATH
            // folder is missing gives false even when the file exists.
            bool adjudgementFileExist = false;

            // LOCAL_RIV_PATH applies to every source type except Server.
            string exist_Path = RasterImageViewerModel.LOCAL_RIV_PATH;

            if (this.SourceType == RIVSourceType.Server)
            {
                exist_Path = RasterImageViewerModel.SERVICE_RIV_PATH;
            }

            var dirInfo = new DirectoryInfo(exist_Path);

            if (dirInfo.Exists) 
            {
                if (File.Exists(searchFileName))
                {
                    adjudgementFileExist = true;
                }
                else
                {
                    adjudgementFileExist = false;
                }
            }
            else 
            {
                adjudgementFileExist = false;
            }

            return adjudgementFileExist;
        }
        #endregion
    }
}
