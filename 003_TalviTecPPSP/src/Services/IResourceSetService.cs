/*
 * Declares the resource-set operations (list, copy, cancel copy, edit, delete, set). Every method
 * returns void and reports through a callback, so callers must continue their work inside that
 * callback. The attributes name an implementation type and a mock type for the interface.
 */
using System;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services.Attrs;
using TalviTec.PPSP.Services.Impls;
using TalviTec.PPSP.Services.Mocks;

namespace TalviTec.PPSP.Services
{
    /// <summary>
    /// リソースセットのサービス. ServiceLocator.ResourceSet が返す; 各メソッドは ResourceSetServiceImpl のもの.
    /// </summary>
    [ServiceImpl(typeof(ResourceSetServiceImpl))]
    [ServiceMock(typeof(ResourceSetServiceMock))]
    public interface IResourceSetService
    {
        void CancelResourceSetCopy(PropDict props, Action<PropDict, ServiceResult> callback);
        void EditResourceSet(PropDict recSrcSet, PropDict recDistSet, bool bForce, Action<PropDict> result);
        void GetResourceSetList(Action<PropDict, bool> callback);
        /// <summary>
        /// Copy names the source and destination sets as strings, while EditResourceSet takes them
        /// as PropDict records.
        /// </summary>
        void ResourceSetCopy(string strSrcSet, string strDistSet, bool bForce, Action<PropDict> result);
        void ResourceSetDelete(string select, bool bForce, Action<PropDict> result);
        void SetResourceSet(PropDict props, Action<PropDict> result);
    }
}
