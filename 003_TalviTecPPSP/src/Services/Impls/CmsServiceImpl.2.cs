/*
 * Sends colour-management requests (tone curves, density adjustments and CMYK input profiles) to
 * the print server's proxy and hands the answers back through caller-supplied callbacks. Each
 * public method logs the call and, for the tone-curve and density calls, fills in a default
 * "iotId" of 1. It then registers the async proxy call with RetryableServiceProxy under a fixed
 * key, passing the callback as the async user state. The matching ServiceProxy_*Completed handler
 * stops retrying under the same key, recovers the callback from e.UserState and calls it once. Any
 * exception becomes ResourceResult.Error, with null for the data.
 */
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.PrintService;
using System;
using System.Linq;

namespace TalviTec.PPSP.Services.Impls
{
    public partial class CmsServiceImpl : ServiceBase, ICmsService
    {
        public void GetUserTrcPropertyList(String name, Action<ServiceResult, PropDict> callback)
        {
        }

        /// <summary>
        /// Asks for the tone-curve profile list of resSet and returns at once; the list arrives
        /// later through callback, called from ServiceProxy_getUserTrcProfileListCompleted.
        /// </summary>
        public void GetUserTrcResourceList(String resSet, Action<ResourceResult, PropArray> callback)
        {
            Logger.Debug("calling getUserTrcResourceList: resSet=%s", resSet);

            // The list calls pass iotId as a separate uint argument fixed at 1, while the
            // dict-based calls carry it as the "iotId" key.
            uint iotId = 1;
            // This key must match the string stopped in the completed handler exactly. The lambda
            // is what RetryableServiceProxy keeps and may run again, so every attempt reuses the
            // same resSet and callback.
            RetryableServiceProxy.start("CmsService_getUserTrcProfileList", ()=> {
                // callback goes in as the async user state, which is how the completed handler
                // knows whom to answer.
                ServiceProxy.getUserTrcProfileListAsync(iotId, resSet, callback);
            });
        }

        /// <summary>
        /// Operation Complete Event Handler for getUserTrcProfileListAsync. 
        /// <para>
        /// When the operation is complete, this method is called.
        /// Obtain the results from the arguments and 
        /// call the callback handler specified thru getUserTrcProfileListAsync.
        /// </para>
        /// </summary>
        /// <param name="sender">
        /// Not used.
        /// </param>
        /// <param name="e">
        /// Operation performed results.
        /// </param>
        void ServiceProxy_getUserTrcProfileListCompleted(object sender, getUserTrcProfileListCompletedEventArgs e)
        {
            // Stopping comes before the callback, so retrying has already ended even if the
            // callback throws.
            RetryableServiceProxy.stop("CmsService_getUserTrcProfileList");

            // The cast yields a delegate only if the user state is the Action<ResourceResult,
            // PropArray> passed by GetUserTrcResourceList. Both sides must keep the same delegate
            // type.
            Action<ResourceResult, PropArray> callback = e.UserState as Action<ResourceResult, PropArray>;

            // A communication or service exception is turned into ResourceResult.Error with a null
            // array, so callers must check the result before touching the list.
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback(ResourceResult.Error, null);
            }
            else
            {
                // On success the server's status and list are passed through unchanged; deciding
                // what the status means is left to the caller.
                callback(e.status, e.Result);
            }
        }

        /// <summary>
        /// Imports a tone-curve profile described entirely by props. The same dict instance is sent
        /// to the proxy, so a key added here stays in the caller's dict afterwards.
        /// </summary>
        public void ImportUserTrcProfile(PropDict props, Action<ResourceResult> callback)
        {
            // bForce is read only for the log line; the flag itself reaches the server as a key
            // inside props.
            bool bForce = props.Get<bool>("bForce");
            Logger.Debug("calling InportUserTrcProfile: bForce=%d", bForce);

            // iotId is added only when absent, so a caller-supplied value is kept. Example:
            // {bForce=true} is sent as {bForce=true, iotId=1}. Writing 1u keeps it a uint, the
            // same type the list calls pass.
            if (!props.Contains("iotId"))
            {
                props.Add("iotId", 1u);
            }

            // Pairs with the stop under "CmsService_importUserTrcProfile"; a retry resends the
            // same props, including the added iotId.
            RetryableServiceProxy.start("CmsService_importUserTrcProfile", ()=> {
                ServiceProxy.importUserTrcProfileAsync(props, callback);
            });
        }

        /// <summary>
        /// Recovers the Action&lt;ResourceResult&gt; that ImportUserTrcProfile sent as user state
        /// and answers it once.
        /// </summary>
        void ServiceProxy_importUserTrcProfileCompleted(object sender, importUserTrcProfileCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("CmsService_importUserTrcProfile");

            Action<ResourceResult> callback = e.UserState as Action<ResourceResult>;

            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback(ResourceResult.Error);
            }
            else
            {
                // For single-result operations e.Result is itself the ResourceResult, so there is
                // no separate status.
                callback(e.Result);
            }
        }

        /// <summary>
        /// Deletes a tone-curve profile; the target and options come only from props, and this code
        /// adds nothing but the default iotId.
        /// </summary>
        public void DeleteUserTrcProfile(PropDict props, Action<ResourceResult> callback)
        {
            bool bForce = props.Get<bool>("bForce");
            Logger.Debug("calling DeleteUserTrcProfile: bForce=%d", bForce);

            if (!props.Contains("iotId"))
            {
                props.Add("iotId", 1u);
            }

            // Key pairs with ServiceProxy_deleteUserTrcProfileCompleted.
            RetryableServiceProxy.start("CmsService_deleteUserTrcProfile", ()=> {
                ServiceProxy.deleteUserTrcProfileAsync(props, callback);
            });
        }

        void ServiceProxy_deleteUserTrcProfileCompleted(object sender, deleteUserTrcProfileCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("CmsService_deleteUserTrcProfile");

            Action<ResourceResult> callback = e.UserState as Action<ResourceResult>;

            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                // Delete failures reach the caller as ResourceResult.Error; the exception text
                // goes only to the log.
                callback(ResourceResult.Error);
            }
            else
            {
                callback(e.Result);
            }
        }

        /// <summary>
        /// Copies a tone-curve profile, following the same props, iotId and retry pattern as import
        /// and delete.
        /// </summary>
        public void CopyUserTrcProfile(PropDict props, Action<ResourceResult> callback)
        {
            bool bForce = props.Get<bool>("bForce");
            Logger.Debug("calling CopyUserTrcProfile: bForce=%d", bForce);

            if (!props.Contains("iotId"))
            {
                props.Add("iotId", 1u);
            }

            RetryableServiceProxy.start("CmsService_copyUserTrcProfile", ()=> {
                ServiceProxy.copyUserTrcProfileAsync(props, callback);
            });
        }

        void ServiceProxy_copyUserTrcProfileCompleted(object sender, copyUserTrcProfileCompletedEventArgs e)
        {
            // Stopped under the same string that CopyUserTrcProfile started.
            RetryableServiceProxy.stop("CmsService_copyUserTrcProfile");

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

        /// <summary>
        /// Exports a tone-curve profile. Unlike import, delete and copy, nothing here reads bForce,
        /// though any such key still goes to the server inside props.
        /// </summary>
        public void ExportUserTrcProfile(PropDict props, Action<ResourceResult> callback)
        {
            Logger.Debug("calling ExportUserTrcProfile");

            if (!props.Contains("iotId"))
            {
                props.Add("iotId", 1u);
            }

            // Key pairs with ServiceProxy_exportUserTrcProfileCompleted.
            RetryableServiceProxy.start("CmsService_exportUserTrcProfile", ()=> {
                ServiceProxy.exportUserTrcProfileAsync(props, callback);
            });
        }

        void ServiceProxy_exportUserTrcProfileCompleted(object sender, exportUserTrcProfileCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("CmsService_exportUserTrcProfile");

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

        /// <summary>
        /// Updates a tone-curve profile from props. Only iotId is defaulted, and no key is read for
        /// logging.
        /// </summary>
        public void UpdateUserTrcProfile(PropDict props, Action<ResourceResult> callback)
        {
            Logger.Debug("calling UpdateUserTrcProfile");

            if (!props.Contains("iotId"))
            {
                props.Add("iotId", 1u);
            }

            // Key pairs with ServiceProxy_updateUserTrcProfileCompleted.
            RetryableServiceProxy.start("CmsService_updateUserTrcProfile", ()=> {
                ServiceProxy.updateUserTrcProfileAsync(props, callback);
            });
        }

        void ServiceProxy_updateUserTrcProfileCompleted(object sender, updateUserTrcProfileCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("CmsService_updateUserTrcProfile");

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

        /// <summary>
        /// Fetches one tone-curve profile's data as a PropDict, selected by props after the iotId
        /// default is applied.
        /// </summary>
        public void GetUserTrcProfile(PropDict props, Action<ResourceResult, PropDict> callback)
        {
            Logger.Debug("calling getUserTrcResourceList");

            if (!props.Contains("iotId"))
            {
                props.Add("iotId", 1u);
            }

            // callback here is Action<ResourceResult, PropDict>, and the completed handler casts
            // back to that exact type.
            RetryableServiceProxy.start("CmsService_getUserTrcProfile", ()=> {
                ServiceProxy.getUserTrcProfileAsync(props, callback);
            });
        }

        void ServiceProxy_getUserTrcProfileCompleted(object sender, getUserTrcProfileCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("CmsService_getUserTrcProfile");

            Action<ResourceResult, PropDict> callback = e.UserState as Action<ResourceResult, PropDict>;

            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                // On error the dict argument is null, matching the list handlers.
                callback(ResourceResult.Error, null);
            }
            else
            {
                // On success both the server status and the returned profile dict are forwarded.
                callback(e.status, e.Result);
            }
        }

        public void GetColorReplaceResourceList(String resSet, Action<ServiceResult, PropArray> callback)
        {
        }

        public void GetColorReplaceProfileProp(String resSet, String resFile,
            Action<ServiceResult, PropDict> callback)
        {
        }

        public void GetDensityAdjustmentPropertyList(String name, String comment,
            Action<ServiceResult, PropDict> callback)
        {
        }

        /// <summary>
        /// Density-adjustment version of the list call: iotId is fixed at 1 and passed as an
        /// argument, and resSet selects the set.
        /// </summary>
        public void GetDensityAdjustProfileList(String resSet, Action<ResourceResult, PropArray> callback)
        {
            Logger.Debug("calling getDensityAdjustList: resSet=%s", resSet);

            uint iotId = 1;
            // Key pairs with ServiceProxy_getDensityAdjustProfileListCompleted.
            RetryableServiceProxy.start("CmsService_getDensityAdjustProfileList", ()=> {
                ServiceProxy.getDensityAdjustProfileListAsync(iotId, resSet, callback);
            });
        }

        void ServiceProxy_getDensityAdjustProfileListCompleted(object sender, getDensityAdjustProfileListCompletedEventArgs e)
        {
            // Stopping comes first, as in every handler, so retries end before the caller's code
            // runs.
            RetryableServiceProxy.stop("CmsService_getDensityAdjustProfileList");

            Action<ResourceResult, PropArray> callback = e.UserState as Action<ResourceResult, PropArray>;

            if(e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                // Callers receive a null PropArray with ResourceResult.Error.
                callback(ResourceResult.Error, null);
            }
            else
            {
                callback(e.status, e.Result);
            }
        }

        /// <summary>
        /// Imports a density-adjustment profile. The dict is named dict here, but the handling
        /// matches the tone-curve import: log bForce, default iotId, then start the retry.
        /// </summary>
        public void ImportDensityAdjustProfile(PropDict dict, Action<ResourceResult> callback)
        {
            bool bForce = dict.Get<bool>("bForce");

            Logger.Debug("calling ImportDensityAdjustProfile: bForce=%d", bForce);

            // Same default rule: iotId is set to 1u only when the key is missing, which changes
            // the caller's dict.
            if (!dict.Contains("iotId"))
            {
                dict.Add("iotId", 1u);
            }

            // Key pairs with ServiceProxy_importDensityAdjustProfileCompleted.
            RetryableServiceProxy.start("CmsService_importDensityAdjustProfile", ()=> {
                ServiceProxy.importDensityAdjustProfileAsync(dict, callback);
            });
        }

        void ServiceProxy_importDensityAdjustProfileCompleted(object sender, importDensityAdjustProfileCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("CmsService_importDensityAdjustProfile");

            Action<ResourceResult> callback = e.UserState as Action<ResourceResult>;

            if(e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback(ResourceResult.Error);
            }
            else
            {
                callback(e.Result);
            }
        }

        /// <summary>
        /// Deletes a density-adjustment profile described by dict.
        /// </summary>
        public void DeleteDensityAdjustProfile(PropDict dict, Action<ResourceResult> callback)
        {
            bool bForce = dict.Get<bool>("bForce");
            Logger.Debug("calling DeleteDensityAdjustProfile: bForce=%d", bForce);

            if (!dict.Contains("iotId"))
            {
                dict.Add("iotId", 1u);
            }

            // Key pairs with ServiceProxy_deleteDensityAdjustProfileCompleted.
            RetryableServiceProxy.start("CmsService_deleteDensityAdjustProfile", ()=> {
                ServiceProxy.deleteDensityAdjustProfileAsync(dict, callback);
            });
        }

        void ServiceProxy_deleteDensityAdjustProfileCompleted(object sender, deleteDensityAdjustProfileCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("CmsService_deleteDensityAdjustProfile");

            Action<ResourceResult> callback = e.UserState as Action<ResourceResult>;

            if(e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback(ResourceResult.Error);
            }
            else
            {
                callback(e.Result);
            }
        }

        /// <summary>
        /// Copies a density-adjustment profile described by dict.
        /// </summary>
        public void CopyDensityAdjustProfile(PropDict dict, Action<ResourceResult> callback)
        {
            bool bForce = dict.Get<bool>("bForce");
            Logger.Debug("calling CopyDensityAdjustProfile: bForce=%d", bForce);

            if (!dict.Contains("iotId"))
            {
                dict.Add("iotId", 1u);
            }

            // Key pairs with ServiceProxy_copyDensityAdjustProfileCompleted.
            RetryableServiceProxy.start("CmsService_copyDensityAdjustProfile", ()=> {
                ServiceProxy.copyDensityAdjustProfileAsync(dict, callback);
            });
        }

        void ServiceProxy_copyDensityAdjustProfileCompleted(object sender, copyDensityAdjustProfileCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("CmsService_copyDensityAdjustProfile");
            
            Action<ResourceResult> callback = e.UserState as Action<ResourceResult>;

            if(e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback(ResourceResult.Error);
            }
            else
            {
                callback(e.Result);
            }
        }

        /// <summary>
        /// Exports a density-adjustment profile; bForce is not read here.
        /// </summary>
        public void ExportDensityAdjustProfile(PropDict dict, Action<ResourceResult> callback)
        {
            Logger.Debug("calling ExportDensityAdjustProfile");

            if (!dict.Contains("iotId"))
            {
                dict.Add("iotId", 1u);
            }

            // Key pairs with ServiceProxy_exportDensityAdjustProfileCompleted.
            RetryableServiceProxy.start("CmsService_exportDensityAdjustProfile", ()=> {
                ServiceProxy.exportDensityAdjustProfileAsync(dict, callback);
            });
        }

        void ServiceProxy_exportDensityAdjustProfileCompleted(object sender, exportDensityAdjustProfileCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("CmsService_exportDensityAdjustProfile");

            Action<ResourceResult> callback = e.UserState as Action<ResourceResult>;

            if(e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback(ResourceResult.Error);
            }
            else
            {
                callback(e.Result);
            }
        }

        /// <summary>
        /// Updates a density-adjustment profile. Unlike the tone-curve update, this one reads
        /// bForce for its log line.
        /// </summary>
        public void UpdateDensityAdjustProfile(PropDict dict, Action<ResourceResult> callback)
        {
            bool bForce = dict.Get<bool>("bForce");
            Logger.Debug("calling updateDensityAdjustProfile: bForce=%d", bForce);

            if (!dict.Contains("iotId"))
            {
                dict.Add("iotId", 1u);
            }

            // Key pairs with ServiceProxy_updateDensityAdjustProfileCompleted.
            RetryableServiceProxy.start("CmsService_updateDensityAdjustProfile", ()=> {
                ServiceProxy.updateDensityAdjustProfileAsync(dict, callback);
            });
        }

        void ServiceProxy_updateDensityAdjustProfileCompleted(object sender, updateDensityAdjustProfileCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("CmsService_updateDensityAdjustProfile");

            Action<ResourceResult> callback = e.UserState as Action<ResourceResult>;

            if(e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback(ResourceResult.Error);
            }
            else
            {
                callback(e.Result);
            }
        }

        /// <summary>
        /// Fetches one density-adjustment profile as a PropDict, selected by dict after the iotId
        /// default is applied.
        /// </summary>
        public void GetDensityAdjustProfile(PropDict dict, Action<ResourceResult, PropDict> callback)
        {
            Logger.Debug("calling getDensityAdjustResourceList");

            if (!dict.Contains("iotId"))
            {
                dict.Add("iotId", 1u);
            }

            // Key pairs with ServiceProxy_getDensityAdjustProfileCompleted, which casts the user
            // state back to Action<ResourceResult, PropDict>.
            RetryableServiceProxy.start("CmsService_getDensityAdjustProfile", ()=> {
                ServiceProxy.getDensityAdjustProfileAsync(dict, callback);
            });
        }

        void ServiceProxy_getDensityAdjustProfileCompleted(object sender, getDensityAdjustProfileCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("CmsService_getDensityAdjustProfile");

            Action<ResourceResult, PropDict> callback = e.UserState as Action<ResourceResult, PropDict>;

            if(e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback(ResourceResult.Error, null);
            }
            else
            {
                callback(e.status, e.Result);
            }
        }

        /// <summary>
        /// Lists CMYK input profiles. No resource set or iotId is sent; the callback is the only
        /// argument.
        /// </summary>
        public void GetCmykInputProfileResourceList(Action<ResourceResult, PropArray> callback)
        {
            Logger.Debug("calling getCMYKInputProfileList");

            // Key pairs with ServiceProxy_getCMYKInputProfileListCompleted.
            RetryableServiceProxy.start("CmsService_getCMYKInputProfileList", ()=> {
                ServiceProxy.getCMYKInputProfileListAsync(callback); 
            });
        }

        void ServiceProxy_getCMYKInputProfileListCompleted(object sender, getCMYKInputProfileListCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("CmsService_getCMYKInputProfileList");
            
            Action<ResourceResult, PropArray> callback = e.UserState as Action<ResourceResult, PropArray>;

            if(e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                // As with the other lists, an exception yields ResourceResult.Error and a null
                // array.
                callback(ResourceResult.Error, null);
            }
            else
            {
                callback(e.status, e.Result);
            }
        }

        /// <summary>
        /// Deletes the CMYK input profiles named in fileList. bForce and the list are passed as
        /// plain arguments, and no iotId is added.
        /// </summary>
        public void DeleteCmykInputProfile(Boolean bForce, PropArray fileList,
            Action<ResourceResult> callback)
        {
            Logger.Debug("calling DeleteCmykInputProfile: bForce=%d", bForce);

            RetryableServiceProxy.start("CmsService_deleteCMYKInputProfile", ()=> {
                // Every retry resends the same fileList instance that the caller passed.
                ServiceProxy.deleteCMYKInputProfileAsync(bForce, fileList, callback);
            });
        }

        /// <summary>
        /// Recovers the Action&lt;ResourceResult&gt; from DeleteCmykInputProfile and answers it
        /// once.
        /// </summary>
        void ServiceProxy_deleteCMYKInputProfileCompleted(object sender, deleteCMYKInputProfileCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("CmsService_deleteCMYKInputProfile");

            Action<ResourceResult> callback = e.UserState as Action<ResourceResult>;

            if(e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback(ResourceResult.Error);
            }
            else
            {
                callback(e.Result);
            }
        }

        /// <summary>
        /// Deletes one CMYK input profile described by paramDict, which is sent as given with no
        /// defaults added.
        /// </summary>
        public void DeleteSingleCMYKInputProfile(PropDict paramDict, Action<ResourceResult> callback)
        {
            Logger.Debug("calling DeleteSingleCMYKInputkProfile: props=%s", paramDict);

            // Key pairs with ServiceProxy_deleteSingleCMYKInputProfileCompleted.
            RetryableServiceProxy.start("CmsService_deleteSingleCMYKInputProfile", ()=> {
                ServiceProxy.deleteSingleCMYKInputProfileAsync(paramDict, callback);
            });
        }

        void ServiceProxy_deleteSingleCMYKInputProfileCompleted(object sender, deleteSingleCMYKInputProfileCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("CmsService_deleteSingleCMYKInputProfile");

            Action<ResourceResult> callback = e.UserState as Action<ResourceResult>;

            if(e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback(ResourceResult.Error);
            }
            else
            {
                callback(e.Result);
            }
        }

        /// <summary>
        /// Updates a CMYK input profile. The two flags, rscName and props all go straight to the
        /// server, and only bForce is logged.
        /// </summary>
        public void UpdateCmykInputProfile(bool bForce, bool updateFlag, string rscName, PropDict props,
            Action<ResourceResult> callback)
        {
            Logger.Debug("calling updateCmykInputProfile: bForce=%d", bForce);

            // Key pairs with ServiceProxy_updateCMYKInputProfileCompleted.
            RetryableServiceProxy.start("CmsService_updateCMYKInputProfile", ()=> {
                ServiceProxy.updateCMYKInputProfileAsync(bForce, updateFlag, rscName, props, callback);
            });
        }

        void ServiceProxy_updateCMYKInputProfileCompleted(object sender, updateCMYKInputProfileCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("CmsService_updateCMYKInputProfile");

            Action<ResourceResult> callback = e.UserState as Action<ResourceResult>;

            if(e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback(ResourceResult.Error);
            }
            else
            {
                callback(e.Result);
            }
        }

        /// <summary>
        /// Reads a CMYK input profile's properties selected by props; the answer is a status plus a
        /// PropDict.
        /// </summary>
        public void GetCmykInputProperties(PropDict props, Action<ResourceResult, PropDict> callback)
        {
            Logger.Debug("calling GetCmykInputProperties: props=%s", props);

            // Key pairs with ServiceProxy_getCMYKInputPropertiesCompleted.
            RetryableServiceProxy.start("CmsService_getCMYKInputProperties", ()=> {
                ServiceProxy.getCMYKInputPropertiesAsync(props, callback);
            });
        }

        void ServiceProxy_getCMYKInputPropertiesCompleted(object sender, getCMYKInputPropertiesCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("CmsService_getCMYKInputProperties");

            Action<ResourceResult, PropDict> callback = e.UserState as Action<ResourceResult, PropDict>;

            if(e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                // On error the properties dict is null, so callers must check the result first.
                callback(ResourceResult.Error, null);
            }
            else
            {
                callback(e.status, e.Result);
            }
        }

        /// <summary>
        /// Requests the measurement pattern list for the CMYK input profile chosen by props.
        /// Although it is a list, it returns a PropDict rather than a PropArray.
        /// </summary>
        public void GetCMYKInputMesPatternList(PropDict props, Action<ResourceResult, PropDict> callback)
        {
            Logger.Debug("calling GetCMYKInputMesPatternList: props=%s", props);

            // Key pairs with ServiceProxy_getCMYKInputMesPatternListCompleted, which casts back to
            // Action<ResourceResult, PropDict>.
            RetryableServiceProxy.start("CmsService_getCMYKInputMesPatternList", ()=> {
                ServiceProxy.getCMYKInputMesPatternListAsync(props, callback);
            });
        }

        void ServiceProxy_getCMYKInputMesPatternListCompleted(object sender, getCMYKInputMesPatternListCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("CmsService_getCMYKInputMesPatternList");

            Action<ResourceResult, PropDict> callback = e.UserState as Action<ResourceResult, PropDict>;

            if(e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback(ResourceResult.Error, null);
            }
            else
            {
                callback(e.status, e.Result);
            }
        }

        /// <summary>
        /// Imports an ICC profile as a CMYK input profile. props is sent unchanged, without the
        /// iotId default used by the tone-curve and density calls.
        /// </summary>
        public void ImportCMYKInputICCProfile(PropDict props, Action<ResourceResult> callback)
        {
            Logger.Debug("calling ImportCMYKInputICCProfile");

            // Key pairs with ServiceProxy_importCMYKInputICCProfileCompleted.
            RetryableServiceProxy.start("CmsService_importCMYKInputICCProfile", ()=> {
                ServiceProxy.importCMYKInputICCProfileAsync(props, callback);
            });
        }

        void ServiceProxy_importCMYKInputICCProfileCompleted(object sender, importCMYKInputICCProfileCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("CmsService_importCMYKInputICCProfile");

            Action<ResourceResult> callback = e.UserState as Action<ResourceResult>;

            if(e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback(ResourceResult.Error);
            }
            else
            {
                callback(e.Result);
            }
        }

        /// <summary>
        /// Imports a measurement-based CMYK input profile from props, sent unchanged.
        /// </summary>
        public void ImportCMYKInputMesProfile(PropDict props, Action<ResourceResult> callback)
        {
            Logger.Debug("calling ImportCMYKInputMesProfile");

            // Key pairs with ServiceProxy_importCMYKInputMesProfileCompleted.
            RetryableServiceProxy.start("CmsService_importCMYKInputMesProfile", ()=> {
                ServiceProxy.importCMYKInputMesProfileAsync(props, callback);
            });
        }

        void ServiceProxy_importCMYKInputMesProfileCompleted(object sender, importCMYKInputMesProfileCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("CmsService_importCMYKInputMesProfile");

            Action<ResourceResult> callback = e.UserState as Action<ResourceResult>;

            if(e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback(ResourceResult.Error);
            }
            else
            {
                callback(e.Result);
            }
        }

        /// <summary>
        /// Asks for the path of a CMYK input profile selected by props, which is sent with no iotId
        /// default. The caller gets a status and a PropDict.
        /// </summary>
        public void GetCMYKInputProfilePath(PropDict props, Action<ResourceResult, PropDict> callback)
        {
            Logger.Debug("calling GetCMYKInputProfilePath: props=%s", props);

            // callback travels as the async user state under the key
            // "CmsService_getCMYKInputProfilePath". Stopping the retry needs that same string.
            RetryableServiceProxy.start("CmsService_getCMYKInputProfilePath", ()=> {
                ServiceProxy.getCMYKInputProfilePathAsync(props, callback);
            });
        }
    }
}
