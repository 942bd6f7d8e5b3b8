/*
 * Wraps each print-job operation in an asynchronous round trip to the server. A public method logs
 * the request and hands RetryableServiceProxy.start a key string and a delegate that calls the
 * matching Async method on ServiceProxy, passing the caller's callback along as that operation's
 * user state. When the operation completes, the paired private handler calls
 * RetryableServiceProxy.stop with the same key and casts e.UserState back to the callback's
 * delegate type. It then invokes the callback with the server's outcome, or, when e.Error is set,
 * logs the error and passes a failure code with a default value. The key string, the delegate type
 * and the Async method name of each pair must therefore be changed together.
 */
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.PrintService;
using System;
using System.Windows;
namespace TalviTec.PPSP.Services.Impls
{
  public partial class JobServiceImpl : ServiceBase, IJobService
  {
    #region IJobService Members
    /// <summary>
    /// The job list arrives later through callback and is never returned from this method, so
    /// callers must not expect any data at the moment it returns.
    /// </summary>
    public void GetJobList(Action<ServiceResult, PropArray> callback)
    {
      Logger.Debug("calling getJobList");

      // This key is the same string that the getJobList completion handler passes to stop;
      // renaming it on only one side would leave the start and stop calls unmatched.
      RetryableServiceProxy.start("JobService_getJobList", delegate()
      {
        // The callback goes along as the operation's user state, and that is how the completion
        // handler learns which delegate to answer.
        ServiceProxy.getJobListAsync(callback);
      }
      );

    }
    /// <summary>
    /// Handles completion of getJobListAsync. The call to stop comes before the outcome is
    /// examined, so it runs on both the error path and the success path.
    /// </summary>
    void ServiceProxy_getJobListCompleted(object sender, getJobListCompletedEventArgs e)
    {
      RetryableServiceProxy.stop("JobService_getJobList");
      // The cast works because GetJobList passed an Action<ServiceResult, PropArray>; a user state
      // of any other type would leave callback null.
      Action<ServiceResult, PropArray> callback = e.UserState as Action<ServiceResult, PropArray>;

      // When Error is set, the handler reads neither e.status nor e.Result. The caller gets
      // CommunicationError and a null array, so its callback has to accept null data.
      if (e.Error != null)
      {
        Logger.Error(e.Error.ToString());
        callback(ServiceResult.CommunicationError, null);
      }
      else
      {
        // Whatever status the server reported is forwarded together with e.Result, and neither
        // value is inspected here, so callers must check the status before they use the array.
        callback(e.status, e.Result);
      }
    }


    /// <summary>
    /// requestID, startDate and endDate are forwarded unchanged. No range check is made here, so a
    /// startDate later than endDate reaches the server exactly as given.
    /// </summary>
    public void GetJobHistory(int requestID, DateTime startDate, DateTime endDate, Action<ServiceResult, PropArray> callback)
    {
      Logger.Debug("calling getJobHistory");

      RetryableServiceProxy.start("JobService_getJobHistory", delegate()
      {
        ServiceProxy.getJobHistoryAsync(requestID, startDate, endDate, callback);
      }
      );

    }
    void ServiceProxy_getJobHistoryCompleted(object sender, getJobHistoryCompletedEventArgs e)
    {
      RetryableServiceProxy.stop("JobService_getJobHistory");
      Action<ServiceResult, PropArray> callback = e.UserState as Action<ServiceResult, PropArray>;

      if (e.Error != null)
      {
        Logger.Error(e.Error.ToString());
        // As with the job list, a failed call is reported as CommunicationError with a null array.
        callback(ServiceResult.CommunicationError, null);
      }
      else
      {
        callback(e.status, e.Result);
      }
    }


    /// <summary>
    /// condition goes to the server as it is; an empty or null PropDict is not rejected on this
    /// side.
    /// </summary>
    public void SearchJob(PropDict condition, Action<ServiceResult, PropArray> callback)
    {
      Logger.Debug("calling searchJob");
      RetryableServiceProxy.start("JobService_searchJob", delegate()
      {
        ServiceProxy.searchJobAsync(condition, callback);
      });
    }

    void ServiceProxy_searchJobCompleted(object sender, searchJobCompletedEventArgs e)
    {
      RetryableServiceProxy.stop("JobService_searchJob");
      Action<ServiceResult, PropArray> callback = e.UserState as Action<ServiceResult, PropArray>;

      if (e.Error != null)
      {
        Logger.Error(e.Error.ToString());
        callback(ServiceResult.CommunicationError, null);
      }
      else
      {
        callback(e.status, e.Result);
      }
    }

    /// <summary>
    /// Unlike the list queries, this method writes no debug line before it starts the call.
    /// </summary>
    public void GetJobBasicInfo(uint id, Action<ServiceResult, PropDict> callback)
    {
      RetryableServiceProxy.start("JobService_getJobBasicInfo", delegate()
      {
        ServiceProxy.getJobBasicInfoAsync(id, callback);
      });
    }

    void ServiceProxy_getJobBasicInfoCompleted(object sender, getJobBasicInfoCompletedEventArgs e)
    {
      RetryableServiceProxy.stop("JobService_getJobBasicInfo");
      Action<ServiceResult, PropDict> callback = e.UserState as Action<ServiceResult, PropDict>;
      if (e.Error != null)
      {
        Logger.Error(e.Error.ToString());
        // From here on, most handlers report a failed call as ServiceResult.Error rather than
        // CommunicationError, so a caller that tells the two apart sees a different code than it
        // does from the list queries.
        callback(ServiceResult.Error, null);
      }
      else
      {
        callback(e.status, e.Result);
      }
    }

    /// <summary>
    /// jobId and memberId are passed through with the callback, and the answer comes back inside a
    /// PropDict rather than as a plain number.
    /// </summary>
    public void GetJobThumbImageCount(uint jobId, uint memberId, Action<ServiceResult, PropDict> callback)
    {
      RetryableServiceProxy.start("JobService_getJobThumbImageCount", delegate()
      {
        ServiceProxy.getJobThumbImageCountAsync(jobId, memberId, callback);
      });
    }

    void ServiceProxy_getJobThumbImageCountCompleted(object sender, getJobThumbImageCountCompletedEventArgs e)
    {
      RetryableServiceProxy.stop("JobService_getJobThumbImageCount");
      Action<ServiceResult, PropDict> callback = e.UserState as Action<ServiceResult, PropDict>;
      if (e.Error != null)
      {
        Logger.Error(e.Error.ToString());
        callback(ServiceResult.Error, null);
      }
      else
      {
        callback(e.status, e.Result);
      }
    }

    /// <summary>
    /// No job identifier is sent, and the value comes back as a uint instead of a dictionary.
    /// </summary>
    public void GetStatusThumbImageCount(Action<ServiceResult, uint> callback)
    {
      RetryableServiceProxy.start("JobService_getStatusThumbImageCount", delegate()
      {
        ServiceProxy.getStatusThumbImageCountAsync(callback);
      });
    }

    void ServiceProxy_getStatusThumbImageCountCompleted(object sender, getStatusThumbImageCountCompletedEventArgs e)
    {
      RetryableServiceProxy.stop("JobService_getStatusThumbImageCount");
      Action<ServiceResult, uint> callback = e.UserState as Action<ServiceResult, uint>;
      if (e.Error != null)
      {
        Logger.Error(e.Error.ToString());
        // On failure the callback receives 0, which looks the same as a real zero count. Only the
        // accompanying ServiceResult separates the two cases.
        callback(ServiceResult.Error, 0);
      }
      else
      {
        callback(e.status, e.Result);
      }
    }

    /// <summary>
    /// Both identifiers are written to the debug log and then forwarded unchanged to
    /// getJobPropsAsync.
    /// </summary>
    public void GetJobProps(uint id, uint memId, Action<ServiceResult, PropDict> callback)
    {
      Logger.Debug("calling getJobProps id={0} memId={1}", id, memId);
      RetryableServiceProxy.start("JobService_getJobProps", delegate()
      {
        ServiceProxy.getJobPropsAsync(id, memId, callback);
      });
    }

    void ServiceProxy_getJobPropsCompleted(object sender, getJobPropsCompletedEventArgs e)
    {
      RetryableServiceProxy.stop("JobService_getJobProps");
      Action<ServiceResult, PropDict> callback = e.UserState as Action<ServiceResult, PropDict>;
      if (e.Error != null)
      {
        Logger.Error(e.Error.ToString());
        callback(ServiceResult.Error, null);
      }
      else
      {
        callback(e.status, e.Result);
      }
    }

    /// <summary>
    /// clientID and setOption are passed straight through without any check here. The callback
    /// takes a single JobPropServiceResult rather than a status-and-data pair.
    /// </summary>
    public void SetJobProps(int clientID, uint id, uint memId, PropDict props, int setOption, Action<JobPropServiceResult> callback)
    {
      Logger.Debug("calling setJobProps id={0} memId={1}", id, memId);
      RetryableServiceProxy.start("JobService_setJobProps", delegate()
      {
        ServiceProxy.setJobPropsAsync(clientID, id, memId, props, setOption, callback);
      });
    }

    void ServiceProxy_setJobPropsCompleted(object sender, setJobPropsCompletedEventArgs e)
    {
      RetryableServiceProxy.stop("JobService_setJobProps");
      Action<JobPropServiceResult> callback = e.UserState as Action<JobPropServiceResult>;
      if (e.Error != null)
      {
        Logger.Error(e.Error.ToString());
        // The failure value belongs to JobPropServiceResult, not ServiceResult, because that is
        // the only argument this callback takes.
        callback(JobPropServiceResult.Error);
      }
      else
      {
        // For setJobProps, e.Result is itself the outcome; there is no separate status to forward.
        callback(e.Result);
      }
    }

    /// <summary>
    /// Uses the same id and memId pair as GetJobProps, but the data comes back as a PropArray
    /// instead of a PropDict.
    /// </summary>
    public void GetSpecialPagesProps(uint id, uint memId, Action<ServiceResult, PropArray> callback)
    {
      Logger.Debug("calling getSpecialPagesProps id={0} memId={1}", id, memId);
      RetryableServiceProxy.start("JobService_getSpecialPagesProps", delegate()
      {
        ServiceProxy.getSpecialPagesPropsAsync(id, memId, callback);
      });
    }

    void ServiceProxy_getSpecialPagesPropsCompleted(object sender, getSpecialPagesPropsCompletedEventArgs e)
    {
      RetryableServiceProxy.stop("JobService_getSpecialPagesProps");
      Action<ServiceResult, PropArray> callback = e.UserState as Action<ServiceResult, PropArray>;
      if (e.Error != null)
      {
        Logger.Error(e.Error.ToString());
        callback(ServiceResult.Error, null);
      }
      else
      {
        callback(e.status, e.Result);
      }
    }

    /// <summary>
    /// The array is sent back whole, and the caller learns only a ServiceResult from this call.
    /// </summary>
    public void SetSpecialPagesProps(uint id, uint memId, PropArray array, Action<ServiceResult> callback)
    {
      Logger.Debug("calling setSpecialPagesProps id={0} memId={1}", id, memId);
      RetryableServiceProxy.start("JobService_setSpecialPagesProps", delegate()
      {
        ServiceProxy.setSpecialPagesPropsAsync(id, memId, array, callback);
      });
    }

    void ServiceProxy_setSpecialPagesPropsCompleted(object sender, setSpecialPagesPropsCompletedEventArgs e)
    {
      RetryableServiceProxy.stop("JobService_setSpecialPagesProps");
      Action<ServiceResult> callback = e.UserState as Action<ServiceResult>;
      if (e.Error != null)
      {
        Logger.Error(e.Error.ToString());
        callback(ServiceResult.Error);
      }
      else
      {
        // As with the other write operations, e.Result holds the ServiceResult itself.
        callback(e.Result);
      }
    }

    /// <summary>
    /// Follows the same id and memId pattern as GetJobProps, with a PropDict result.
    /// </summary>
    public void GetJdfJobInfo(uint id, uint memId, Action<ServiceResult, PropDict> callback)
    {
      Logger.Debug("calling GetJdfJobInfo id={0} memId={1}", id, memId);
      RetryableServiceProxy.start("JobService_getJdfJobInfo", delegate()
      {
        ServiceProxy.getJdfJobInfoAsync(id, memId, callback);
      });
    }

    void ServiceProxy_getJdfJobInfoCompleted(object sender, getJdfJobInfoCompletedEventArgs e)
    {
      RetryableServiceProxy.stop("JobService_getJdfJobInfo");
      Action<ServiceResult, PropDict> callback = e.UserState as Action<ServiceResult, PropDict>;
      if (e.Error != null)
      {
        Logger.Error(e.Error.ToString());
        callback(ServiceResult.Error, null);
      }
      else
      {
        callback(e.status, e.Result);
      }
    }

    /// <summary>
    /// Takes only a job id, with no member id, and reports a PropDict.
    /// </summary>
    public void GetJobErrorInfo(uint id, Action<ServiceResult, PropDict> callback)
    {
      Logger.Debug("calling GetJdfJobInfo id={0}", id);
      RetryableServiceProxy.start("JobService_getJobErrorInfo", delegate()
      {
        ServiceProxy.getJobErrorInfoAsync(id, callback);
      });
    }

    void ServiceProxy_getJobErrorInfoCompleted(object sender, getJobErrorInfoCompletedEventArgs e)
    {
      RetryableServiceProxy.stop("JobService_getJobErrorInfo");
      Action<ServiceResult, PropDict> callback = e.UserState as Action<ServiceResult, PropDict>;
      if (e.Error != null)
      {
        Logger.Error(e.Error.ToString());
        callback(ServiceResult.Error, null);
      }
      else
      {
        callback(e.status, e.Result);
      }
    }

    /// <summary>
    /// Only the callback is passed, and the answer is a bool.
    /// </summary>
    public void GetContextHelpAvailable(Action<ServiceResult, bool> callback)
    {
      Logger.Debug("calling GetContextHelpAvailable");

      RetryableServiceProxy.start("JobService_getContextHelpAvailable", delegate()
      {
        ServiceProxy.getContextHelpAvailableAsync(callback);
      });
    }

    void ServiceProxy_getContextHelpAvailableCompleted(object sender, getContextHelpAvailableCompletedEventArgs e)
    {
      RetryableServiceProxy.stop("JobService_getContextHelpAvailable");
      Action<ServiceResult, bool> callback = e.UserState as Action<ServiceResult, bool>;
      if (e.Error != null)
      {
        Logger.Error(e.Error.ToString());
        // A failed call reports false, the same value a server would give for "not available", so
        // the ServiceResult is what distinguishes the two.
        callback(ServiceResult.Error, false);
      }
      else
      {
        callback(e.status, e.Result);
      }
    }

    /// <summary>
    /// No job identifier is sent; the server returns a PropDict on its own.
    /// </summary>
    public void GetImpositionDefaultJobProps(Action<ServiceResult, PropDict> callback)
    {
      Logger.Debug("calling GetImpositionDefaultJobProps");

      RetryableServiceProxy.start("JobService_getImpositionDefaultJobProps", delegate()
      {
        ServiceProxy.getImpositionDefaultJobPropsAsync( callback);
      });
    }

    void ServiceProxy_getImpositionDefaultJobPropsCompleted(object sender, getImpositionDefaultJobPropsCompletedEventArgs e)
    {
      RetryableServiceProxy.stop("JobService_getImpositionDefaultJobProps");
      Action<ServiceResult, PropDict> callback = e.UserState as Action<ServiceResult, PropDict>;
      if (e.Error != null)
      {
        Logger.Error(e.Error.ToString());
        callback(ServiceResult.Error, null);
      }
      else
      {
        callback(e.status, e.Result);
      }
    }

    /// <summary>
    /// The public name differs from the operation it drives. engineType goes to
    /// getMySettingsInfoAsync, and the retry key and the completion handler use that operation's
    /// name.
    /// </summary>
    public void GetDefaultMySettings(string engineType, Action<ServiceResult, PropDict> callback)
    {
      Logger.Debug("calling GetDefaultMySettings");

      RetryableServiceProxy.start("JobService_getMySettingsInfo", delegate()
      {
        ServiceProxy.getMySettingsInfoAsync(engineType, callback);
      });
    }

    void ServiceProxy_getMySettingsInfoCompleted(object sender, getMySettingsInfoCompletedEventArgs e)
    {
      RetryableServiceProxy.stop("JobService_getMySettingsInfo");
      Action<ServiceResult, PropDict> callback = e.UserState as Action<ServiceResult, PropDict>;
      if (e.Error != null)
      {
        Logger.Error(e.Error.ToString());
        callback(ServiceResult.Error, null);
      }
      else
      {
        callback(e.status, e.Result);
      }
    }

    /// <summary>
    /// Takes only a job id; the reply is split across two fields of the completion args.
    /// </summary>
    public void GetHaveThumbnailInfo(uint id, Action<ServiceResult, PropDict> callback)
    {
      Logger.Debug("calling getJobProps id={0}", id);
      RetryableServiceProxy.start("JobService_getHaveThumbnailInfo", delegate()
      {
        ServiceProxy.getHaveThumbnailInfoAsync(id, callback);
      });
    }

    void ServiceProxy_getHaveThumbnailInfoCompleted(object sender, getHaveThumbnailInfoCompletedEventArgs e)
    {
      RetryableServiceProxy.stop("JobService_getHaveThumbnailInfo");
      Action<ServiceResult, PropDict> callback = e.UserState as Action<ServiceResult, PropDict>;
      if (e.Error != null)
      {
        Logger.Error(e.Error.ToString());
        callback(ServiceResult.Error, null);
      }
      else
      {
        // Here the ServiceResult is e.Result and the dictionary is e.props, so the two values are
        // read in the reverse places from the status and Result pairs used above.
        callback(e.Result, e.props);
      }
    }

    /// <summary>
    /// Works like SetJobProps but without memId, and reports a JobPropServiceResult in the same
    /// way.
    /// </summary>
    public void SetJobPrintOptionProps(int clientID, uint id, PropDict props, int setOption, Action<JobPropServiceResult> callback)
    {
      Logger.Debug("calling setJobPrintOptionProps id={0}", id);
      RetryableServiceProxy.start("JobService_setJobPrintOptionProps", delegate()
      {
        ServiceProxy.setJobPrintOptionPropsAsync(clientID, id, props, setOption, callback);
      });
    }

    void ServiceProxy_setJobPrintOptionPropsCompleted(object sender, setJobPrintOptionPropsCompletedEventArgs e)
    {
      RetryableServiceProxy.stop("JobService_setJobPrintOptionProps");
      Action<JobPropServiceResult> callback = e.UserState as Action<JobPropServiceResult>;
      if (e.Error != null)
      {
        Logger.Error(e.Error.ToString());
        callback(JobPropServiceResult.Error);
      }
      else
      {
        callback(e.Result);
      }
    }

    /// <summary>
    /// props and clientID are forwarded unchanged, and the callback learns only a ServiceResult.
    /// </summary>
    public void SetNumOfPages(int clientID, uint id, PropDict props, Action<ServiceResult> callback)
    {
      Logger.Debug("calling setNumOfPages id={0}", id);
      RetryableServiceProxy.start("JobService_setNumOfPages", delegate()
      {
        ServiceProxy.setNumOfPagesAsync(clientID, id, props, callback);
      });
    }

    void ServiceProxy_setNumOfPagesCompleted(object sender, setNumOfPagesCompletedEventArgs e)
    {
      RetryableServiceProxy.stop("JobService_setNumOfPages");
      Action<ServiceResult> callback = e.UserState as Action<ServiceResult>;
      if (e.Error != null)
      {
        Logger.Error(e.Error.ToString());
        callback(ServiceResult.Error);
      }
      else
      {
        callback(e.Result);
      }
    }

    /// <summary>
    /// The callback's single ServiceResult is the whole outcome of the deletion.
    /// </summary>
    public void DeleteJob(uint id, Action<ServiceResult> callback)
    {
      Logger.Debug("calling deleteJob: id={0}", id);
      RetryableServiceProxy.start("JobService_deleteJob", delegate()
      {
        ServiceProxy.deleteJobAsync(id, callback);
      });
    }

    void ServiceProxy_deleteJobCompleted(object sender, deleteJobCompletedEventArgs e)
    {
      RetryableServiceProxy.stop("JobService_deleteJob");
      Action<ServiceResult> callback = e.UserState as Action<ServiceResult>;
      if (e.Error != null)
      {
        Logger.Error(e.Error.ToString());
        callback(ServiceResult.Error);
      }
      else
      {
        callback(e.Result);
      }
    }

    /// <summary>
    /// Both CopyJob overloads use the key "JobService_copyJob" and share one completion handler.
    /// That handler tells them apart only by the delegate type it finds in the user state.
    /// </summary>
    public void CopyJob(uint id, Action<ServiceResult> callback)
    {
      Logger.Debug("calling copyJob: id={0}", id);
      RetryableServiceProxy.start("JobService_copyJob", delegate()
      {
        ServiceProxy.copyJobAsync(id, callback);
      });
    }

    /// <summary>
    /// This overload also passes the uint that the copy operation returns to the caller.
    /// </summary>
    public void CopyJob(uint id, Action<uint, ServiceResult> callback)
    {
      Logger.Debug("calling copyJob: id={0}", id);
      RetryableServiceProxy.start("JobService_copyJob", delegate()
      {
        ServiceProxy.copyJobAsync(id, callback);
      });
    }

    void ServiceProxy_copyJobCompleted(object sender, copyJobCompletedEventArgs e)
    {
      RetryableServiceProxy.stop("JobService_copyJob");

      // The test checks the delegate's runtime type. An Action<ServiceResult> from the first
      // overload takes this branch, and any other user state, including the Action<uint,
      // ServiceResult> from the second overload, falls to the else branch.
      if (e.UserState is Action<ServiceResult>)
      {
        Action<ServiceResult> callback = e.UserState as Action<ServiceResult>;
        if (e.Error != null)
        {
          Logger.Error(e.Error.ToString());
          // Copy failures are reported as CommunicationError, unlike the delete, cancel, release
          // and restart handlers, which use Error.
          callback(ServiceResult.CommunicationError);
        }
        else
        {
          // For copyJob the status comes from e.status, while e.Result carries a uint, which this
          // overload's callback discards.
          callback( e.status);
        }
      }
       else
      {
        Action<uint, ServiceResult> callback = e.UserState as Action<uint, ServiceResult>;
        if (e.Error != null)
        {
          Logger.Error(e.Error.ToString());
          // On failure the uint argument is 0, so callers should read it only after checking the
          // ServiceResult.
          callback(0, ServiceResult.CommunicationError);
        }
        else
        {
          // The uint returned by copyJob comes first and the status second, which is the reverse
          // of the argument order used by the query callbacks.
          callback(e.Result, e.status);
        }
      }
    }
    

    /// <summary>
    /// The callback's single ServiceResult is the whole outcome of the cancellation.
    /// </summary>
    public void CancelJob(uint id, Action<ServiceResult> callback)
    {
      Logger.Debug("calling cancelJob: id={0}", id);
      RetryableServiceProxy.start("JobService_cancelJob", delegate()
      {
        ServiceProxy.cancelJobAsync(id, callback);
      });
    }

    void ServiceProxy_cancelJobCompleted(object sender, cancelJobCompletedEventArgs e)
    {
      RetryableServiceProxy.stop("JobService_cancelJob");
      Action<ServiceResult> callback = e.UserState as Action<ServiceResult>;
      if (e.Error != null)
      {
        Logger.Error(e.Error.ToString());
        callback(ServiceResult.Error);
      }
      else
      {
        callback(e.Result);
      }
    }

    /// <summary>
    /// Like the property setters, this sends clientID along with the job id.
    /// </summary>
    public void ReleaseJob(int clientID, uint id, Action<ServiceResult> callback)
    {
      Logger.Debug("calling releaseJob: id={0}", id);
      RetryableServiceProxy.start("JobService_releaseJob", delegate()
      {
        ServiceProxy.releaseJobAsync(clientID, id, callback);
      });
    }

    void ServiceProxy_releaseJobCompleted(object sender, releaseJobCompletedEventArgs e)
    {
      RetryableServiceProxy.stop("JobService_releaseJob");
      Action<ServiceResult> callback = e.UserState as Action<ServiceResult>;
      if (e.Error != null)
      {
        Logger.Error(e.Error.ToString());
        callback(ServiceResult.Error);
      }
      else
      {
        callback(e.Result);
      }
    }

    /// <summary>
    /// Reads a PropDict for the job through getRestartJobInfoAsync. The restartPage later given to
    /// RestartJob is a separate value that the caller chooses.
    /// </summary>
    public void GetRestartJobInfo(uint id, Action<ServiceResult, PropDict> callback)
    {
      Logger.Debug("calling restartJob: id={0}", id);
      RetryableServiceProxy.start("JobService_getRestartJobInfo", delegate()
      {
        ServiceProxy.getRestartJobInfoAsync(id, callback);
      });
    }

    void ServiceProxy_getRestartJobInfoCompleted(object sender, getRestartJobInfoCompletedEventArgs e)
    {
      RetryableServiceProxy.stop("JobService_getRestartJobInfo");
      Action<ServiceResult, PropDict> callback = e.UserState as Action<ServiceResult, PropDict>;
      if (e.Error != null)
      {
        Logger.Error(e.Error.ToString());
        callback(ServiceResult.Error, null);
      }
      else
      {
        callback(e.status, e.Result);
      }
    }

    /// <summary>
    /// restartPage is passed unchanged, and no bound against the job's page count is checked here.
    /// </summary>
    public void RestartJob(uint id, uint restartPage, Action<ServiceResult> callback)
    {
      Logger.Debug("calling restartJob: id={0}", id);
      RetryableServiceProxy.start("JobService_restartJob", delegate()
      {
        ServiceProxy.restartJobAsync(id, restartPage, callback);
      });
    }

    void ServiceProxy_restartJobCompleted(object sender, restartJobCompletedEventArgs e)
    {
      RetryableServiceProxy.stop("JobService_restartJob");
      Action<ServiceResult> callback = e.UserState as Action<ServiceResult>;
      if (e.Error != null)
      {
        Logger.Error(e.Error.ToString());
        callback(ServiceResult.Error);
      }
      else
      {
        callback(e.Result);
      }
    }

    /// <summary>
    /// props travel with the request unchanged. The callback goes along as user state, so the
    /// result can reach the caller only through a handler that casts it back to
    /// Action&lt;ServiceResult&gt;.
    /// </summary>
    public void PrintJob(uint id, PropDict props, Action<ServiceResult> callback)
    {
      Logger.Debug("calling printJob: id={0}", id);
      RetryableServiceProxy.start("JobService_printJob", delegate()
      {
        ServiceProxy.printJobAsync(id, props, callback);
      });
    }
    #endregion

  }
}
