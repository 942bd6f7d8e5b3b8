using System;
using System.Collections.Generic;
using System.Linq;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.Framework.Models.FileSelection {
    public class NetworkFileSelectionModel : IFileSelectionModel {

        /// <summary>
        /// Shared by every instance, so a folder connected through one model is skipped and later
        /// disconnected by any other.
        /// </summary>
        public static List<string> ConnetctedNetworkFolderList = new List<string>();

        public bool IsCanceled { get; set; }

        /// <summary>
        /// Get root network folders.
        /// </summary>
        public void GetRootFolders(Action<ServiceResult, PropArray> callback){
            ServiceLocator.File.GetNetworkFolders(callback);
        }

        /// <summary>
        /// Get network folders under specified Path or URI.
        /// </summary>
        public void GetFolders(string path, Action<ServiceResult, PropArray> callback, bool isURL) {
            ServiceLocator.File.GetFolders(path, callback, isURL);
        }

        /// <summary>
        /// Get Files under specified Path or URI.
        /// </summary>
        public void GetFiles(string path, string patterns, Action<ServiceResult, PropArray> callback, bool isURL) {
            ServiceLocator.File.GetFiles(path, patterns, callback, isURL);
        }

        /// <summary>
        /// Connect Network Folder
        /// </summary>
        /// <param name="dest">Connect Destination [UNC]</param>
        /// <param name="callback">Callback for once finished; save it in cash and terminate when the service exit.</param>
        public void ConnectNetworkFolder(string dest, Action<ServiceResult> callback ) {
            // A destination already in the shared list is reported as succeeded without calling
            // the service again.
            if (ConnetctedNetworkFolderList.Contains(dest)) {
                callback(ServiceResult.OK);
                return;
            }
            ServiceLocator.File.ConnectNetworkFolder(SystemConfiguration.Current.ClientUniqueID, dest,
                (ret) =>{
                    // Only successful connections are remembered, so a failed destination is
                    // retried on the next call.
                    if(ret == ServiceResult.OK) {
                        ConnetctedNetworkFolderList.Add(dest);
                    }
                    callback(ret);
                }
                );            
        }

        private void DisconnectNetworkFolder(string dest, Action<ServiceResult> callback) {
            ServiceLocator.File.DisconnectNetworkFolder(SystemConfiguration.Current.ClientUniqueID, dest, callback );
        }

        /// <summary>
        /// Disconnects one folder at a time and recurses from the completion callback, so calls
        /// never overlap. Each entry is removed even when its disconnect fails, so the loop always
        /// ends; ret holds only the last disconnect's result.
        /// </summary>
        public void DisconnectAllNetworkFolders(Action<bool> callback, bool ret = true) {
            if (ConnetctedNetworkFolderList.Count > 0) {
                var dest = ConnetctedNetworkFolderList[0];
                DisconnectNetworkFolder(dest, (_ret) => {
                    ret = _ret == ServiceResult.OK;
                    ConnetctedNetworkFolderList.Remove(dest);
                    DisconnectAllNetworkFolders(callback,ret);
                });                
            } else {
                // An empty list reports the passed-in ret, which is true when nothing was
                // connected.
                callback(ret);
            }                
        }
    }
}
