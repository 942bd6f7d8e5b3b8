using System;
using System.Windows.Controls;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.Framework.Models.FileSelection
{
    /// <summary>
    /// Serverファイル選択画面のモデル
    /// </summary>
    public class ServerFileSelectionModel : IFileSelectionModel
    {
        /// <summary>
        /// Each call is passed straight on to the file service, which delivers its result through
        /// the callback.
        /// </summary>
        public void GetRootFolders(Action<ServiceResult, PropArray> callback)
        {
            ServiceLocator.File.GetRootFolders(callback);
        }

        public void GetFolders(string path, Action<ServiceResult, PropArray> callback, bool isURL)
        {
            ServiceLocator.File.GetFolders(path, callback, isURL);
        }

        public void GetFiles(string path, string patterns, Action<ServiceResult, PropArray> callback, bool isURL)
        {
            ServiceLocator.File.GetFiles(path, patterns, callback, isURL);
        }

        /// <summary>
        /// This model never reads the flag; it is only kept for the caller.
        /// </summary>
        public bool IsCanceled { get; set; }
    }
}
