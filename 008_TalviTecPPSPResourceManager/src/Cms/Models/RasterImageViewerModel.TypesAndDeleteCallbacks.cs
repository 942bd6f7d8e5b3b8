using System;
using System.Runtime.InteropServices;

using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    /// <summary>
    /// Raster Format Image Viewer Model
    /// </summary>
    public partial class RasterImageViewerModel : PropsDialogModel
    {
        #region define
        
        /// <summary>
        /// Enum Which represents the changed member
        /// </summary>
        private enum ChangedMember
        {
            /// <summary>
            /// Values start at 0 and follow declaration order, so inserting a member renumbers
            /// every later one.
            /// </summary>
            MEMBER_BRIGHTNESS = 0,
            MEMBER_IMAGEUSERADJUST,
            MEMBER_IMAGEUSERADJUSTNAME,
            MEMBER_TEXTUSERADJUST,
            MEMBER_TEXTUSERADJUSTNAME,
            MEMBER_COLORIMAGESETTINGTOTEXT,
            MEMBER_CMYKIMAGECORRECT,
            MEMBER_DEVICELINKPROFILENAME
        };

        //AsyncEditJob Return Code
        public enum ChangeOptionResult
        {
            /// <summary>
            /// Explicit values start at 1, so a zero result matches none of these members.
            /// </summary>
            SERVICE_ERRO = 1,
            OPTION_CHANGED = 2,
            OPTION_UNCHANGED = 3,
            MINIFINISHERERROR = 4
        };
       
        #region mini finisher

        /// <summary>
        /// ProfileType
        /// </summary>
        public enum ColorKind
        {
            K,      //K
            C,      //C
            M,      //M
            Y       //Y
        };

        /// <summary>
        /// Information of input color profile.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
        public struct XYZ_CMYKCORRECT_INFO_T
        {
            /// <summary>
            /// Field order, one-byte packing and the 50-element arrays fix the native layout;
            /// reordering or resizing any field shifts every later offset.
            /// </summary>
            public byte cmykImageCorrect;                                                                            /// CMYK image color correct (menu: CMYK Image)
            public byte cmykProfileType;                                                                              /// color profile type (menu: CMYK Color Profile Type)
            /// <summary>
            /// The array must hold exactly 50 elements before marshaling, or the struct cannot be
            /// copied to native memory.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 50)]
            public sbyte[] deviceLinkProfileName;                                                        /// color profile name (An internal profile name. It is not UIText)
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 50)]
            public sbyte[] inputProfileName;                                                              /// input profile name
            public byte usePdfXProfile;                                                                                  /// 0: not use embedded profile, 1: use embedded profile
            public byte grayMode;                                                                                              /// gray color mode
            public byte cmykColorCorrectionSystem;                                                      /// color correction system
            public byte exceptionColorMode;                                                                          /// exception color mode

        };
        
        /// <summary>
        /// Async Methods
        /// </summary>
        /// <param name="inputImageInfo"></param>
        /// <returns></returns>
        private delegate OutputImageData Delegate_MiniFinisher_DoWork(InputImageInfo inputImageInfo);

        /// <summary>
        /// MiniFinisher Async Result CallBack Delegate
        /// </summary>
        /// <param name="sender">      call MiniFinisher objects</param>
        /// <param name="e">           async Result</param>
        public delegate void MiniFinisherAsyncDelegate(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e);

        #endregion
        #endregion

        #region method

        /// <summary>
        /// Run On Complete
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void onConfirmComplete(object sender, AsyncMessageNotifyEventArgs e)
        {
            //If Yes
            if (e.result == AsyncMessageResult.Yes)
            {
                //If Viewer Dialog Alive
                if (this.factory.DialogView != null)
                {
                    // The viewer closes before the job properties are sent, so it is already gone
                    // when the result arrives.
                    this.factory.DialogView.Close();
                }
                // The result reaches the caller only through completeCallback, either from this
                // service callback or from the cancel branch below.
                ServiceLocator.Job.SetJobProps(SystemConfiguration.Current.ClientUniqueID, this.JobId, this.MEM_ID_DUMMY, this.jobPropsDict, 1, delegate(JobPropServiceResult complete)
                {
                    // Any status other than Success is reported as Failure, so the caller never
                    // sees the service's own failure code.
                    if (complete == JobPropServiceResult.OK)
                    {
                        Logger.Debug("Delete Run Is Success.");
                        this.completeCallback(JobPropServiceResult.OK);
                    }
                    else
                    {
                        Logger.Error("Delete Run Is Failed.");
                        this.completeCallback(JobPropServiceResult.Error);
                    }
                });
            }
            else
            {
                // Every answer other than YES counts as cancel, and the job properties are left
                // unsent.
                Logger.Error("Delete Run Is Cancel.");
                this.completeCallback(JobPropServiceResult.Cancel);
            }
        }

        /// <summary>
        /// Run CallBack
        /// </summary>
        /// <param name="complete"></param>
        private void deleteRunCallback(JobPropServiceResult complete)
        {
            // Any status other than Success is collapsed into Failure before it reaches
            // completeCallback.
            if (complete == JobPropServiceResult.OK)
            {
                Logger.Debug("Delete Raster Is Sucess.");
                completeCallback(JobPropServiceResult.OK);
            }
            else
            {
                Logger.Error("Delete Raster Is Failed.");
                completeCallback(JobPropServiceResult.Error);
            }
        }
        /// <summary>
        /// Run CallBack
        /// </summary>
        /// <param name="complete"></param>
        private void deleteRunCallback1(JobPropServiceResult complete)
        {
            // Same mapping as deleteRunCallback, logged with the run message instead of the raster
            // one.
            if (complete == JobPropServiceResult.OK)
            {
                Logger.Debug("Delete Run Is Success.");
                this.completeCallback(JobPropServiceResult.OK);
            }
            else
            {
                Logger.Error("Delete Run Is Failed.");
                this.completeCallback(JobPropServiceResult.Error);
            }
        }

        #endregion
    }
}
