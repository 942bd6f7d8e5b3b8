/*
 * Gives file selection access to the print server's file system by passing each request, with its
 * callback, straight to ServiceLocator.File.
 */
using System;

using TalviTec.PPSP.Portability;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.Framework.Models.FileSelection
{
    public class ServerFileSelectionModel : IFileSelectionModel
    {
        public void GetRootFolders(Action<ServiceResult, PropArray> callback)
        {
            ServiceLocator.File.GetRootFolders(callback);
        }

        public void GetFolders(String path, Action<ServiceResult, PropArray> callback)
        {
            ServiceLocator.File.GetFolders(path, callback);
        }

        public void GetFiles(String path, String patterns,
                             Action<ServiceResult, PropArray> callback)
        {
            ServiceLocator.File.GetFiles(path, patterns, callback);
        }

        /// <summary>
        /// A plain stored flag; nothing in this class reads it.
        /// </summary>
        public Boolean IsCanceled { get; set; }
    }
}
