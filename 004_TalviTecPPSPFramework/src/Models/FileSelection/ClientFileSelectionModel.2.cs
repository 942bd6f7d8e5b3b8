/*
 * Browses the local machine for the file picker: root drives, non-hidden subfolders and non-hidden
 * files matching a list of patterns, each returned through the callback as a PropArray of PropDict
 * entries. Every call runs synchronously and swallows access and IO errors. It still reports
 * Success with whatever was collected, so an unreadable folder looks empty.
 */
using System;
using System.IO;
using TalviTec.PPSP.PrintService;
namespace TalviTec.PPSP.Framework.Models.FileSelection
{
	public class ClientFileSelectionModel : IFileSelectionModel
	{
		public bool IsCanceled
		{
			get;
			set;
		}
		public void GetRootFolders(Action<ServiceResult, PropArray> callback)
		{
			PropArray propArray = new PropArray();
			try
			{
				DriveInfo[] drives = DriveInfo.GetDrives();
				DriveInfo[] array = drives;
				for (int i = 0; i < array.Length; i++)
				{
					DriveInfo driveInfo = array[i];
					PropDict propDict = new PropDict();
					// Drive names such as "C:\" are cut to "C:".
					propDict.Add<string>("Path", driveInfo.Name.Substring(0, 2));
					propDict.Add<uint>("Type", (uint)driveInfo.DriveType);
					propDict.Add<bool>("h_media_removable", false);
					propDict.Add<bool>("h_device_removable", false);
					propDict.Add<bool>("AllowServerFullAccess", true);
					propArray.Add<PropDict>(propDict);
				}
			}
			catch (UnauthorizedAccessException)
			{
			}
			catch (IOException)
			{
			}
			callback(ServiceResult.Success, propArray);
		}
		public void GetFolders(string path, Action<ServiceResult, PropArray> callback)
		{
			PropArray propArray = new PropArray();
			try
			{
				foreach (string path2 in Directory.EnumerateDirectories(path, "*"))
				{
					FileInfo fileInfo = new FileInfo(path2);
					if ((fileInfo.Attributes & FileAttributes.Hidden) != FileAttributes.Hidden)
					{
						PropDict propDict = new PropDict();
						propDict.Add<string>("Name", fileInfo.Name);
						// Folders always report a size of zero.
						propDict.Add<long>("Size", 0L);
						propDict.Add<DateTime>("ModifiedDate", fileInfo.LastWriteTime);
						propArray.Add<PropDict>(propDict);
					}
				}
			}
			catch (UnauthorizedAccessException)
			{
			}
			catch (IOException)
			{
			}
			callback(ServiceResult.Success, propArray);
		}
		public void GetFiles(string path, string patterns, Action<ServiceResult, PropArray> callback)
		{
			PropArray propArray = new PropArray();
			// Patterns are separated by semicolons, so "*.pdf;*.ps" runs two enumerations; a file
			// matching both patterns is added twice.
			string[] array = patterns.Split(new char[]
			{
				';'
			});
			for (int i = 0; i < array.Length; i++)
			{
				string text = array[i];
				// Each pattern has its own try, so an error on one pattern does not stop the rest.
				try
				{
					foreach (string path2 in Directory.EnumerateFiles(path, text))
					{
						FileInfo fileInfo = new FileInfo(path2);
						// Re-checks the match after enumeration. "*.pdf" keeps names ending in
						// ".pdf" case-insensitively, dropping longer extensions that the Windows
						// three-letter wildcard rule lets through, and "report.*" keeps names
						// starting with "report".
						if ((fileInfo.Attributes & FileAttributes.Hidden) != FileAttributes.Hidden && (text == "*" || text == "*.*" || fileInfo.Name.EndsWith(text.Substring(text.LastIndexOfAny(new char[] { '*', '?' }) + 1), StringComparison.CurrentCultureIgnoreCase) || (text.Substring(text.Length - 2, 2) == ".*" && fileInfo.Name.StartsWith(text.Substring(0, text.Length - 2), StringComparison.CurrentCultureIgnoreCase))))
						{
							PropDict propDict = new PropDict();
							propDict.Add<string>("Name", fileInfo.Name);
							propDict.Add<long>("Size", fileInfo.Length);
							propDict.Add<DateTime>("ModifiedDate", fileInfo.LastWriteTime);
							propArray.Add<PropDict>(propDict);
						}
					}
				}
				catch (UnauthorizedAccessException)
				{
				}
				catch (IOException)
				{
				}
			}
			callback(ServiceResult.Success, propArray);
		}
	}
}
