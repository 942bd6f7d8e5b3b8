/*
 * Sends asynchronous requests to the print server for thumbnails, imposition layouts, special
 * pages and job printing, and hands each reply to a caller-supplied callback. Most operations come
 * as a pair. The request method gives RetryableServiceProxy.start a string key and a closure that
 * calls a ServiceProxy ...Async method, passing the caller's callback as the call's user state.
 * The matching ...Completed handler calls RetryableServiceProxy.stop with the same key and
 * recovers the callback by casting e.UserState. It then either logs e.Error and reports
 * ServiceResult.Error with no data, or forwards the status and data from the event args. The key
 * string is the only link between a start and its stop, so both sides must use the identical
 * literal.
 */
using System;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Portability;
using System.ServiceModel;
using TalviTec.PPSP.Foundation;


namespace TalviTec.PPSP.Services.Impls {
	public partial class JobServiceImpl {
		#region SaveThumbnailEditPropData
		/// <summary>
		/// Handles the reply to the thumbnail edit property save. stop is called first, so it runs
		/// even if the callback later throws.
		/// </summary>
		public void ServiceProxy_SaveThumbnailEditPropDataCompleted(object sender, PrintService.saveThumbnailEditPropDataCompletedEventArgs e) {
			RetryableServiceProxy.stop("JobService_SaveThumbnailEditPropData");
			// The user state must be exactly an Action<ServiceResult>. With any other type, as
			// yields null and the Invoke below throws NullReferenceException.
			Action<ServiceResult> callback = e.UserState as Action<ServiceResult>;
			// On a fault the exception text goes only to the log. The caller receives
			// ServiceResult.Error and never sees the exception itself.
			if (e.Error != null) {
				Logger.Error(e.Error.ToString());
				callback.Invoke(ServiceResult.Error);
				return;
			}
			// On success the server's ServiceResult is passed through unchanged.
			callback.Invoke(e.Result);
		}
		#endregion

		#region createThumbnailImage
		/// <summary>
		/// The anonymous delegate captures props and callback. This lets RetryableServiceProxy
		/// issue the call with the same arguments whenever it runs the delegate under the key
		/// JobService_createThumbnailImage.
		/// </summary>
		public void CreateThumbnailImage(PrintService.PropDict props, Action<ServiceResult, PrintService.PropDict> callback) {
			RetryableServiceProxy.start("JobService_createThumbnailImage", delegate() {
				// callback fills the userState argument of the generated async method. It comes
				// back as e.UserState in the completed handler, which is how each reply finds its
				// caller.
				ServiceProxy.createThumbnailImageAsync(props, callback);
			});
		}

		/// <summary>
		/// On success the callback receives e.props, the dictionary returned by the server, not the
		/// one the caller sent. On error it receives null, so callers must check the status before
		/// reading the dictionary.
		/// </summary>
		public void ServiceProxy_createThumbnailImageCompleted(object sender, PrintService.createThumbnailImageCompletedEventArgs e) {
			RetryableServiceProxy.stop("JobService_createThumbnailImage");
			Action<ServiceResult, PrintService.PropDict> callback = e.UserState as Action<ServiceResult, PrintService.PropDict>;
			if (e.Error != null) {
				Logger.Error(e.Error.ToString());
				callback.Invoke(ServiceResult.Error, null);
				return;
			}
			callback.Invoke(e.Result, e.props);
		}
		#endregion

		#region cancelCreateThumbnailImage
		/// <summary>
		/// Asks the server to cancel thumbnail creation. It has its own key, so a pending create
		/// and a pending cancel are tracked under different names.
		/// </summary>
		public void CancelCreateThumbnailImage(PrintService.PropDict props, Action<ServiceResult, PrintService.PropDict> callback) {
			RetryableServiceProxy.start("JobService_cancelCreateThumbnailImage", delegate() {
				ServiceProxy.cancelCreateThumbnailImageAsync(props, callback);
			});
		}

		/// <summary>
		/// Same shape as the create handler: stop, recover the callback, then report either Error
		/// with null or e.Result with e.props.
		/// </summary>
		public void ServiceProxy_cancelCreateThumbnailImageCompleted(object sender, PrintService.cancelCreateThumbnailImageCompletedEventArgs e) {
			RetryableServiceProxy.stop("JobService_cancelCreateThumbnailImage");
			Action<ServiceResult, PrintService.PropDict> callback = e.UserState as Action<ServiceResult, PrintService.PropDict>;
			if (e.Error != null) {
				Logger.Error(e.Error.ToString());
				callback.Invoke(ServiceResult.Error, null);
				return;
			}
			callback.Invoke(e.Result, e.props);
		}
		#endregion

		#region getCreateThumbnailImageSettings
		/// <summary>
		/// Reads the thumbnail creation settings for the job described by props.
		/// </summary>
		public void GetCreateThumbnailImageSettings(PrintService.PropDict props, Action<ServiceResult, PrintService.PropDict> callback) {
			RetryableServiceProxy.start("JobService_getCreateThumbnailImageSettings", delegate() {
				ServiceProxy.getCreateThumbnailImageSettingsAsync(props, callback);
			});
		}

		/// <summary>
		/// A failed settings read gives null settings. A caller that uses the dictionary without
		/// checking the status would dereference null.
		/// </summary>
		public void ServiceProxy_getCreateThumbnailImageSettingsCompleted(object sender, PrintService.getCreateThumbnailImageSettingsCompletedEventArgs e) {
			RetryableServiceProxy.stop("JobService_getCreateThumbnailImageSettings");
			Action<ServiceResult, PrintService.PropDict> callback = e.UserState as Action<ServiceResult, PrintService.PropDict>;
			if (e.Error != null) {
				Logger.Error(e.Error.ToString());
				callback.Invoke(ServiceResult.Error, null);
				return;
			}
			callback.Invoke(e.Result, e.props);
		}
		#endregion


		#region createThumbnailImagePage
		/// <summary>
		/// The key JobService_getCreatedThumbnailImagePage here must stay byte-for-byte equal to
		/// the one passed to stop in the handler below.
		/// </summary>
		public void GetCreatedThumbnailImagePage(PrintService.PropDict props, Action<ServiceResult, PrintService.PropDict> callback) {
			RetryableServiceProxy.start("JobService_getCreatedThumbnailImagePage", delegate() {
				ServiceProxy.getCreatedThumbnailImagePageAsync(props, callback);
			});
		}

		/// <summary>
		/// Returns the created thumbnail page data in e.props, with e.Result as the status.
		/// </summary>
		public void ServiceProxy_getCreatedThumbnailImagePageCompleted(object sender, PrintService.getCreatedThumbnailImagePageCompletedEventArgs e) {
			RetryableServiceProxy.stop("JobService_getCreatedThumbnailImagePage");
			Action<ServiceResult, PrintService.PropDict> callback = e.UserState as Action<ServiceResult, PrintService.PropDict>;
			if (e.Error != null) {
				Logger.Error(e.Error.ToString());
				callback.Invoke(ServiceResult.Error, null);
				return;
			}
			callback.Invoke(e.Result, e.props);
		}
		#endregion

		#region getExistThumbnailImagePage
		/// <summary>
		/// Fetches a thumbnail page that already exists. The call differs from the created-page
		/// call only in the proxy method and the key.
		/// </summary>
		public void GetExistThumbnailImagePage(PrintService.PropDict props, Action<ServiceResult, PrintService.PropDict> callback) {
			RetryableServiceProxy.start("JobService_getExistThumbnailImagePage", delegate() {
				ServiceProxy.getExistThumbnailImagePageAsync(props, callback);
			});
		}

		/// <summary>
		/// Same error contract as the other thumbnail handlers: Error and null on failure.
		/// </summary>
		public void ServiceProxy_getExistThumbnailImagePageCompleted(object sender, PrintService.getExistThumbnailImagePageCompletedEventArgs e) {
			RetryableServiceProxy.stop("JobService_getExistThumbnailImagePage");
			Action<ServiceResult, PrintService.PropDict> callback = e.UserState as Action<ServiceResult, PrintService.PropDict>;
			if (e.Error != null) {
				Logger.Error(e.Error.ToString());
				callback.Invoke(ServiceResult.Error, null);
				return;
			}
			callback.Invoke(e.Result, e.props);
		}
		#endregion

		#region GetBlankSheetInsertAndEditData
		/// <summary>
		/// Only the callback is sent. The lambda captures nothing else, so the request carries no
		/// job data.
		/// </summary>
		public void GetBlankSheetInsertAndEditData(Action<ServiceResult, PrintService.PropDict> callback) {
			RetryableServiceProxy.start("JobService_GetBlankSheetInsertAndEditData", () => ServiceProxy.getBlankSheetInsertAndEditDataAsync(callback));
		}
		/// <summary>
		/// Handler for the blank sheet insert and edit data request.
		/// </summary>
		public void ServiceProxy_GetBlankSheetInsertAndEditDataCompleted(object sender,
					TalviTec.PPSP.PrintService.getBlankSheetInsertAndEditDataCompletedEventArgs e) {
			RetryableServiceProxy.stop("JobService_GetBlankSheetInsertAndEditData");
			Action<ServiceResult, PrintService.PropDict> callback =
						e.UserState as Action<ServiceResult, PrintService.PropDict>;
			if (e.Error != null) {
				Logger.Error(e.Error.ToString());
				callback.Invoke(ServiceResult.Error, null);
				return;
			}
			// The data comes from e.blankSheetInsertAndEditDict rather than e.props, while
			// e.Result still supplies the status.
			callback.Invoke(e.Result, e.blankSheetInsertAndEditDict);
		}
		#endregion

		#region GetImpositionTemplateJobId
		/// <summary>
		/// Requests the job id of the imposition template. Only the callback is captured.
		/// </summary>
		public void GetImpositionTemplateJobId(Action<ServiceResult, PrintService.PropDict> callback) {
			RetryableServiceProxy.start("JobService_GetImpositionTemplateJobId", () => ServiceProxy.getImpositionTemplateJobIdAsync(callback));
		}
		/// <summary>
		/// Handler for the template job id request.
		/// </summary>
		public void ServiceProxy_GetImpositionTemplateJobIdCompleted(object sender,
					TalviTec.PPSP.PrintService.getImpositionTemplateJobIdCompletedEventArgs e) {
			RetryableServiceProxy.stop("JobService_GetImpositionTemplateJobId");
			Action<ServiceResult, PrintService.PropDict> callback =
						e.UserState as Action<ServiceResult, PrintService.PropDict>;
			if (e.Error != null) {
				Logger.Error(e.Error.ToString());
				callback.Invoke(ServiceResult.Error, null);
				return;
			}
			// Here the roles are reversed from the thumbnail handlers. e.status carries the
			// ServiceResult and e.Result is the returned dictionary.
			callback.Invoke(e.status, e.Result);
		}
		#endregion

		#region GetLayoutPropsData
		/// <summary>
		/// jobId is captured by value in the lambda, so the same job id is used each time the
		/// delegate runs.
		/// </summary>
		public void GetLayoutPropsData(uint jobId, Action<ServiceResult, PrintService.PropDict> callback) {
			RetryableServiceProxy.start("JobService_GetLayoutPropsData", () => ServiceProxy.getLayoutPropsDataAsync(jobId, callback));
		}
		/// <summary>
		/// Handler for the layout property data request.
		/// </summary>
		public void ServiceProxy_GetLayoutPropsDataCompleted(object sender, TalviTec.PPSP.PrintService.getLayoutPropsDataCompletedEventArgs e) {
			RetryableServiceProxy.stop("JobService_GetLayoutPropsData");
			Action<ServiceResult, PrintService.PropDict> callback = e.UserState as Action<ServiceResult, PrintService.PropDict>;
			if (e.Error != null) {
				Logger.Error(e.Error.ToString());
				callback.Invoke(ServiceResult.Error, null);
				return;
			}
			// As with the template job id, e.status is the status and e.Result is the dictionary.
			callback.Invoke(e.status, e.Result);
		}
		#endregion

		#region GetImpositionLayout
		/// <summary>
		/// The only request here that bypasses RetryableServiceProxy. There is no start here and no
		/// stop in its handler, so it is never tracked under a key.
		/// </summary>
		public void GetImpositionLayout(PrintService.PropDict props, Action<ServiceResult, Boolean, PrintService.PropDict> callback) {
			ServiceProxy.getImpositionLayoutAsync(props, callback);
		}
		/// <summary>
		/// The callback has an extra Boolean between the status and the dictionary.
		/// </summary>
		public void ServiceProxy_GetImpositionLayoutCompleted(object sender, TalviTec.PPSP.PrintService.getImpositionLayoutCompletedEventArgs e) {
			// No stop is called before the callback, which matches the untracked request above.
			Action<ServiceResult, Boolean, PrintService.PropDict> callback = e.UserState as Action<ServiceResult, Boolean, PrintService.PropDict>;
			if (e.Error != null) {
				Logger.Error(e.Error.ToString());
				// The Boolean is true only when the fault is a TimeoutException, so a caller can
				// treat a timeout apart from other errors.
				callback.Invoke(ServiceResult.Error, e.Error is TimeoutException, null);
				return;
			}
			// e.Error is null on this path, so the Boolean is always false on success.
			callback.Invoke(e.status, e.Error is TimeoutException, e.props);
		}
		#endregion

		#region GetImpositionSheetLayout
		/// <summary>
		/// Requests the sheet layout of the imposition. Unlike GetImpositionLayout, this one is
		/// tracked under its own key.
		/// </summary>
		public void GetImpositionSheetLayout(PrintService.PropDict props, Action<ServiceResult, PrintService.PropDict> callback) {
            RetryableServiceProxy.start("JobService_GetImpositionSheetLayout", () => ServiceProxy.getImpositionSheetLayoutAsync(props, callback));
		}
		/// <summary>
		/// Returns the sheet layout from e.props with e.status as the status.
		/// </summary>
		public void ServiceProxy_GetImpositionSheetLayoutCompleted(object sender, TalviTec.PPSP.PrintService.getImpositionSheetLayoutCompletedEventArgs e) {
			RetryableServiceProxy.stop("JobService_GetImpositionSheetLayout");
			Action<ServiceResult, PrintService.PropDict> callback = e.UserState as Action<ServiceResult, PrintService.PropDict>;
			if (e.Error != null) {
				Logger.Error(e.Error.ToString());
				callback.Invoke(ServiceResult.Error, null);
				return;
			}
			callback.Invoke(e.status, e.props);
		}
		#endregion

		#region ExitImposer
		/// <summary>
		/// Sends props to the server to leave the imposer. The reply uses the usual status and
		/// dictionary callback.
		/// </summary>
		public void ExitImposer(PrintService.PropDict props, Action<ServiceResult, PrintService.PropDict> callback) {
			RetryableServiceProxy.start("JobService_ExitImposer", () => ServiceProxy.exitImposerAsync(props, callback));
		}
		/// <summary>
		/// Handler for the imposer exit request.
		/// </summary>
		public void ServiceProxy_ExitImposerCompleted(object sender, TalviTec.PPSP.PrintService.exitImposerCompletedEventArgs e) {
			RetryableServiceProxy.stop("JobService_ExitImposer");
			Action<ServiceResult, PrintService.PropDict> callback = e.UserState as Action<ServiceResult, PrintService.PropDict>;
			if (e.Error != null) {
				Logger.Error(e.Error.ToString());
				callback.Invoke(ServiceResult.Error, null);
				return;
			}
			// Even on success, the dictionary passed on is the reply's e.props.
			callback.Invoke(e.status, e.props);
		}
		#endregion

		#region Snapshot
		/// <summary>
		/// ページエディターの準備状態の確認とジョブの改ページ情報を更新して返す
		/// </summary>
		public void IsReadyGetLayout(PrintService.PropDict props, Action<ServiceResult, PrintService.PropDict> callback) {
			// The props go to isReadyGetLayoutAsync. The dictionary that reaches the callback is
			// the one in the reply.
			RetryableServiceProxy.start("JobService_IsReadyGetLayout", () => ServiceProxy.isReadyGetLayoutAsync(props, callback));
		}
		/// <summary>
		/// Handler for the readiness check.
		/// </summary>
		public void ServiceProxy_IsReadyGetLayoutCompleted(object sender, TalviTec.PPSP.PrintService.isReadyGetLayoutCompletedEventArgs e) {
			RetryableServiceProxy.stop("JobService_IsReadyGetLayout");
			Action<ServiceResult, PrintService.PropDict> callback = e.UserState as Action<ServiceResult, PrintService.PropDict>;
			if (e.Error != null) {
				Logger.Error(e.Error.ToString());
				callback.Invoke(ServiceResult.Error, null);
				return;
			}
			// A failed readiness check yields Error and a null dictionary, not a "not ready"
			// answer. Callers must tell these cases apart by the status.
			callback.Invoke(e.status, e.props);
		}
		#endregion

		#region Special Page
		/// <summary>
		/// The special-page operations that follow (get, set, get list, set list, delete, save,
		/// clear) all use this pattern, each under its own key.
		/// </summary>
		public void GetImpositionSpecialPages(PrintService.PropDict props, Action<ServiceResult, PrintService.PropDict> callback) {
			RetryableServiceProxy.start("JobService_GetImpositionSpecialPages", () => ServiceProxy.getImpositionSpecialPagesAsync(props, callback));
		}
		/// <summary>
		/// Returns the special pages in e.props with e.status as the status.
		/// </summary>
		public void ServiceProxy_GetImpositionSpecialPagesCompleted(object sender, TalviTec.PPSP.PrintService.getImpositionSpecialPagesCompletedEventArgs e) {
			RetryableServiceProxy.stop("JobService_GetImpositionSpecialPages");
			Action<ServiceResult, PrintService.PropDict> callback = e.UserState as Action<ServiceResult, PrintService.PropDict>;
			if (e.Error != null) {
				Logger.Error(e.Error.ToString());
				callback.Invoke(ServiceResult.Error, null);
				return;
			}
			callback.Invoke(e.status, e.props);
		}

		/// <summary>
		/// Writes special pages. The server's reply dictionary is handed back through the callback.
		/// </summary>
		public void SetImpositionSpecialPages(PrintService.PropDict props, Action<ServiceResult, PrintService.PropDict> callback) {
			RetryableServiceProxy.start("JobService_SetImpositionSpecialPages", () => ServiceProxy.setImpositionSpecialPagesAsync(props, callback));
		}
		/// <summary>
		/// Handler for the special page write.
		/// </summary>
		public void ServiceProxy_SetImpositionSpecialPagesCompleted(object sender, TalviTec.PPSP.PrintService.setImpositionSpecialPagesCompletedEventArgs e) {
			RetryableServiceProxy.stop("JobService_SetImpositionSpecialPages");
			Action<ServiceResult, PrintService.PropDict> callback = e.UserState as Action<ServiceResult, PrintService.PropDict>;
			if (e.Error != null) {
				Logger.Error(e.Error.ToString());
				callback.Invoke(ServiceResult.Error, null);
				return;
			}
			callback.Invoke(e.status, e.props);
		}

		/// <summary>
		/// Reads the special page list rather than the pages themselves. It uses a separate key and
		/// proxy method.
		/// </summary>
		public void GetImpositionSpecialPageList(PrintService.PropDict props, Action<ServiceResult, PrintService.PropDict> callback) {
			RetryableServiceProxy.start("JobService_GetImpositionSpecialPageList", () => ServiceProxy.getImpositionSpecialPageListAsync(props, callback));
		}
		/// <summary>
		/// Handler for the special page list read.
		/// </summary>
		public void ServiceProxy_GetImpositionSpecialPageListCompleted(object sender, TalviTec.PPSP.PrintService.getImpositionSpecialPageListCompletedEventArgs e) {
			RetryableServiceProxy.stop("JobService_GetImpositionSpecialPageList");
			Action<ServiceResult, PrintService.PropDict> callback = e.UserState as Action<ServiceResult, PrintService.PropDict>;
			if (e.Error != null) {
				Logger.Error(e.Error.ToString());
				callback.Invoke(ServiceResult.Error, null);
				return;
			}
			callback.Invoke(e.status, e.props);
		}

		/// <summary>
		/// Writes the special page list.
		/// </summary>
		public void SetImpositionSpecialPageList(PrintService.PropDict props, Action<ServiceResult, PrintService.PropDict> callback) {
			RetryableServiceProxy.start("JobService_SetImpositionSpecialPageList", () => ServiceProxy.setImpositionSpecialPageListAsync(props, callback));
		}
		/// <summary>
		/// Handler for the special page list write.
		/// </summary>
		public void ServiceProxy_SetImpositionSpecialPageListCompleted(object sender, TalviTec.PPSP.PrintService.setImpositionSpecialPageListCompletedEventArgs e) {
			RetryableServiceProxy.stop("JobService_SetImpositionSpecialPageList");
			Action<ServiceResult, PrintService.PropDict> callback = e.UserState as Action<ServiceResult, PrintService.PropDict>;
			if (e.Error != null) {
				Logger.Error(e.Error.ToString());
				callback.Invoke(ServiceResult.Error, null);
				return;
			}
			callback.Invoke(e.status, e.props);
		}

		/// <summary>
		/// Deletes the special pages described by props.
		/// </summary>
		public void DeleteImpositionSpecialPages(PrintService.PropDict props, Action<ServiceResult, PrintService.PropDict> callback) {
			RetryableServiceProxy.start("JobService_DeleteImpositionSpecialPages", () => ServiceProxy.deleteImpositionSpecialPagesAsync(props, callback));
		}
		/// <summary>
		/// Handler for the special page delete.
		/// </summary>
		public void ServiceProxy_DeleteImpositionSpecialPagesCompleted(object sender, TalviTec.PPSP.PrintService.deleteImpositionSpecialPagesCompletedEventArgs e) {
			RetryableServiceProxy.stop("JobService_DeleteImpositionSpecialPages");
			Action<ServiceResult, PrintService.PropDict> callback = e.UserState as Action<ServiceResult, PrintService.PropDict>;
			if (e.Error != null) {
				Logger.Error(e.Error.ToString());
				callback.Invoke(ServiceResult.Error, null);
				return;
			}
			callback.Invoke(e.status, e.props);
		}

		/// <summary>
		/// Saves the special page settings.
		/// </summary>
		public void SaveImpositionSpecialPages(PrintService.PropDict props, Action<ServiceResult, PrintService.PropDict> callback) {
			RetryableServiceProxy.start("JobService_SaveImpositionSpecialPages", () => ServiceProxy.saveImpositionSpecialPagesAsync(props, callback));
		}
		/// <summary>
		/// Handler for the special page save.
		/// </summary>
		public void ServiceProxy_SaveImpositionSpecialPagesCompleted(object sender, TalviTec.PPSP.PrintService.saveImpositionSpecialPagesCompletedEventArgs e) {
			RetryableServiceProxy.stop("JobService_SaveImpositionSpecialPages");
			Action<ServiceResult, PrintService.PropDict> callback = e.UserState as Action<ServiceResult, PrintService.PropDict>;
			if (e.Error != null) {
				Logger.Error(e.Error.ToString());
				callback.Invoke(ServiceResult.Error, null);
				return;
			}
			callback.Invoke(e.status, e.props);
		}

		/// <summary>
		/// Clears the special page setting.
		/// </summary>
		public void ClearImpositionSpecialPageSetting(PrintService.PropDict props, Action<ServiceResult, PrintService.PropDict> callback) {
			RetryableServiceProxy.start("JobService_ClearImpositionSpecialPageSetting", () => ServiceProxy.clearImpositionSpecialPageSettingAsync(props, callback));
		}
		/// <summary>
		/// Handler for the special page clear.
		/// </summary>
		public void ServiceProxy_ClearImpositionSpecialPageSettingCompleted(object sender, TalviTec.PPSP.PrintService.clearImpositionSpecialPageSettingCompletedEventArgs e) {
			RetryableServiceProxy.stop("JobService_ClearImpositionSpecialPageSetting");
			Action<ServiceResult, PrintService.PropDict> callback = e.UserState as Action<ServiceResult, PrintService.PropDict>;
			if (e.Error != null) {
				Logger.Error(e.Error.ToString());
				callback.Invoke(ServiceResult.Error, null);
				return;
			}
			callback.Invoke(e.status, e.props);
		}
		#endregion

		#region ReadyPrint
		/// <summary>
		/// 準備する
		/// </summary>
		public void ReadyPrint(int clientID, PrintService.PropDict props, Action<ServiceResult, PrintService.PropDict> callback) {
			// clientID and props are both captured, and both are sent on every run of the
			// delegate.
			RetryableServiceProxy.start("JobService_ReadyPrint", () => ServiceProxy.readyPrintAsync(clientID, props, callback));
		}
		/// <summary>
		/// Handler for the print preparation request.
		/// </summary>
		public void ServiceProxy_ReadyPrintCompleted(object sender,
					TalviTec.PPSP.PrintService.readyPrintCompletedEventArgs e) {
			RetryableServiceProxy.stop("JobService_ReadyPrint");
			Action<ServiceResult, PrintService.PropDict> callback =
						e.UserState as Action<ServiceResult, PrintService.PropDict>;
			if (e.Error != null) {
				Logger.Error(e.Error.ToString());
				callback.Invoke(ServiceResult.Error, null);
				return;
			}
			// e.Result is the prepared data dictionary and e.status is the status.
			callback.Invoke(e.status, e.Result);
		}
		#endregion

		#region Print
		/// <summary>
		/// Starts printing the job. The callback carries only a ServiceResult, with no data.
		/// </summary>
		public void Print(uint jobId, Action<ServiceResult> callback) {
			RetryableServiceProxy.start("JobService_Print", () => ServiceProxy.printAsync(jobId, callback));
		}
		/// <summary>
		/// Handler for the print request.
		/// </summary>
		public void ServiceProxy_PrintCompleted(object sender,
					TalviTec.PPSP.PrintService.printCompletedEventArgs e) {
			RetryableServiceProxy.stop("JobService_Print");
			// The user state must be an Action<ServiceResult>, matching the callback given to
			// printAsync.
			Action<ServiceResult> callback =
						e.UserState as Action<ServiceResult>;
			if (e.Error != null) {
				Logger.Error(e.Error.ToString());
				callback.Invoke(ServiceResult.Error);
				return;
			}
			// On success e.Result is the ServiceResult itself.
			callback.Invoke(e.Result);
		}
		#endregion

		#region CancelPrintJob
		/// <summary>
		/// Cancels the print job. It is tracked under its own key, separate from JobService_Print.
		/// </summary>
		public void CancelPrintJob(uint jobId, Action<ServiceResult> callback) {
			RetryableServiceProxy.start("JobService_CancelPrintJob", () => ServiceProxy.cancelPrintJobAsync(jobId, callback));
		}
		/// <summary>
		/// Handler for the cancel request.
		/// </summary>
		public void ServiceProxy_CancelPrintJobCompleted(object sender,
					TalviTec.PPSP.PrintService.cancelPrintJobCompletedEventArgs e) {
			RetryableServiceProxy.stop("JobService_CancelPrintJob");
			Action<ServiceResult> callback =
						e.UserState as Action<ServiceResult>;
			if (e.Error != null) {
				Logger.Error(e.Error.ToString());
				callback.Invoke(ServiceResult.Error);
				return;
			}
			// Passes the server's ServiceResult for the cancel request.
			callback.Invoke(e.Result);
		}
		#endregion

		#region DeletePrintJob
		/// <summary>
		/// Deletes the print job by id.
		/// </summary>
		public void DeletePrintJob(uint jobId, Action<ServiceResult> callback) {
			RetryableServiceProxy.start("JobService_DeletePrintJob", () => ServiceProxy.deletePrintJobAsync(jobId, callback));
		}
		/// <summary>
		/// Handler for the delete request.
		/// </summary>
		public void ServiceProxy_DeletePrintJobCompleted(object sender,
					TalviTec.PPSP.PrintService.deletePrintJobCompletedEventArgs e) {
			RetryableServiceProxy.stop("JobService_DeletePrintJob");
			Action<ServiceResult> callback =
						e.UserState as Action<ServiceResult>;
			if (e.Error != null) {
				Logger.Error(e.Error.ToString());
				callback.Invoke(ServiceResult.Error);
				return;
			}
			// Passes the server's ServiceResult for the delete request.
			callback.Invoke(e.Result);
		}
		#endregion

		#region GetBuildJobPrintData
		/// <summary>
		/// Getting Build Job Print Data From CSI
		/// </summary>
		/// <param name="id">Job ID.</param>
		/// <param name="callback">The data return call back.</param>
		public void GetBuildJobPrintData(uint id, Action<ServiceResult, TalviTec.PPSP.PrintService.PropDict> callback) {
			// The key starts with a lowercase g after JobService_. The handler's stop call must
			// use the identical literal.
			RetryableServiceProxy.start("JobService_getBuildJobPrintData", () => ServiceProxy.getBuildJobPrintDataAsync(id, callback));
		}

		/// <summary>
		/// This handler is private, unlike the others, so only code inside JobServiceImpl can
		/// attach it.
		/// </summary>
		private void ServiceProxy_getBuildJobPrintDataCompleted(object sender, getBuildJobPrintDataCompletedEventArgs e) {
			RetryableServiceProxy.stop("JobService_getBuildJobPrintData");
			Action<ServiceResult, TalviTec.PPSP.PrintService.PropDict> callback = e.UserState as Action<ServiceResult, TalviTec.PPSP.PrintService.PropDict>;
			if (e.Error != null) {
				Logger.Error(e.Error.ToString());
				callback.Invoke(ServiceResult.Error, null);
				return;
			}
			// On success e.Result is the status and e.props the build data. On error the callback
			// receives Error and null.
			callback.Invoke(e.Result, e.props);
		}
		#endregion
	}
}
