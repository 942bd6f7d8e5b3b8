/*
 * Serves the file picker from the network by forwarding each request, with its path, patterns or
 * destination and its callback, to ServiceLocator.File; results, errors and threading come from
 * that service. IsCanceled is stored but not read here.
 */
using System;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.Framework.Models.FileSelection
{
	public class NetworkFileSelectionModel : IFileSelectionModel
	{
		public bool IsCanceled
		{
			get;
			set;
		}

		public void GetRootFolders(Action<ServiceResult, PropArray> callback)
		{
			ServiceLocator.File.GetNetworkFolders(callback);
		}

		public void GetFolders(string path, Action<ServiceResult, PropArray> callback)
		{
			ServiceLocator.File.GetFolders(path, callback);
		}

		public void GetFiles(string path, string patterns, Action<ServiceResult, PropArray> callback)
		{
			ServiceLocator.File.GetFiles(path, patterns, callback);
		}

		public void ConnectNetworkFolder(string dest, Action<ServiceResult> callback)
		{
			ServiceLocator.File.ConnectNetworkFolder(dest, callback);
		}

		public void DisconnectNetworkFolder(string dest, Action<ServiceResult> callback)
		{
			ServiceLocator.File.DisconnectNetworkFolder(dest, callback);
		}
	}
}
