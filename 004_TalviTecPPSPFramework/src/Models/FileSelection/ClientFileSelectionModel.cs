using System;
using TalviTec.PPSP.PrintService;
using System.IO;

namespace TalviTec.PPSP.Framework.Models.FileSelection
{
    /// <summary>
    /// Local-disk implementation: each call runs synchronously and always reports SUCCESSFUL, even
    /// when access or IO errors leave the result partial or empty.
    /// </summary>
    public class ClientFileSelectionModel : IFileSelectionModel
    {
        public void GetRootFolders(Action<ServiceResult, PropArray> callback)
        {
            var folders = new PropArray();
            try
            {
                DriveInfo[] allDrives = DriveInfo.GetDrives();
                foreach (DriveInfo di in allDrives)
                {
                    var folder = new PropDict();
                    // Keeps only the drive letter and colon, e.g. "C:\" becomes "C:".
                    folder.Add("Path", di.Name.Substring(0, 2));
                    folder.Add("Type", (uint)di.DriveType);
                    folder.Add("h_media_removable", false);
                    folder.Add("h_device_removable", false);
                    folder.Add("AllowServerFullAccess", true);
                    folders.Add(folder);
                }
            }
            catch (UnauthorizedAccessException)
            {
                // 現在のディレクトリへのアクセス権がない場合
            }
            catch (IOException)
            {
                // 現在のディレクトリが存在しない場合
            }
            callback(ServiceResult.OK, folders);
        }

        public void GetFolders(string path, Action<ServiceResult, PropArray> callback, bool isURL)
        {
            var folders = new PropArray();
            try
            {
                foreach (string dirpath in Directory.EnumerateDirectories(path, "*"))
                {
                    // FileInfo is used on a directory path only to read attributes, name and write
                    // time; folders report Size 0.
                    var dirInfo = new FileInfo(dirpath);
                    // Hidden folders are left out of the list.
                    if ((dirInfo.Attributes & FileAttributes.Hidden) != FileAttributes.Hidden)
                    {
                        var folder = new PropDict();
                        folder.Add("Name", dirInfo.Name);
                        folder.Add("Size", 0L);
                        folder.Add("ModifiedDate", dirInfo.LastWriteTime);
                        folders.Add(folder);
                    }
                }
            }
            catch (UnauthorizedAccessException)
            {
                // 現在のディレクトリへのアクセス権がない場合
            }
            catch (IOException)
            {
                // 現在のディレクトリが存在しない場合
            }
            callback(ServiceResult.OK, folders);
        }

        public void GetFiles(string path, string patterns, Action<ServiceResult, PropArray> callback, bool isURL)
        {
            var files = new PropArray();
            // Patterns are separated by ';', e.g. "*.pdf;*.ps"; a file matching two patterns is
            // listed twice.
            string[] patternArray = patterns.Split(';');
            foreach (var p in patternArray)
            {
                try
                {
                    foreach (string filepath in Directory.EnumerateFiles(path, p))
                    {
                        var fileInfo = new FileInfo(filepath);
                        if ((fileInfo.Attributes & FileAttributes.Hidden) != FileAttributes.Hidden)
                        {
                            // Rechecks the name against the pattern: "*" and "*.*" match all,
                            // "*.pdf" needs the name to end in ".pdf", and "name.*" needs the name
                            // to start with "name". A pattern shorter than two characters that is
                            // not "*" throws here.
                            if (p == "*" || p == "*.*" ||
                                fileInfo.Name.EndsWith(p.Substring(p.LastIndexOfAny(new char[] { '*', '?' }) + 1), StringComparison.CurrentCultureIgnoreCase) ||
                                (p.Substring(p.Length - 2, 2) == ".*" && fileInfo.Name.StartsWith(p.Substring(0, p.Length - 2), StringComparison.CurrentCultureIgnoreCase))
                               )
                            {
                                var file = new PropDict();
                                file.Add("Name", fileInfo.Name);
                                file.Add("Size", fileInfo.Length);
                                file.Add("ModifiedDate", fileInfo.LastWriteTime);
                                files.Add(file);
                            }
                        }
                    }
                }
                catch (UnauthorizedAccessException)
                {
                    // 現在のディレクトリへのアクセス権がない場合
                }
                catch (IOException)
                {
                    // 現在のディレクトリが存在しない場合
                }
            }
            callback(ServiceResult.OK, files);
        }

        #region IFileSelectionModel の実装

        /// <summary>
        /// キャンセル
        /// </summary>
        public bool IsCanceled { get; set; }

        #endregion


    }
}
