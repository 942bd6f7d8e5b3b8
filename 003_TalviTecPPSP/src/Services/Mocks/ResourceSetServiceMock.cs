using System;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.Services.Mocks
{
    /// <summary>
    /// Standalone (mock) mode stand-in for the resource set service of the print server: the resource-set list is the
    /// job mock's; the other calls report OK with empty data.
    /// </summary>
    public class ResourceSetServiceMock : IResourceSetService
    {
        public void CancelResourceSetCopy(PropDict props, Action<PropDict, ServiceResult> callback)
        {
            callback(new PropDict(), ServiceResult.OK);
        }

        public void EditResourceSet(PropDict recSrcSet, PropDict recDistSet, bool bForce, Action<PropDict> result)
        {
            result(new PropDict());
        }

        public void GetResourceSetList(Action<PropDict, bool> callback)
        {
            // The resource sets are the sets that the job mock holds, by their JobRecSetName (the sets
            // it builds first carry the same name as ResourceSetName, the sets added later only the
            // JobRecSetName), with its memo as comment (none for a set copied from a missing one) and
            // its time (seconds since 1970) as the update time; SYSTEM_DEFAULT is the name it gives
            // its common system-default set.
            var list = new PropArray();
            ServiceLocator.Job.GetJobResourceSetList(999, (sets, result) =>
            {
                foreach (PropDict set in sets.item ?? new object[0])
                {
                    var item = new PropDict();
                    item.Add("ResourceSetName", set.Get<string>("JobRecSetName"));
                    item.Add("ResourceSetComment", set.Contains("JobRecSetMemo") ? set.Get<string>("JobRecSetMemo") : "");
                    item.Add("ResourceSetDateTime", new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddSeconds(set.Get<int>("JobRecSetDateTimeValue")));
                    list.Add(item);
                }
            });
            var dict = new PropDict();
            dict.Add("ResourceSetList", list);
            dict.Add("SystemDefault", "SYSTEM_DEFAULT");
            callback(dict, true);
        }

        public void ResourceSetCopy(string strSrcSet, string strDistSet, bool bForce, Action<PropDict> result)
        {
            result(new PropDict());
        }

        public void ResourceSetDelete(string select, bool bForce, Action<PropDict> result)
        {
            result(new PropDict());
        }

        public void SetResourceSet(PropDict props, Action<PropDict> result)
        {
            result(new PropDict());
        }
    }
}
