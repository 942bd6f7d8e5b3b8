/*
 * Wraps each colour-management operation of a generated WCF client proxy in a pair of methods: a
 * public method that issues the asynchronous call, and a private completion handler that turns the
 * proxy's event arguments back into a typed callback. The public method registers the request with
 * RetryableServiceProxy under a string key and hands it a closure that calls the proxy. The
 * caller's callback travels to the handler as the call's user state. The handler stops the key,
 * recovers the callback by casting the user state, and either logs the error and reports an Error
 * value or forwards the server's status and result.
 */
using System;

using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.Services.Impls
{
    public partial class CmsServiceImpl : ServiceBase, ICmsService 
	{
		#region GetPrintProfileData

        /// <summary>
        /// Sends the print profile request and returns at once; the result only arrives later
        /// through the callback, from ServiceProxy_getPrintProfileDataCompleted.
        /// </summary>
        public void GetPrintProfileData(PropDict inData, Action<CmsResResult, PropDict> callback)
        {
            // The key string is the link to the completion handler, which stops the same key, so
            // both spellings must stay identical for every operation in this class.
            RetryableServiceProxy.start("CmsService_getPrintProfileData", () => {

                // The callback is passed as the last argument, the user state of the event-based
                // async call, so it comes back unchanged in e.UserState; the closure captures
                // inData and callback, so each run of it sends the same inputs.
                ServiceProxy.getPrintProfileDataAsync(
                    inData,
                    callback);
            });
        }

        /// <summary>
        /// Handles completion of the print profile request by mapping the event arguments onto the
        /// caller's two-argument callback.
        /// </summary>
        private void ServiceProxy_getPrintProfileDataCompleted(object sender, getPrintProfileDataCompletedEventArgs e) {

            // Stop runs before the error check, so the key is released on both success and
            // failure.
            RetryableServiceProxy.stop("CmsService_getPrintProfileData");

            // The cast only works if the user state passed at start has exactly this delegate
            // type; with any other type the as-cast yields null and the call below would throw.
            var callback = e.UserState as Action<CmsResResult, PropDict>;

			// A non-null Error means the call itself failed, so e.status and e.Result are not read
			// on this path.
			if (e.Error != null) {

				Logger.Error (e.Error.ToString ());
                // On failure the PropDict argument is always null, so callers must check the
                // status before using the dictionary.
                callback(CmsResResult.Error, null);

			} else {

	            // On success the server's own status is forwarded alongside the result dictionary,
	            // so the result can still carry a non-success status chosen by the server.
	            callback(e.status, e.Result);
            }
        }
		#endregion

		#region GetOutputProfilePCFPath

        /// <summary>
        /// Asks for the output profile PCF path data; the outcome is a ResourceResult status plus a
        /// PropDict delivered later through the callback.
        /// </summary>
        public void GetOutputProfilePCFPath(PropDict props, Action<ResourceResult, PropDict> callback) {

            RetryableServiceProxy.start("CmsService_getOutputProfilePCFPath", () => {

                ServiceProxy.getOutputProfilePCFPathAsync(
                    props,
                    callback);
            });
        }

        /// <summary>
        /// Completion handler for the PCF path request; same stop, cast and branch sequence as the
        /// other handlers, using the ResourceResult status type.
        /// </summary>
        private void ServiceProxy_getOutputProfilePCFPathCompleted(object sender, getOutputProfilePCFPathCompletedEventArgs e) {

            RetryableServiceProxy.stop("CmsService_getOutputProfilePCFPath");

            var callback = e.UserState as Action<ResourceResult, PropDict>;

			if (e.Error != null) {

				Logger.Error (e.Error.ToString ());
                // A transport failure becomes ResourceResult.Error with a null dictionary, which
                // the caller receives as an Error status like any other.
                callback(ResourceResult.Error, null);

			} else {

	            // e.status comes first and e.Result second, matching the Action<ResourceResult,
	            // PropDict> parameter order.
	            callback(e.status, e.Result);
            }
        }
		#endregion

		#region GetDeviceLinkProfileDefaultData

        /// <summary>
        /// Requests the default data for a device link profile, passing inData straight through
        /// with no extra arguments.
        /// </summary>
        public void GetDeviceLinkProfileDefaultData(PropDict inData, Action<ResourceResult, PropDict> callback)
        {
            RetryableServiceProxy.start("CmsService_getDeviceLinkProfileDefaultData", () => {

                ServiceProxy.getDeviceLinkProfileDefaultDataAsync(
                    inData,
                    callback);
            });
        }

        /// <summary>
        /// Completion handler for the default-data request; reports ResourceResult.Error with a
        /// null dictionary on failure, else the server status and result.
        /// </summary>
        private void ServiceProxy_getDeviceLinkProfileDefaultDataCompleted(object sender, getDeviceLinkProfileDefaultDataCompletedEventArgs e) {

            RetryableServiceProxy.stop("CmsService_getDeviceLinkProfileDefaultData");

            var callback = e.UserState as Action<ResourceResult, PropDict>;

			if (e.Error != null) {

				Logger.Error (e.Error.ToString ());
                callback(ResourceResult.Error, null);

			} else {

	            callback(e.status, e.Result);
            }
        }
		#endregion

		#region GetDeviceLinkProfileAttribute

        /// <summary>
        /// Unlike the calls above, this request is prefixed with an iotId argument before the
        /// property dictionary, and its result is reported with ServiceResult.
        /// </summary>
        public void GetDeviceLinkProfileAttribute(PropDict props, Action<ServiceResult, PropDict> callback) {
			Logger.Debug ("calling GetDeviceLinkProfileAttribute: props=%s", props);

            // Every attribute request sends the same unsigned id 1 as the first proxy argument; no
            // caller input changes it.
            var iotId = 1U;

            RetryableServiceProxy.start("CmsService_getDeviceLinkProfileAttribute", () => {

                ServiceProxy.getDeviceLinkProfileAttributeAsync(
                    iotId,
                    props,
                    callback);
            });
        }

        /// <summary>
        /// Completion handler for the attribute request; the cast type Action&lt;ServiceResult,
        /// PropDict&gt; must match the callback type of GetDeviceLinkProfileAttribute.
        /// </summary>
        private void ServiceProxy_getDeviceLinkProfileAttributeCompleted(object sender, getDeviceLinkProfileAttributeCompletedEventArgs e) {

            RetryableServiceProxy.stop("CmsService_getDeviceLinkProfileAttribute");

            var callback = e.UserState as Action<ServiceResult, PropDict>;

			if (e.Error != null) {

				Logger.Error (e.Error.ToString ());
                callback(ServiceResult.Error, null);

			} else {

	            // Forwards the server status and attribute dictionary unchanged.
	            callback(e.status, e.Result);
            }
        }
		#endregion

		#region UpdateDeviceLinkProfile

        /// <summary>
        /// The request sends the fixed iotId, then bForce, updateFlag, rscName and props in that
        /// order, with the callback last as user state; the callback receives only a status, with
        /// no result dictionary.
        /// </summary>
        public void UpdateDeviceLinkProfile(string resSet, bool bForce, bool updateFlag, string rscName, PropDict props, Action<CmsResResult> callback) {
			Logger.Debug ("calling UpdateDeviceLinkProfile: resSet=%s, bForce=%d", resSet, bForce);

            var iotId = 1U;

            RetryableServiceProxy.start("CmsService_updateDeviceLinkProfile", () => {

                ServiceProxy.updateDeviceLinkProfileAsync(
                    iotId,
                    bForce,
                    updateFlag,
                    rscName,
                    props,
                    callback);
            });
        }

        /// <summary>
        /// Completion handler for the update; here e.Result is itself the CmsResResult, so there is
        /// no separate status field to read.
        /// </summary>
        private void ServiceProxy_updateDeviceLinkProfileCompleted(object sender, updateDeviceLinkProfileCompletedEventArgs e) {

            RetryableServiceProxy.stop("CmsService_updateDeviceLinkProfile");

            // Single-parameter Action<CmsResResult>, matching the callback type passed in
            // UpdateDeviceLinkProfile.
            var callback = e.UserState as Action<CmsResResult>;

			if (e.Error != null) {

				Logger.Error (e.Error.ToString ());
                callback(CmsResResult.Error);

			} else {

	            // The server's result value is passed through as the final status.
	            callback(e.Result);
            }
        }
		#endregion

		#region CopyDeviceLinkProfile

        /// <summary>
        /// Copies device link profiles described by props, sending iotId 1 and bForce ahead of the
        /// dictionary; the outcome is a single CmsResResult.
        /// </summary>
        public void CopyDeviceLinkProfile(string resSet, bool bForce, PropDict props, Action<CmsResResult> callback)
        {
			Logger.Debug ("calling CopyDeviceLinkProfile: resSet=%s, bForce=%d", resSet, bForce);

            var iotId = 1U;

            RetryableServiceProxy.start("CmsService_copyDeviceLinkProfile", () => {

                ServiceProxy.copyDeviceLinkProfileAsync(
                    iotId,
                    bForce,
                    props,
                    callback);
            });
        }

        /// <summary>
        /// Completion handler for the copy; reports CmsResResult.Error on failure, else the
        /// returned CmsResResult.
        /// </summary>
        private void ServiceProxy_copyDeviceLinkProfileCompleted(object sender, copyDeviceLinkProfileCompletedEventArgs e) {

            RetryableServiceProxy.stop("CmsService_copyDeviceLinkProfile");

            var callback = e.UserState as Action<CmsResResult>;

			if (e.Error != null) {

				Logger.Error (e.Error.ToString ());
                callback(CmsResResult.Error);

			} else {

	            callback(e.Result);
            }
        }
		#endregion

		#region DeleteDeviceLinkProfile

        /// <summary>
        /// Deletes the profiles named in fileList, a PropArray rather than a dictionary, with iotId
        /// 1 and bForce sent before it.
        /// </summary>
        public void DeleteDeviceLinkProfile(string resSet, bool bForce, PropArray fileList, Action<CmsResResult> callback) {
			Logger.Debug ("calling DeleteDeviceLinkProfile: resSet=%s, bForce=%d", resSet, bForce);

            var iotId = 1U;

            RetryableServiceProxy.start("CmsService_deleteDeviceLinkProfile", () => {

                ServiceProxy.deleteDeviceLinkProfileAsync(
                    iotId,
                    bForce,
                    fileList,
                    callback);
            });
        }

        /// <summary>
        /// Completion handler for the multi-file delete; its key must match the one started in
        /// DeleteDeviceLinkProfile.
        /// </summary>
        private void ServiceProxy_deleteDeviceLinkProfileCompleted(object sender, deleteDeviceLinkProfileCompletedEventArgs e) {

            RetryableServiceProxy.stop("CmsService_deleteDeviceLinkProfile");

            var callback = e.UserState as Action<CmsResResult>;

			if (e.Error != null) {

				Logger.Error (e.Error.ToString ());
                callback(CmsResResult.Error);

			} else {

	            callback(e.Result);
            }
        }
		#endregion

		#region DeleteSingleDeviceLinkProfile

        /// <summary>
        /// Deletes one profile identified by paramDict; unlike the multi-file delete it sends no
        /// iotId or force flag and reports a ResourceResult.
        /// </summary>
        public void DeleteSingleDeviceLinkProfile(PropDict paramDict, Action<ResourceResult> callback) {
			Logger.Debug ("calling DeleteSingleDeviceLinkProfile: props=%s", paramDict);

            RetryableServiceProxy.start("CmsService_deleteSingleDeviceLinkProfile", () => {

                ServiceProxy.deleteSingleDeviceLinkProfileAsync(
                    paramDict,
                    callback);
            });
        }

        /// <summary>
        /// Completion handler for the single delete; the callback is Action&lt;ResourceResult&gt;,
        /// so only the status comes back.
        /// </summary>
        private void ServiceProxy_deleteSingleDeviceLinkProfileCompleted(object sender, deleteSingleDeviceLinkProfileCompletedEventArgs e) {

            RetryableServiceProxy.stop("CmsService_deleteSingleDeviceLinkProfile");

            var callback = e.UserState as Action<ResourceResult>;

			if (e.Error != null) {

				Logger.Error (e.Error.ToString ());
                callback(ResourceResult.Error);

			} else {

	            callback(e.Result);
            }
        }
		#endregion

		#region SaveDeviceLinkProfile

        /// <summary>
        /// Saves the device link profile described by props; the debug message leaves out the
        /// dictionary.
        /// </summary>
        public void SaveDeviceLinkProfile(PropDict props, Action<ResourceResult> callback) {
			Logger.Debug ("calling SaveDeviceLinkProfile");

            RetryableServiceProxy.start("CmsService_saveDeviceLinkProfile", () => {

                ServiceProxy.saveDeviceLinkProfileAsync(
                    props,
                    callback);
            });
        }

        /// <summary>
        /// Completion handler for the save; reports ResourceResult.Error on failure or the server's
        /// ResourceResult otherwise.
        /// </summary>
        private void ServiceProxy_saveDeviceLinkProfileCompleted(object sender, saveDeviceLinkProfileCompletedEventArgs e) {

            RetryableServiceProxy.stop("CmsService_saveDeviceLinkProfile");

            var callback = e.UserState as Action<ResourceResult>;

			if (e.Error != null) {

				Logger.Error (e.Error.ToString ());
                callback(ResourceResult.Error);

			} else {

	            callback(e.Result);
            }
        }
		#endregion

		#region ImportDeviceLinkProfile

        /// <summary>
        /// Imports the profiles listed in fileList, sending iotId 1 and bForce first, the same
        /// argument layout as DeleteDeviceLinkProfile.
        /// </summary>
        public void ImportDeviceLinkProfile(string resSet, bool bForce, PropArray fileList, Action<CmsResResult> callback)
        {
			Logger.Debug ("calling ImportDeviceLinkProfile: resSet=%s, bForce=%d", resSet, bForce);

            var iotId = 1U;

            RetryableServiceProxy.start("CmsService_importDeviceLinkProfile", () => {

                ServiceProxy.importDeviceLinkProfileAsync(
                    iotId,
                    bForce,
                    fileList,
                    callback);
            });
        }

        /// <summary>
        /// Completion handler for the import; the CmsResResult status is the whole outcome.
        /// </summary>
        private void ServiceProxy_importDeviceLinkProfileCompleted(object sender, importDeviceLinkProfileCompletedEventArgs e) {

            RetryableServiceProxy.stop("CmsService_importDeviceLinkProfile");

            var callback = e.UserState as Action<CmsResResult>;

			if (e.Error != null) {

				Logger.Error (e.Error.ToString ());
                callback(CmsResResult.Error);

			} else {

	            callback(e.Result);
            }
        }
		#endregion

		#region importCalibTaget

        /// <summary>
        /// Imports a calibration target described by paramDict; the method and key keep the
        /// importCalibTaget spelling used by the proxy, so renaming one without the other breaks
        /// the match.
        /// </summary>
        public void importCalibTaget(PropDict paramDict, Action<ResourceResult> callback)
        {
			Logger.Debug ("calling importCalibTaget");

            RetryableServiceProxy.start("CmsService_importCalibTaget", () => {

                ServiceProxy.importCalibTagetAsync(
                    paramDict,
                    callback);
            });
        }

        /// <summary>
        /// Completion handler for the calibration target import; maps failure to
        /// ResourceResult.Error.
        /// </summary>
        private void ServiceProxy_importCalibTagetCompleted(object sender, importCalibTagetCompletedEventArgs e) {

            RetryableServiceProxy.stop("CmsService_importCalibTaget");

            var callback = e.UserState as Action<ResourceResult>;

			if (e.Error != null) {

				Logger.Error (e.Error.ToString ());
                callback(ResourceResult.Error);

			} else {

	            callback(e.Result);
            }
        }
		#endregion

		#region exportCalibTaget

        /// <summary>
        /// Exports a calibration target; shaped like importCalibTaget, with its own key so that
        /// both can be pending at once under separate entries.
        /// </summary>
        public void exportCalibTaget(PropDict paramDict, Action<ResourceResult> callback)
        {
			Logger.Debug ("calling exportCalibTaget");

            RetryableServiceProxy.start("CmsService_exportCalibTaget", () => {

                ServiceProxy.exportCalibTagetAsync(
                    paramDict,
                    callback);
            });
        }

        /// <summary>
        /// Completion handler for the calibration target export; stops the export key, not the
        /// import key.
        /// </summary>
        private void ServiceProxy_exportCalibTagetCompleted(object sender, exportCalibTagetCompletedEventArgs e) {

            RetryableServiceProxy.stop("CmsService_exportCalibTaget");

            var callback = e.UserState as Action<ResourceResult>;

			if (e.Error != null) {

				Logger.Error (e.Error.ToString ());
                callback(ResourceResult.Error);

			} else {

	            callback(e.Result);
            }
        }
		#endregion

		#region GetCMYKDLPDataFormat

        /// <summary>
        /// Asks which data format a CMYK device link profile uses; the callback receives a uint
        /// format value first and the ResourceResult status second, the reverse of the status-first
        /// order used elsewhere.
        /// </summary>
        public void GetCMYKDLPDataFormat(PropDict profileDict, Action<uint, ResourceResult> callback) {
			Logger.Debug ("calling GetCMYKDLPDataFormat: profileDict=%s", profileDict);

		    RetryableServiceProxy.start("CmsService_getCMYKDLPDataFormat", () => {

                ServiceProxy.getCMYKDLPDataFormatAsync(
                    profileDict,
                    callback);
            });
        }

        /// <summary>
        /// Completion handler for the format query; e.Result holds the uint format and e.status the
        /// status.
        /// </summary>
        private void ServiceProxy_getCMYKDLPDataFormatCompleted(object sender, getCMYKDLPDataFormatCompletedEventArgs e) {

            RetryableServiceProxy.stop("CmsService_getCMYKDLPDataFormat");

            var callback = e.UserState as Action<uint, ResourceResult>;

			if (e.Error != null) {

				Logger.Error (e.Error.ToString ());
                // On failure the format argument is 0, so callers must read the status rather than
                // treat 0 as a real format.
                callback(0, ResourceResult.Error);

			} else {

	            // Arguments are swapped compared with the other handlers: Result first, status
	            // second, matching Action<uint, ResourceResult>.
	            callback(e.Result, e.status);
            }
        }
		#endregion

		#region EditDeviceLinkProfileProperty

        /// <summary>
        /// Edits properties of a device link profile; the debug label says profileDict but logs the
        /// props argument.
        /// </summary>
        public void EditDeviceLinkProfileProperty(PropDict props, Action<ResourceResult> callback) {
			Logger.Debug ("calling EditDeviceLinkProfileProperty: profileDict=%s", props);

            RetryableServiceProxy.start("CmsService_editDeviceLinkProfileProperty", () => {

                ServiceProxy.editDeviceLinkProfilePropertyAsync(
                    props,
                    callback);
            });
        }

        /// <summary>
        /// Completion handler for the property edit; reports only a ResourceResult.
        /// </summary>
        private void ServiceProxy_editDeviceLinkProfilePropertyCompleted(object sender, editDeviceLinkProfilePropertyCompletedEventArgs e) {

            RetryableServiceProxy.stop("CmsService_editDeviceLinkProfileProperty");

            var callback = e.UserState as Action<ResourceResult>;

			if (e.Error != null) {

				Logger.Error (e.Error.ToString ());
                callback(ResourceResult.Error);

			} else {

	            callback(e.Result);
            }
        }
		#endregion

		#region GetDeviceLinkProfile

        /// <summary>
        /// Reads a device link profile for adjustment; this and the adjustment calls below all send
        /// iotId 1 before props and report a CmsResDlpAdjustResult with a PropDict.
        /// </summary>
        public void GetDeviceLinkProfile(PropDict props, Action<CmsResDlpAdjustResult, PropDict> callback) {
			Logger.Debug ("calling GetDeviceLinkProfile: props=%s", props);

            var iotId = 1U;

            RetryableServiceProxy.start("CmsService_getDeviceLinkProfile", () => {

                ServiceProxy.getDeviceLinkProfileAsync(
                    iotId,
                    props,
                    callback);
            });
        }

        /// <summary>
        /// Completion handler for the profile read; shares the CmsResDlpAdjustResult callback shape
        /// with the other adjustment handlers.
        /// </summary>
        private void ServiceProxy_getDeviceLinkProfileCompleted(object sender, getDeviceLinkProfileCompletedEventArgs e) {

            RetryableServiceProxy.stop("CmsService_getDeviceLinkProfile");

            var callback = e.UserState as Action<CmsResDlpAdjustResult, PropDict>;

			if (e.Error != null) {

				Logger.Error (e.Error.ToString ());
                // Failure yields CmsResDlpAdjustResult.Error and a null dictionary.
                callback(CmsResDlpAdjustResult.Error, null);

			} else {

	            callback(e.status, e.Result);
            }
        }
		#endregion

		#region SetDeviceLinkProfile

        /// <summary>
        /// Writes device link profile settings from props; the server may return a dictionary in
        /// addition to the status.
        /// </summary>
        public void SetDeviceLinkProfile(PropDict props, Action<CmsResDlpAdjustResult, PropDict> callback) {
			Logger.Debug ("calling SetDeviceLinkProfile: props=%s", props);

            var iotId = 1U;

            RetryableServiceProxy.start("CmsService_setDeviceLinkProfile", () => {

                ServiceProxy.setDeviceLinkProfileAsync(
                    iotId,
                    props,
                    callback);
            });
        }

        /// <summary>
        /// Completion handler for the set call; forwards status and returned dictionary unchanged.
        /// </summary>
        private void ServiceProxy_setDeviceLinkProfileCompleted(object sender, setDeviceLinkProfileCompletedEventArgs e) {

            RetryableServiceProxy.stop("CmsService_setDeviceLinkProfile");

            var callback = e.UserState as Action<CmsResDlpAdjustResult, PropDict>;

			if (e.Error != null) {

				Logger.Error (e.Error.ToString ());
                callback(CmsResDlpAdjustResult.Error, null);

			} else {

	            callback(e.status, e.Result);
            }
        }
		#endregion

		#region CalcInputOutputCMYK

        /// <summary>
        /// Requests calculation of input and output CMYK values from props; the computed values
        /// come back in the callback dictionary.
        /// </summary>
        public void CalcInputOutputCMYK(PropDict props, Action<CmsResDlpAdjustResult, PropDict> callback) {
			Logger.Debug ("calling CalcInputOutputCMYK: props=%s", props);

            var iotId = 1U;

            RetryableServiceProxy.start("CmsService_calcInputOutputCMYK", () => {

                ServiceProxy.calcInputOutputCMYKAsync(
                    iotId,
                    props,
                    callback);
            });
        }

        /// <summary>
        /// Completion handler for the input/output CMYK calculation; the dictionary is null only on
        /// the error path.
        /// </summary>
        private void ServiceProxy_calcInputOutputCMYKCompleted(object sender, calcInputOutputCMYKCompletedEventArgs e) {

            RetryableServiceProxy.stop("CmsService_calcInputOutputCMYK");

            var callback = e.UserState as Action<CmsResDlpAdjustResult, PropDict>;

			if (e.Error != null) {

				Logger.Error (e.Error.ToString ());
                callback(CmsResDlpAdjustResult.Error, null);

			} else {

	            callback(e.status, e.Result);
            }
        }
		#endregion

		#region CalcOutputCMYK

        /// <summary>
        /// Requests calculation of output CMYK values only, with the same argument layout as
        /// CalcInputOutputCMYK but a separate key and proxy call.
        /// </summary>
        public void CalcOutputCMYK(PropDict props, Action<CmsResDlpAdjustResult, PropDict> callback) {
			Logger.Debug ("calling CalcOutputCMYK: props=%s", props);

            var iotId = 1U;

            RetryableServiceProxy.start("CmsService_calcOutputCMYK", () => {

                ServiceProxy.calcOutputCMYKAsync(
                    iotId,
                    props,
                    callback);
            });
        }

        /// <summary>
        /// Completion handler for the output CMYK calculation.
        /// </summary>
        private void ServiceProxy_calcOutputCMYKCompleted(object sender, calcOutputCMYKCompletedEventArgs e) {

            RetryableServiceProxy.stop("CmsService_calcOutputCMYK");

            var callback = e.UserState as Action<CmsResDlpAdjustResult, PropDict>;

			if (e.Error != null) {

				Logger.Error (e.Error.ToString ());
                callback(CmsResDlpAdjustResult.Error, null);

			} else {

	            callback(e.status, e.Result);
            }
        }
		#endregion

		#region AdjustDeviceLinkProfileByGrid

        /// <summary>
        /// Asks the server to adjust the device link profile from grid data in props.
        /// </summary>
        public void AdjustDeviceLinkProfileByGrid(PropDict props, Action<CmsResDlpAdjustResult, PropDict> callback) {
			Logger.Debug ("calling AdjustDeviceLinkProfileByGrid: props=%s", props);

            var iotId = 1U;

            RetryableServiceProxy.start("CmsService_adjustDeviceLinkProfileByGrid", () => {

                ServiceProxy.adjustDeviceLinkProfileByGridAsync(
                    iotId,
                    props,
                    callback);
            });
        }

        /// <summary>
        /// Completion handler for the grid adjustment; the key must match
        /// adjustDeviceLinkProfileByGrid exactly, including letter case.
        /// </summary>
        private void ServiceProxy_adjustDeviceLinkProfileByGridCompleted(object sender, adjustDeviceLinkProfileByGridCompletedEventArgs e) {

            RetryableServiceProxy.stop("CmsService_adjustDeviceLinkProfileByGrid");

            var callback = e.UserState as Action<CmsResDlpAdjustResult, PropDict>;

			if (e.Error != null) {

				Logger.Error (e.Error.ToString ());
                callback(CmsResDlpAdjustResult.Error, null);

			} else {

	            callback(e.status, e.Result);
            }
        }
		#endregion

		#region AdjustDeviceLinkProfileByCMYK

        /// <summary>
        /// Asks the server to adjust the device link profile from CMYK values in props.
        /// </summary>
        public void AdjustDeviceLinkProfileByCMYK(PropDict props, Action<CmsResDlpAdjustResult, PropDict> callback) {
			Logger.Debug ("calling AdjustDeviceLinkProfileByCMYK: props=%s", props);

            var iotId = 1U;

            RetryableServiceProxy.start("CmsService_adjustDeviceLinkProfileByCMYK", () => {

                ServiceProxy.adjustDeviceLinkProfileByCMYKAsync(
                    iotId,
                    props,
                    callback);
            });
        }

        /// <summary>
        /// Completion handler for the CMYK adjustment; reports Error with null on failure.
        /// </summary>
        private void ServiceProxy_adjustDeviceLinkProfileByCMYKCompleted(object sender, adjustDeviceLinkProfileByCMYKCompletedEventArgs e) {

            RetryableServiceProxy.stop("CmsService_adjustDeviceLinkProfileByCMYK");

            var callback = e.UserState as Action<CmsResDlpAdjustResult, PropDict>;

			if (e.Error != null) {

				Logger.Error (e.Error.ToString ());
                callback(CmsResDlpAdjustResult.Error, null);

			} else {

	            callback(e.status, e.Result);
            }
        }
		#endregion

		#region GetSelectUserAdjustmentCurve

        /// <summary>
        /// Fetches the chosen user adjustment curve described by props.
        /// </summary>
        public void GetSelectUserAdjustmentCurve(PropDict props, Action<CmsResDlpAdjustResult, PropDict> callback) {
			Logger.Debug ("calling GetSelectUserAdjustmentCurve: props=%s", props);

            var iotId = 1U;

            RetryableServiceProxy.start("CmsService_getSelectUserAdjustmentCurve", () => {

                ServiceProxy.getSelectUserAdjustmentCurveAsync(
                    iotId,
                    props,
                    callback);
            });
        }

        /// <summary>
        /// Completion handler for the curve fetch; the returned curve data arrives in e.Result.
        /// </summary>
        private void ServiceProxy_getSelectUserAdjustmentCurveCompleted(object sender, getSelectUserAdjustmentCurveCompletedEventArgs e) {

            RetryableServiceProxy.stop("CmsService_getSelectUserAdjustmentCurve");

            var callback = e.UserState as Action<CmsResDlpAdjustResult, PropDict>;

			if (e.Error != null) {

				Logger.Error (e.Error.ToString ());
                callback(CmsResDlpAdjustResult.Error, null);

			} else {

	            callback(e.status, e.Result);
            }
        }
		#endregion

		#region CompositeUserAdjustmentCurve

        /// <summary>
        /// Asks the server to combine user adjustment curves described by props into a composite
        /// result.
        /// </summary>
        public void CompositeUserAdjustmentCurve(PropDict props, Action<CmsResDlpAdjustResult, PropDict> callback) {
			Logger.Debug ("calling CompositeUserAdjustmentCurve: props=%s", props);

            var iotId = 1U;

            RetryableServiceProxy.start("CmsService_compositeUserAdjustmentCurve", () => {

                ServiceProxy.compositeUserAdjustmentCurveAsync(
                    iotId,
                    props,
                    callback);
            });
        }

        /// <summary>
        /// Completion handler for the composite curve call, following the same stop, cast and
        /// branch order as every other handler.
        /// </summary>
        private void ServiceProxy_compositeUserAdjustmentCurveCompleted(object sender, compositeUserAdjustmentCurveCompletedEventArgs e) {

            RetryableServiceProxy.stop("CmsService_compositeUserAdjustmentCurve");

            var callback = e.UserState as Action<CmsResDlpAdjustResult, PropDict>;

			if (e.Error != null) {

				Logger.Error (e.Error.ToString ());
                callback(CmsResDlpAdjustResult.Error, null);

			} else {

	            // Forwards the server status and composite result to the caller.
	            callback(e.status, e.Result);
            }
        } 
		#endregion
	}
}
