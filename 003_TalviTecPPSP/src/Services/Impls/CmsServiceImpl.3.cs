/*
 * Sends colour-management requests to the print service through an asynchronous WCF proxy, wraps
 * each in a keyed retry, and hands the outcome to a caller-supplied delegate. Each public method
 * logs, then gives RetryableServiceProxy.start a key and a lambda that issues the proxy's Async
 * call, passing the caller's callback as the WCF user state. The matching private Completed
 * handler calls stop with the same key and casts e.UserState back to the delegate type. It then
 * calls the delegate exactly once. On an exception it logs the error and passes an Error code with
 * a null payload; otherwise it forwards the service's status and result unchanged.
 */
using System;
using System.Collections.Generic;

using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.Services.Impls
{
    public partial class CmsServiceImpl : ServiceBase, ICmsService
    {
        #region getCMYKInputProfilePath implementation

        /// <summary>
        /// ServiceProxy.getCMYKInputProfilePathCompleted event handler.
        /// invokes stored callback method when HTTP communication completed with successfully.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ServiceProxy_getCMYKInputProfilePathCompleted(object sender, getCMYKInputProfilePathCompletedEventArgs e)
        {
            // The key string is the only link between this stop call and its start call, so both
            // must spell it exactly alike. Stop runs before the callback, so it has already
            // happened if the callback throws.
            RetryableServiceProxy.stop("CmsService_getCMYKInputProfilePath");
            // The proxy returns whatever object was given as user state. The as-cast must name the
            // exact delegate type that was sent; otherwise callback is null.
            Action<ResourceResult, PropDict> callback = e.UserState as Action<ResourceResult, PropDict>;
            // Error must be tested first. In WCF's generated completion arguments, reading Result
            // or status while Error is set throws the stored exception instead of returning a
            // value.
            if (e.Error != null)
            {
                // The full exception text is logged here because the callback receives only the
                // Error code and never sees the exception.
                Logger.Error(e.Error.ToString());
                // Failure gives ResourceResult.Error with a null dictionary, so callers must check
                // the code before they use the dictionary.
                callback(ResourceResult.Error, null);
            }
            else
            {
                // status is the service's out value and Result its return value, and both pass
                // through unchanged. A non-success status from the server arrives on this branch;
                // the error branch runs only when the call itself raised an exception.
                callback(e.status, e.Result);
            }
        }

        #endregion

        #region checkSelectedFileType implementation

        /// <summary>
        /// check selected file type for Print Scan Attribute of file list or url.
        /// If gets file list, this method doesn't check the gif file contained its filelist.
        /// </summary>
        /// <param name="paramDict">
        /// Input Parameter List (PropDict)
        /// Attribute Name Type    Description
        /// PrintScanType int  SMB or HTTP(mandatary)
        /// AuthUserName String    User Name (Mandatary In the case of SMB)
        /// AuthPassword String    PaasWard  (Mandatary In the case of SMB)
        /// FileList PropArray Select file list ("*" or "null" is delivered under URL transmission)
        /// URL    String Select URL (Mandatary In the case of HTTP)
        /// </param>
        /// <param name="callback">receives the result dictionary and the resource result.</param>
        public void CheckSelectedFileType(PropDict paramDict, Action<PropDict, ResourceResult> callback)
        {
            // The debug line sits outside the lambda, so it is written once per call and not once
            // per attempt.
            Logger.Debug("calling CheckSelectedFileType");
            // start runs this lambda, so every attempt reissues checkSelectedFileTypeAsync with
            // the same captured paramDict and callback. The callback travels as the user state,
            // which is how the completion handler finds its caller. Its parameter order, PropDict
            // then ResourceResult, is the reverse of every other method here.
            RetryableServiceProxy.start("CmsService_checkSelectedFileType",
                     () => ServiceProxy.checkSelectedFileTypeAsync(paramDict, callback));
        }

        /// <summary>
        /// ServiceProxy.checkSelectedFileTypeCompleted event handler.
        /// invokes stored callback method when HTTP communication completed with successfully.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ServiceProxy_checkSelectedFileTypeCompleted(object sender, checkSelectedFileTypeCompletedEventArgs e)
        {
            // This key must match the one used in CheckSelectedFileType.
            RetryableServiceProxy.stop("CmsService_checkSelectedFileType");
            // The cast target is Action<PropDict, ResourceResult>, the reversed order used only by
            // this operation. Swapping the order on one side alone makes the cast yield null.
            Action<PropDict, ResourceResult> callback = e.UserState as Action<PropDict, ResourceResult>;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                // On error the null dictionary comes first and ResourceResult.Error second,
                // following this method's reversed parameter order.
                callback(null, ResourceResult.Error);
            }
            else
            {
                // The file-check dictionary comes first and the status second. A rejected file
                // reported by the server arrives here with its status, not through the error
                // branch.
                callback(e.Result, e.status);
            }
        }
        #endregion


        #region getRgbInputProfileResourceList implementation

        /// <summary>
        /// requests the RGB input profile list.
        /// </summary>
        /// <param name="callback"></param>
        public void GetRgbInputProfileResourceList(Action<ResourceResult, PropArray> callback)
        {
            Logger.Debug("calling getRGBInputProfileList");
            // No request data is needed, so the lambda captures only the callback, which again
            // becomes the user state.
            RetryableServiceProxy.start("CmsService_getRGBInputProfileList",
                     () => ServiceProxy.getRGBInputProfileListAsync(callback));
        }

        /// <summary>
        /// invoked when CmsService.getRgbInputProfileResourceList call succeeded
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ServiceProxy_getRGBInputProfileListCompleted(object sender, getRGBInputProfileListCompletedEventArgs e)
        {
            // This key uses the upper-case RGB spelling; it must stay identical to the one in
            // GetRgbInputProfileResourceList.
            RetryableServiceProxy.stop("CmsService_getRGBInputProfileList");
            // The type must match the Action<ResourceResult, PropArray> that
            // GetRgbInputProfileResourceList passed.
            Action<ResourceResult, PropArray> callback = e.UserState as Action<ResourceResult, PropArray>;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                // A failed list call gives a null PropArray, never an empty one, so callers need a
                // null check and not just a count check.
                callback(ResourceResult.Error, null);
            }
            else
            {
                // The array is whatever the service returned; it is neither filtered nor copied
                // here.
                callback(e.status, e.Result);
            }
        }
        #endregion

        #region importRgbInputProfile implementation

        /// <summary>
        /// requests import of RGB input profiles.
        /// </summary>
        /// <param name="bForce"></param>
        /// <param name="fileList"></param>
        /// <param name="callback"></param>
        public void ImportRgbInputProfile(bool bForce, PropArray fileList, Action<ResourceResult> callback)
        {
            Logger.Debug("calling ImportRgbInputProfile: bForce=%d", bForce);
            // bForce and fileList are captured by the lambda, so every retry resends the same flag
            // and the same list.
            RetryableServiceProxy.start("CmsService_importRGBInputProfile",
                     () => ServiceProxy.importRGBInputProfileAsync(bForce, fileList, callback));
        }

        /// <summary>
        /// invoked wen CmsService.importRgbInputProfile call succeeded
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ServiceProxy_importRGBInputProfileCompleted(object sender, importRGBInputProfileCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("CmsService_importRGBInputProfile");
            // This is a single-argument delegate because the operation returns only a result code.
            Action<ResourceResult> callback = e.UserState as Action<ResourceResult>;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                // Callers see the same Error code for a transport failure as for any other failure
                // this handler reports.
                callback(ResourceResult.Error);
            }
            else
            {
                // For this operation e.Result is the ResourceResult itself; there is no separate
                // status property as in the list and property handlers.
                callback(e.Result);
            }
        }
        #endregion

        #region deleteRgbInputProfile implementation

        /// <summary>
        /// requests deletion of RGB input profiles.
        /// </summary>
        /// <param name="bForce"></param>
        /// <param name="fileList"></param>
        /// <param name="callback"></param>
        public void DeleteRgbInputProfile(bool bForce, PropArray fileList, Action<ResourceResult> callback)
        {
            Logger.Debug("calling DeleteRgbInputProfile: bForce=%d", bForce);
            // The key is spelled deleteRgbInputProfile while the proxy method is
            // deleteRGBInputProfileAsync. The key only has to match the stop call, not the proxy
            // method name.
            RetryableServiceProxy.start("CmsService_deleteRgbInputProfile",
                     () => ServiceProxy.deleteRGBInputProfileAsync(bForce, fileList, callback));
        }

        /// <summary>
        /// invoked when CmsService.deleteRgbInputProfile call succeeded
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ServiceProxy_deleteRgbInputProfileCompleted(object sender, deleteRGBInputProfileCompletedEventArgs e)
        {
            // This key must stay equal to the one in DeleteRgbInputProfile, mixed casing included.
            RetryableServiceProxy.stop("CmsService_deleteRgbInputProfile");
            Action<ResourceResult> callback = e.UserState as Action<ResourceResult>;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback(ResourceResult.Error);
            }
            else
            {
                // The service's code is passed on as is, including a non-success code for profiles
                // it refused to delete.
                callback(e.Result);
            }
        }

        #endregion

        #region deleteSingleRgbInputProfile implementation

        /// <summary>
        /// requests deletion of a single RGB input profile.
        /// </summary>
        /// <param name="paramDict"></param>
        /// <param name="callback"></param>
        public void DeleteSingleRgbInputProfile(PropDict paramDict, Action<ResourceResult> callback)
        {
            Logger.Debug("calling DeleteSingleRgbInputkProfile: props=%s", paramDict);
            // paramDict goes to the service without any checking here, so an incomplete dictionary
            // is only caught through the result code the server returns.
            RetryableServiceProxy.start("CmsService_deleteSingleRgbInputProfile",
                     () => ServiceProxy.deleteSingleRgbInputProfileAsync(paramDict, callback));
        }

        /// <summary>
        /// invoked when request of CmsService.deleteSingleRgbInputProfile  successfully completed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ServiceProxy_deleteSingleRgbInputProfileCompleted(object sender, deleteSingleRgbInputProfileCompletedEventArgs e)
        {
            // This key pairs with the one in DeleteSingleRgbInputProfile.
            RetryableServiceProxy.stop("CmsService_deleteSingleRgbInputProfile");
            Action<ResourceResult> callback = e.UserState as Action<ResourceResult>;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                // Callers cannot tell a transport failure from a server-side failure, since both
                // arrive as a ResourceResult.
                callback(ResourceResult.Error);
            }
            else
            {
                callback(e.Result);
            }
        }
        #endregion

        #region updateRGBInputProfile implementation

        /// <summary>
        /// requests update of an RGB input profile.
        /// </summary>
        /// <param name="bForce"></param>
        /// <param name="updateFlag"></param>
        /// <param name="rscName"></param>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public void UpdateRgbInputProfile(bool bForce, bool updateFlag, string rscName, PropDict props, Action<ResourceResult> callback)
        {
            Logger.Debug("calling updateRgbInputProfile: bForce=%d", bForce);
            // All four values plus the callback are captured. A null or empty rscName is not
            // checked here and reaches the server unchanged on every attempt.
            RetryableServiceProxy.start("CmsService_updateRgbInputProfile",
                     () => ServiceProxy.updateRGBInputProfileAsync(bForce, updateFlag, rscName, props, callback));
        }

        /// <summary>
        /// invoked when CmsService.updateRgbInputProfile call succeeded.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ServiceProxy_updateRgbInputProfileCompleted(object sender, updateRGBInputProfileCompletedEventArgs e)
        {
            // This key pairs with the one in UpdateRgbInputProfile.
            RetryableServiceProxy.stop("CmsService_updateRgbInputProfile");
            Action<ResourceResult> callback = e.UserState as Action<ResourceResult>;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback(ResourceResult.Error);
            }
            else
            {
                // The server's own result for the update is forwarded without interpretation.
                callback(e.Result);
            }
        }
        #endregion

        #region getRGBInputProperties implementation

        /// <summary>
        /// requests the properties of an RGB input profile.
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public void GetRgbInputProperties(PropDict props, Action<ResourceResult, PropDict> callback)
        {
            Logger.Debug("calling GetRgbInputProperties: props=%s", props);
            // The lookup dictionary is captured once, so retries query the same profile.
            RetryableServiceProxy.start("CmsService_getRGBInputProperties",
                     () => ServiceProxy.getRGBInputPropertiesAsync(props, callback));
        }

        /// <summary>
        /// invoked when CmsService.getRgbInputProperties call succeeded
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ServiceProxy_getRGBInputPropertiesCompleted(object sender, getRGBInputPropertiesCompletedEventArgs e)
        {
            // This key pairs with the one in GetRgbInputProperties, upper-case RGB included.
            RetryableServiceProxy.stop("CmsService_getRGBInputProperties");
            Action<ResourceResult, PropDict> callback = e.UserState as Action<ResourceResult, PropDict>;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                // The properties dictionary is null on failure, not empty, so callers must check
                // the code before reading keys.
                callback(ResourceResult.Error, null);
            }
            else
            {
                // Both the status and the dictionary come from the service; a non-success status
                // may arrive with a dictionary the server chose to fill.
                callback(e.status, e.Result);
            }
        }
        #endregion

        #region getOutputProfileResourceList Implementation

        /// <summary>
        /// requests the output profile list.
        /// </summary>
        /// <param name="callback"></param>
        public void GetOutputProfileResourceList(Action<ResourceResult, PropArray> callback)
        {
            Logger.Debug("calling getOutputProfileList");
            // iotId is fixed at 1 and captured by the lambda, so every list request and every
            // retry sends 1. DeleteOutputProfile and UpdateOutputProfile pass the same fixed
            // value.
            uint iotId = 1;
            RetryableServiceProxy.start("CmsService_getOutputProfileList",
                     () => ServiceProxy.getOutputProfileListAsync(iotId, callback));
        }

        /// <summary>
        /// invoked when CmsService.getOutputProfileResourceList call succeeded
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ServiceProxy_getOutputProfileListCompleted(object sender, getOutputProfileListCompletedEventArgs e)
        {
            // This key pairs with the one in GetOutputProfileResourceList.
            RetryableServiceProxy.stop("CmsService_getOutputProfileList");
            Action<ResourceResult, PropArray> callback = e.UserState as Action<ResourceResult, PropArray>;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                // As with the RGB list, a failure gives a null array rather than an empty one.
                callback(ResourceResult.Error, null);
            }
            else
            {
                callback(e.status, e.Result);
            }
        }
        #endregion

        #region deleteOutputProfile implementation 

        /// <summary>
        /// requests deletion of output profiles.
        /// </summary>
        /// <param name="bForce"></param>
        /// <param name="fileList"></param>
        /// <param name="callback"></param>
        public void DeleteOutputProfile(bool bForce, PropArray fileList, Action<ResourceResult> callback)
        {
            Logger.Debug("calling DeleteOutputProfile: bForce=%d", bForce);
            // This uses the same fixed value 1 as the output list and update requests.
            uint iotId = 1;
            // The proxy arguments are iotId, bForce, fileList, then the callback as user state.
            // Reordering them would silently send the flag in the wrong position only if the types
            // matched, so keep the order as shown.
            RetryableServiceProxy.start("CmsService_deleteOutputProfile",
                     () => ServiceProxy.deleteOutputProfileAsync(iotId, bForce, fileList, callback));
        }

        /// <summary>
        /// invoked when request of CmsService.deleteOutputProfile successfully completed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ServiceProxy_deleteOutputProfileCompleted(object sender, deleteOutputProfileCompletedEventArgs e)
        {
            // This key pairs with the one in DeleteOutputProfile.
            RetryableServiceProxy.stop("CmsService_deleteOutputProfile");
            Action<ResourceResult> callback = e.UserState as Action<ResourceResult>;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback(ResourceResult.Error);
            }
            else
            {
                // The service's code for the whole batch is passed back as a single value.
                callback(e.Result);
            }
        }
        #endregion

        #region deleteSingleOutputProfile implementation

        /// <summary>
        /// requests deletion of a single output profile.
        /// </summary>
        /// <param name="paramDict"></param>
        /// <param name="callback"></param>
        public void DeleteSingleOutputProfile(PropDict paramDict, Action<ResourceResult> callback)
        {
            Logger.Debug("calling DeleteSingleOutputkProfile: props=%s", paramDict);
            // Unlike DeleteOutputProfile, this call passes no iotId; only paramDict and the
            // callback reach the proxy.
            RetryableServiceProxy.start("CmsService_deleteSingleOutputProfile",
                     () => ServiceProxy.deleteSingleOutputProfileAsync(paramDict, callback));
        }

        /// <summary>
        /// invoked when request of CmsService.deleteSingleOutputProfile  successfully completed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ServiceProxy_deleteSingleOutputProfileCompleted(object sender, deleteSingleOutputProfileCompletedEventArgs e)
        {
            // This key pairs with the one in DeleteSingleOutputProfile.
            RetryableServiceProxy.stop("CmsService_deleteSingleOutputProfile");
            Action<ResourceResult> callback = e.UserState as Action<ResourceResult>;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback(ResourceResult.Error);
            }
            else
            {
                callback(e.Result);
            }
        }
        #endregion

        #region updateOutputProfile Implementation

        /// <summary>
        /// requests update of an output profile.
        /// </summary>
        /// <param name="bForce"></param>
        /// <param name="updateFlag"></param>
        /// <param name="rscName"></param>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public void UpdateOutputProfile(bool bForce, bool updateFlag, string rscName, PropDict props, Action<ResourceResult> callback)
        {
            Logger.Debug("calling updateOutputProfile: bForce=%d", bForce);
            uint iotId = 1;
            // iotId comes first, then bForce, updateFlag, rscName and props in the order the
            // caller gave them.
            RetryableServiceProxy.start("CmsService_updateOutputProfile",
                     () => ServiceProxy.updateOutputProfileAsync(iotId, bForce, updateFlag, rscName, props, callback));
        }

        /// <summary>
        /// invoked when CmsService.updateOutputProfile call succeeded. 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ServiceProxy_updateOutputProfileCompleted(object sender, updateOutputProfileCompletedEventArgs e)
        {
            // This key pairs with the one in UpdateOutputProfile.
            RetryableServiceProxy.stop("CmsService_updateOutputProfile");
            Action<ResourceResult> callback = e.UserState as Action<ResourceResult>;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback(ResourceResult.Error);
            }
            else
            {
                // The update result is forwarded directly, as in the other result-only handlers.
                callback(e.Result);
            }
        }
        #endregion

        #region getOutputProperties Implementation

        /// <summary>
        /// requests the properties of an output profile.
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public void GetOutputProperties(PropDict props, Action<ResourceResult, PropDict> callback)
        {
            Logger.Debug("calling GetOutputProperties: props=%s", props);
            // props is captured, so each attempt asks for the same profile.
            RetryableServiceProxy.start("CmsService_getOutputProperties",
                     () => ServiceProxy.getOutputPropertiesAsync(props, callback));
        }

        /// <summary>
        /// invoked when CmsService.getOutputProperties call succeeded.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ServiceProxy_getOutputPropertiesCompleted(object sender, getOutputPropertiesCompletedEventArgs e)
        {
            // This key pairs with the one in GetOutputProperties.
            RetryableServiceProxy.stop("CmsService_getOutputProperties");
            Action<ResourceResult, PropDict> callback = e.UserState as Action<ResourceResult, PropDict>;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                // A null dictionary on failure, as with the RGB input properties.
                callback(ResourceResult.Error, null);
            }
            else
            {
                callback(e.status, e.Result);
            }

        }
        #endregion

        #region importOutputICCProfile Implementation

        /// <summary>
        /// requests import of an output ICC profile.
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public void ImportOutputICCProfile(PropDict props, Action<ResourceResult> callback)
        {
            Logger.Debug("calling ImportOutputICCProfile");
            // Unlike most request methods here, props is not written to the debug log.
            RetryableServiceProxy.start("CmsService_importOutputICCProfile",
                     () => ServiceProxy.importOutputICCProfileAsync(props, callback));
        }

        /// <summary>
        /// invoked when iampoutOutputICCProfile call have succeeded 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ServiceProxy_importOutputICCProfileCompleted(object sender, importOutputICCProfileCompletedEventArgs e)
        {
            // This key pairs with the one in ImportOutputICCProfile.
            RetryableServiceProxy.stop("CmsService_importOutputICCProfile");
            Action<ResourceResult> callback = e.UserState as Action<ResourceResult>;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback(ResourceResult.Error);
            }
            else
            {
                // Only a result code comes back; the imported profile's details have to be fetched
                // with a separate list or properties request.
                callback(e.Result);
            }

        }
        #endregion

        #region getOutputProfCreationParam implementation

        /// <summary>
        /// requests the output profile creation parameters.
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public void GetOutputProfCreationParam(PropDict props, Action<ResourceResult, PropDict> callback)
        {
            Logger.Debug("calling GetOutputProfCreationParam: props=%s", props);
            // The creation-parameter request is issued with the same captured props on every
            // attempt.
            RetryableServiceProxy.start("CmsService_getOutputProfCreationParam",
                     () => ServiceProxy.getOutputProfCreationParamAsync(props, callback));
        }

        /// <summary>
        /// invoked when request of CmsService.getOutputProfCreationParam successfully completed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ServiceProxy_getOutputProfCreationParamCompleted(object sender, getOutputProfCreationParamCompletedEventArgs e)
        {
            // This key pairs with the one in GetOutputProfCreationParam.
            RetryableServiceProxy.stop("CmsService_getOutputProfCreationParam");
            Action<ResourceResult, PropDict> callback = e.UserState as Action<ResourceResult, PropDict>;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                // On failure no creation parameters are available, so callers must not rely on
                // defaults coming back.
                callback(ResourceResult.Error, null);
            }
            else
            {
                callback(e.status, e.Result);
            }
        }
        #endregion

        #region getCreationSettingInfo implementaion

        /// <summary>
        /// requests the creation setting information.
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public void GetCreationSettingInfo(PropDict props, Action<ResourceResult, PropDict> callback)
        {
            Logger.Debug("calling GetCreationSettingInfo: props=%s", props);
            // The setting-info request follows the same start pattern, with props and callback
            // captured.
            RetryableServiceProxy.start("CmsService_getCreationSettingInfo",
                     () => ServiceProxy.getCreationSettingInfoAsync(props, callback));
        }

        /// <summary>
        /// invoked when CmsService.getCreationSettingInfo call succeeded
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ServiceProxy_getCreationSettingInfoCompleted(object sender, getCreationSettingInfoCompletedEventArgs e)
        {
            // This key pairs with the one in GetCreationSettingInfo.
            RetryableServiceProxy.stop("CmsService_getCreationSettingInfo");
            Action<ResourceResult, PropDict> callback = e.UserState as Action<ResourceResult, PropDict>;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback(ResourceResult.Error, null);
            }
            else
            {
                // The status and dictionary are forwarded together; callers decide how to treat a
                // non-success status.
                callback(e.status, e.Result);
            }
        }
        #endregion

        #region getOutputProfilePath implementation

        /// <summary>
        /// requests the output profile path.
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public void GetOutputProfilePath(PropDict props, Action<ResourceResult, PropDict> callback)
        {
            Logger.Debug("calling GetOutputProfilePath: props=%s", props);
            // props identifies the profile whose path is requested and is sent unchanged on each
            // attempt.
            RetryableServiceProxy.start("CmsService_getOutputProfilePath",
                     () => ServiceProxy.getOutputProfilePathAsync(props, callback));
        }

        /// <summary>
        /// invoked when CmsService.getOutputProfilePath call have succeeded
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ServiceProxy_getOutputProfilePathCompleted(object sender, getOutputProfilePathCompletedEventArgs e)
        {
            // This key pairs with the one in GetOutputProfilePath.
            RetryableServiceProxy.stop("CmsService_getOutputProfilePath");
            Action<ResourceResult, PropDict> callback = e.UserState as Action<ResourceResult, PropDict>;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback(ResourceResult.Error, null);
            }
            else
            {
                // The path comes back inside the dictionary and is not extracted here.
                callback(e.status, e.Result);
            }
        }
        #endregion

        #region createOutputProfile implementation

        /// <summary>
        /// requests creation of an output profile.
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public void CreateOutputProfile(PropDict props, Action<ResourceResult, PropDict> callback)
        {
            Logger.Debug("calling CreateOutputProfile: props=%s", props);
            // Creation returns both a status and a dictionary, so the callback takes two
            // arguments, unlike the result-only update and delete requests.
            RetryableServiceProxy.start("CmsService_createOutputProfile",
                     () => ServiceProxy.createOutputProfileAsync(props, callback));
        }

        /// <summary>
        /// invoked when request of CmsService.createOutputProfile successfully completed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ServiceProxy_createOutputProfileCompleted(object sender, createOutputProfileCompletedEventArgs e)
        {
            // This key pairs with the one in CreateOutputProfile.
            RetryableServiceProxy.stop("CmsService_createOutputProfile");
            Action<ResourceResult, PropDict> callback = e.UserState as Action<ResourceResult, PropDict>;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback(ResourceResult.Error, null);
            }
            else
            {
                // The result dictionary is passed on unchanged; a caller that later cancels builds
                // its own paramDict for CancelCreateOutputProfile.
                callback(e.status, e.Result);
            }
        }
        #endregion

        #region cancelCreateOutputProfile implementation

        /// <summary>
        /// requests cancellation of an output profile creation.
        /// </summary>
        /// <param name="paramDict"></param>
        /// <param name="callback"></param>
        public void CancelCreateOutputProfile(PropDict paramDict, Action<ResourceResult> callback)
        {
            Logger.Debug("calling CancelCreateOutputProfile: props=%s", paramDict);
            // Cancellation runs under its own key, distinct from createOutputProfile, so its start
            // and stop calls are separate from the creation's.
            RetryableServiceProxy.start("CmsService_cancelCreateOutputProfile",
                     () => ServiceProxy.cancelCreateOutputProfileAsync(paramDict, callback));
        }

        /// <summary>
        /// invoked when CmsService.cancelCreateOutputProfile call  succeeded
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ServiceProxy_cancelCreateOutputProfileCompleted(object sender, cancelCreateOutputProfileCompletedEventArgs e)
        {
            // This key pairs with the one in CancelCreateOutputProfile.
            RetryableServiceProxy.stop("CmsService_cancelCreateOutputProfile");
            Action<ResourceResult> callback = e.UserState as Action<ResourceResult>;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback(ResourceResult.Error);
            }
            else
            {
                // Only a result code comes back for a cancellation.
                callback(e.Result);
            }
        }
        #endregion

        #region editOutputProperties Implementation

        /// <summary>
        /// requests editing of output profile properties.
        /// </summary>
        /// <param name="paramDict"></param>
        /// <param name="callback"></param>
        public void EditOutputProperties(PropDict paramDict, Action<ResourceResult, PropDict> callback)
        {
            Logger.Debug("calling EditOutputProperties: props=%s", paramDict);
            // Editing returns a dictionary as well as a status, so it uses the two-argument
            // delegate.
            RetryableServiceProxy.start("CmsService_editOutputProperties",
                     () => ServiceProxy.editOutputPropertiesAsync(paramDict, callback));
        }

        /// <summary>
        /// invoked when request of CmsService.editOutputProperties sucessfully completed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ServiceProxy_editOutputPropertiesCompleted(object sender, editOutputPropertiesCompletedEventArgs e)
        {
            // This key pairs with the one in EditOutputProperties.
            RetryableServiceProxy.stop("CmsService_editOutputProperties");
            Action<ResourceResult, PropDict> callback = e.UserState as Action<ResourceResult, PropDict>;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback(ResourceResult.Error, null);
            }
            else
            {
                // The edited properties and status are forwarded as the service sent them.
                callback(e.status, e.Result);
            }

        }

        #endregion

        #region getDeviceLinkProfileResourceList implementation

        /// <summary>
        /// The device-link methods report CmsResResult instead of ResourceResult and log nothing
        /// before sending. The key names the proxy operation, getDeviceLinkFileList, rather than
        /// this method.
        /// </summary>
        public void GetDeviceLinkProfileResourceList(PropDict reqInfo, Action<CmsResResult, PropArray> callback)
        {
            RetryableServiceProxy.start("CmsService_getDeviceLinkFileList",
                     () => ServiceProxy.getDeviceLinkFileListAsync(reqInfo, callback));
        }

        private void ServiceProxy_getDeviceLinkFileListCompleted(object sender, getDeviceLinkFileListCompletedEventArgs e)
        {
            // This key must match the getDeviceLinkFileList key in
            // GetDeviceLinkProfileResourceList.
            RetryableServiceProxy.stop("CmsService_getDeviceLinkFileList");
            // The cast uses CmsResResult. Passing a ResourceResult-based delegate into the request
            // would make this cast yield null.
            Action<CmsResResult, PropArray> callback = e.UserState as Action<CmsResResult, PropArray>;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                // On failure callers get CmsResResult.Error and a null array, so device-link
                // callers compare against CmsResResult and not ResourceResult.
                callback(CmsResResult.Error, null);
            }
            else
            {
                // The status and file list are forwarded unchanged.
                callback(e.status, e.Result);
            }
        }
        #endregion

        #region getDeviceLinkProfileInitData implementation

        public void GetDeviceLinkProfileInitData(PropDict inData, Action<CmsResResult, PropDict> callback)
        {
            // inData is captured and resent on each attempt of the init-data request.
            RetryableServiceProxy.start("CmsService_getDeviceLinkProfileInitData",
                     () => ServiceProxy.getDeviceLinkProfileInitDataAsync(inData, callback));
        }

        private void ServiceProxy_getDeviceLinkProfileInitDataCompleted(object sender, getDeviceLinkProfileInitDataCompletedEventArgs e)
        {
            // This key pairs with the one in GetDeviceLinkProfileInitData.
            RetryableServiceProxy.stop("CmsService_getDeviceLinkProfileInitData");
            Action<CmsResResult, PropDict> callback = e.UserState as Action<CmsResResult, PropDict>;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                // A null dictionary with CmsResResult.Error means no init data is available.
                callback(CmsResResult.Error, null);
            }
            else
            {
                // The init data is returned exactly as the service produced it.
                callback(e.status, e.Result);
            }
        }
        #endregion

        #region getPrinterMesTonerInfo implementation

        public void GetPrinterMesTonerInfo(PropDict inData, Action<ResourceResult, PropDict> callback)
        {
            // This reports ResourceResult, not CmsResResult. The proxy method starts with an
            // upper-case G while the key does not, and only the key has to match the stop call.
            RetryableServiceProxy.start("CmsService_getPrinterMesTonerInfo",
                     () => ServiceProxy.GetPrinterMesTonerInfoAsync(inData, callback));
        }

        private void ServiceProxy_getPrinterMesTonerInfoCompleted(object sender, GetPrinterMesTonerInfoCompletedEventArgs e)
        {
            // This key pairs with the one in GetPrinterMesTonerInfo.
            RetryableServiceProxy.stop("CmsService_getPrinterMesTonerInfo");
            Action<ResourceResult, PropDict> callback = e.UserState as Action<ResourceResult, PropDict>;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                // A null dictionary on failure, as with the other property reads.
                callback(ResourceResult.Error, null);
            }
            else
            {
                // The toner data arrives in the dictionary with the service's status beside it.
                callback(e.status, e.Result);
            }
        }

        #endregion

        #region setDeviceLinkProfileInitData implementation

        public void SetDeviceLinkProfileInitData(PropDict inData, Action<CmsResResult> callback)
        {
            // The set operation sends inData and expects only a result code back.
            RetryableServiceProxy.start("CmsService_setDeviceLinkProfileInitData",
                     () => ServiceProxy.setDeviceLinkProfileInitDataAsync(inData, callback));
        }

        private void ServiceProxy_setDeviceLinkProfileInitDataCompleted(object sender, setDeviceLinkProfileInitDataCompletedEventArgs e)
        {
            // This key pairs with the one in SetDeviceLinkProfileInitData.
            RetryableServiceProxy.stop("CmsService_setDeviceLinkProfileInitData");
            Action<CmsResResult> callback = e.UserState as Action<CmsResResult>;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                // CmsResResult.Error here means the init data may not have been stored.
                callback(CmsResResult.Error);
            }
            else
            {
                // The code comes from e.Result rather than e.status, because this operation's
                // return value is the code itself.
                callback(e.Result);
            }
        }

        #endregion



    }
}
