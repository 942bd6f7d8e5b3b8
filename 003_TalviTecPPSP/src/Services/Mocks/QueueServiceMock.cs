/*
 * Supplies fixed sample data for the queue and template service so the interface can run without a
 * server. Every method builds its answer in memory and passes it to the callback before returning,
 * so callers get the result synchronously. Queue, template and printer lists are generated in
 * loops with numbered names. Option reads start from the shared property sets built by
 * MockCommonUtil. Write operations report a status but keep no state, so a later read never
 * reflects an earlier write, and the batch queue methods echo back VpIds taken from the submitted
 * array.
 */
using System;

using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.PrintService;


namespace TalviTec.PPSP.Services.Mocks
{
    /// <summary>
    /// For UI development (mock).
    /// </summary>
    internal class QueueServiceMock : ServiceBase, IQueueService
    {
        /// <note>API ver 2.0.09</note>
        public void GetQueueList(Action<PropArray> callback)
        {
            Logger.Debug("creating mock queue data");
            PropArray array = new PropArray();
            // Nine entries are produced, with i running from 1 to 9, so VpId goes from "1" to "9"
            // and VpName from "queue1" to "queue9". Ids are stored as strings, while the flags are
            // booleans and RemovedType is an int.
            for (int i = 1; i < 10; ++i)
            {
                PropDict dict = new PropDict();
                dict.Add("VpId", i.ToString());
                dict.Add("VpName", "queue" + i);
                // VpType holds the enum's number rendered as a string, not the enum name.
                dict.Add("VpType", ((int)VpType.Queue).ToString());
                dict.Add("JobAccept", true);
                dict.Add("JobProcess", true);
                dict.Add("Template", "Factory Defaults");
                dict.Add("RemovedType", 0);
                array.Add(dict);
            }
            callback(array);
        }

        /// <note>API ver 2.1.02</note>
        public void GetQueueProps(PropDict vpInfo, Action<ServiceResult, PropDict> callback)
        {
            PropDict dict = new PropDict();
            // Name is filled from the VpId value, so a VpId of "3" makes both fields read "3".
            // Without a VpId, both become empty strings.
            if (vpInfo.Contains("VpId"))
            {
                dict.Add("VpId", vpInfo.Get<string>("VpId"));
                dict.Add("Name", vpInfo.Get<string>("VpId"));
            }
            else
            {
                dict.Add("VpId", "");
                dict.Add("Name", "");
            }
            dict.Add("Comment", "This is Comment");
            dict.Add("AcceptJob", true);
            dict.Add("ProcessJob", false);
            // A supplied VpType is echoed back; otherwise the queue type number is used as a
            // string, the same form GetQueueList produces.
            if (vpInfo.Contains("VpType"))
            {
                dict.Add("VpType", vpInfo.Get<string>("VpType"));
            }
            else
            {
                dict.Add("VpType", ((int)VpType.Queue).ToString());
            }
            dict.Add("Template", "Factory Default");
            dict.Add("IgnoreCtrl", false);
            dict.Add("CustomTemplate", false);
            callback(ServiceResult.OK, dict);
        }

        /// <note>API ver 2.0.09</note>
        public void SetQueuePropsOptions(PropDict props, PropDict options, Action<ResourceResult, PropDict> callback)
        {
            // Nothing in props or options is stored; the call only reports OK and hands props back.
            callback(ResourceResult.OK, props);
        }

        /// <note>API ver 2.0.09</note>
        public void DeleteQueues(PropArray array, Action<ServiceResult, PropArray> callback)
        {
            PropArray result = new PropArray();
            // The index advances by two each pass, so only entries 0, 2, 4 and so on are read, and
            // the i % 2 test always holds. With five entries, the VpIds of items 0, 2 and 4 come
            // back. Each read entry is taken as a PropDict and its VpId as a string.
            for (int i = 0; i < array.Length; ++i, ++i)
            {
                PropDict dict = array.Get<PropDict>(i);
                if (i % 2 == 0)
                {
                    String VpId = dict.Get<String>("VpId");
                    result.Add(VpId);
                }
            }
            callback(ServiceResult.OK, result);
        }
        /// <summary>
        /// Accept/reject jobs in specified queue
        /// </summary>
        /// <param name="array"></param>
        public void QueueAcceptJobs(PropArray array, bool accept, Action<ServiceResult, PropArray> callback)
        {
            PropArray result = new PropArray();
            // Uses the same every-second-entry selection as DeleteQueues; the accept flag does not
            // change the outcome.
            for (int i = 0; i < array.Length; ++i, ++i)
            {
                PropDict dict = array.Get<PropDict>(i);
                if (i % 2 == 0)
                {
                    String VpId = dict.Get<String>("VpId");
                    result.Add(VpId);
                }
            }
            callback(ServiceResult.OK, result);
        }

        public void QueueProcessJobs(PropArray array, bool process, Action<ServiceResult, PropArray> callback)
        {
            PropArray result = new PropArray();
            // Same selection again; process is not consulted, and the status is always OK.
            for (int i = 0; i < array.Length; ++i, ++i)
            {
                PropDict dict = array.Get<PropDict>(i);
                if (i % 2 == 0)
                {
                    String VpId = dict.Get<String>("VpId");
                    result.Add(VpId);
                }
            }
            callback(ServiceResult.OK, result);
        }


        /// <note>API ver 2.1.06</note>
        public void AssignTemplateQueues(String templateName, PropArray array, Action<ResourceResult, PropArray> callback)
        {
            PropArray result = new PropArray();
            // Same every-second-entry selection as the queue batch methods; templateName is not
            // used.
            for (int i = 0; i < array.Length; ++i, ++i)
            {
                PropDict dict = array.Get<PropDict>(i);
                if (i % 2 == 0)
                {
                    String VpId = dict.Get<String>("VpId");
                    result.Add(VpId);
                }
            }
            // The status is always ResourceResult.Error, returned together with the collected ids.
            callback(ResourceResult.Error, result);
        }

        /// <summary>
        /// GET TemplateList
        /// </summary>
        /// <param name="callback"></param>
        public void GetTemplateList(Action<ServiceResult, PropArray> callback)
        {
            // Six entries result: the Factory Default template with TemplateId "1" comes first,
            // then "template 5" down to "template 1" with ids "5" down to "1".
            PropArray array = new PropArray();
            {
                PropDict dict = new PropDict();
                dict.Add("TemplateId", "1");
                dict.Add("Name", "Factory Default");
                dict.Add("Printers", "For Print" + 100 + "; For Hold" + 100 + "; For Save" + 100);
                dict.Add("Comment", "Default Template");
                array.Add(dict);
            }
            for (int i = 5; i > 0; i--)
            {
                PropDict dict = new PropDict();
                dict.Add("TemplateId", i.ToString());
                dict.Add("Name", "template " + i);
                // Concatenation puts the number directly after each label, so i = 3 gives "For
                // Print3; For Hold3; For Save3"; the first entry uses 100 the same way.
                dict.Add("Printers", "For Print" + i + "; For Hold" + i + "; For Save" + i);
                dict.Add("Comment", "This is comment" + i);
                array.Add(dict);
            }
            callback(ServiceResult.OK, array);
        }

        /// <summary>
        /// PUT Template Property
        /// </summary>
        /// <note>API ver 2.1.03</note>
        public void GetTemplateOptions(bool isEdit, string resSet, string name ,Action<ServiceResult, PropDict> callback)
        {
            // Starts from the common sample set and overwrites the page and copy counts; isEdit,
            // resSet and name do not affect the result.
            MockCommonUtil util = new MockCommonUtil();
            PropDict dict = util.CommonGetProps();
            dict.Set<long>("NumOfPages", 5);
            dict.Set<int>("NumOfCopies", 112);
            callback(ServiceResult.OK, dict);
        }

        /// <summary>
        /// Printer only
        /// </summary>
        /// <note>API ver 2.1.03</note>
        public void SetTemplateOptions(bool isEdit, string resSet, string name,PropDict props, Action<ResourceResult> callback)
        {
            // Nothing is stored; OK is reported for any input.
            callback(ResourceResult.OK);
        }

        /// <summary>
        /// Copy Template.
        /// </summary>
        /// <note>API ver 2.1.04</note>
        public void CopyTemplate(PropDict props, Action<ResourceResult> callback)
        {
            callback(ResourceResult.OK);
        }

        /// <summary>
        /// Delete Template
        /// </summary>
        /// <note>API ver 2.1.04</note>
        public void DeleteTemplates(PropArray array, bool force ,Action<ResourceResult, PropArray> callback)
        {
            // No template is listed as affected, whatever the input array or force flag.
            PropArray result = new PropArray();
            callback(ResourceResult.OK, result);
        }

        /// <summary>
        /// Get assigned printer list for a particular template.
        /// GET printers to be set to a specified template
        /// </summary>
        public void GetAssignedQueueList(string templateId, Action<ResourceResult, PropArray> callback){

            PropArray array = new PropArray();

            // Five printers are listed in descending order, "Printer 5" to "Printer 1". VpAssigned
            // is true only for even i, so Printer 4 and Printer 2 appear assigned. The templateId
            // argument is ignored.
            for (int i = 5; i > 0; i--)
            {
                PropDict dict = new PropDict();
                dict.Add("VpName", "Printer " + i);
                dict.Add("VpType", ((int)VpType.Queue).ToString());
                dict.Add("Comment", "This is comment" + i);
                dict.Add("VpAssigned", i % 2 == 0);
                array.Add(dict);
            }
            callback(ResourceResult.OK, array);

        }

        /// <summary>
        /// Set printer list for template assignment.
        /// Registers selected printers to be set to a specified template.
        /// </summary>
        public void SetPrinterListForTemplate(PropArray array, Action<ServiceResult> callback)
        {
            // A null array is accepted; in either case OK is reported.
            if (array != null)
            {
                for (int i = 0; i < array.Length; i++)
                {
                    int VpId = array.Get<int>(i);
                }
            }
            callback(ServiceResult.OK);
        }

        /// <summary>
        /// Saves the job properties of a template: the Details of props go to the template named
        /// by its Name through SetTemplateOptions, and a ResourceResult other than OK reports Error.
        /// </summary>
        public void SetTemplateJobProps(PropDict props, Action<ServiceResult> callback)
        {
            SetTemplateOptions(true, "", props.Get<string>("Name"), props.Get<PropDict>("Details"),
                result => callback(result == ResourceResult.OK ? ServiceResult.OK : ServiceResult.Error));
        }


        /// <summary>
        /// Get job properties in specified template.
        /// </summary>
        public void GetTemplateJobProps(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            MockCommonUtil util = new MockCommonUtil();
            PropDict dict = util.CommonGetProps();
            // The overwrite set is merged into the common set, and the page and copy counts are
            // set afterwards, so they end as 5 and 112 whatever the merge left.
            PropDict dictOver = util.CommonGetPropsOverwrite();
            dict.Merge(dictOver);
            dict.Set<long>("NumOfPages", 5);
            dict.Set<int>("NumOfCopies", 112);
            callback(ServiceResult.OK, dict);
        }

        /// <summary>
        /// Import job ticket file.
        /// </summary>
        public void ImportTemplate(PropDict props, Action<ResourceResult> callback)
        {
            // Import and export only report OK; no file is read or written here.
            callback(ResourceResult.OK);
        }

        /// <summary>
        /// Export job ticket file.
        /// </summary>
        public void ExportTemplate(PropDict props, Action<ResourceResult> callback)
        {
            callback(ResourceResult.OK);
        }
    }
}
