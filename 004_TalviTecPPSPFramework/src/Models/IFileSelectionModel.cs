/*
 * Contract for browsing folders and files: each query hands its ServiceResult and PropArray to a
 * callback instead of returning them, and callers can set IsCanceled to flag cancellation.
 */
using TalviTec.PPSP.PrintService;
using System;

namespace TalviTec.PPSP.Framework.Models
{
    public interface IFileSelectionModel
    {
        void GetRootFolders(Action<ServiceResult, PropArray> callback);
        void GetFolders(string path, Action<ServiceResult, PropArray> callback, bool isURI = false);
        void GetFiles(string path, string patterns, Action<ServiceResult, PropArray> callback, bool isURI=false);
        Boolean IsCanceled { get; set; }
    }
}
