/*
 * Defines the queue and job-template contract as void methods that deliver results through
 * callbacks. Queue calls act on a whole PropArray of queues at once and return a PropArray with
 * the status, while template calls are addressed by name, by resource set or through a PropDict.
 */
using System;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services.Attrs;
using TalviTec.PPSP.Services.Impls;
using TalviTec.PPSP.Services.Mocks;

namespace TalviTec.PPSP.Services
{
[ServiceImpl(typeof(QueueServiceImpl))]
[ServiceMock(typeof(QueueServiceMock))]
public interface IQueueService {
    void GetQueueList(Action<PropArray> callback);
    void GetQueueProps(PropDict vpInfo, Action<ServiceResult, PropDict> callback);
    void SetQueuePropsOptions(PropDict props, PropDict options, Action<ResourceResult, PropDict> callback);
    void DeleteQueues(PropArray array, Action<ServiceResult, PropArray> callback);
    /// <summary>
    /// The bool sets the direction, so one method both turns accepting on and turns it off, and
    /// QueueProcessJobs follows the same pattern.
    /// </summary>
    void QueueAcceptJobs(PropArray array, bool accept, Action<ServiceResult, PropArray> callback);
    void QueueProcessJobs(PropArray array, bool process, Action<ServiceResult, PropArray> callback);
    
    void AssignTemplateQueues(String templateName, PropArray array, Action<ResourceResult, PropArray> callback);

    void GetTemplateList(Action<ServiceResult, PropArray> callback);
    void GetTemplateOptions(bool isEdit, String resSet, String name, Action<ServiceResult, PropDict> callback);
    void SetTemplateOptions(bool isEdit, String resSet, String name, PropDict props, Action<ResourceResult> callback);
    void CopyTemplate(PropDict props, Action<ResourceResult> callback);
    /// <summary>
    /// The force flag goes in with the array, and the resulting PropArray comes with a
    /// ResourceResult rather than a ServiceResult.
    /// </summary>
    void DeleteTemplates(PropArray array, bool force, Action<ResourceResult, PropArray> callback);
    void GetAssignedQueueList(String templateId, Action<ResourceResult, PropArray> callback);
    
    void SetPrinterListForTemplate(PropArray array, Action<ServiceResult> callback);
	
    void GetTemplateJobProps(PropDict props, Action<ServiceResult, PropDict> callback);
    void SetTemplateJobProps(PropDict props, Action<ServiceResult> callback);
    void ImportTemplate(PropDict props, Action<ResourceResult> callback);
    void ExportTemplate(PropDict props, Action<ResourceResult> callback);
}
}
