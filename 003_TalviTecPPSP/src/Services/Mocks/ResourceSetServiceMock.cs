using System;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.Services.Mocks
{
    /// <summary>
    /// Standalone (mock) mode stand-in for the resource set service of the print server: each call reports OK with empty data (an empty resource-set list).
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
            // An empty list: no resource set is registered and none is the system default.
            var dict = new PropDict();
            dict.Add("ResourceSetList", new PropArray());
            dict.Add("SystemDefault", "");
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
