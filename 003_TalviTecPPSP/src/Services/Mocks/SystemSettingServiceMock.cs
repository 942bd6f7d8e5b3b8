/*
 * Stands in for the print server's system-setting calls when no server is present. Most methods
 * answer their callback at once with OK and empty or zero data; the resource-set backup and
 * restore do real file work. StartBackup picks a zip path, writes the named set from
 * ResourceSetServiceMock's list into it and keeps that path in _backupFile. CancelBackup and
 * EndBackup then delete or measure that file, so they rely on a StartBackup having run first.
 * StartRestore reads a set back from a zip or an uploaded file into the same list. Post delays
 * each server-style event by 200 ms on the WPF dispatcher, so the event reaches listeners after
 * the callback.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Windows.Threading;
using System.Xml.Linq;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.Services.Mocks
{
    /// <summary>
    /// Standalone (mock) mode stand-in for the system setting service of the print server: each call
    /// reports OK; the font list holds two fonts, the other data is empty. The resource-set backup and
    /// restore write and read a zip of the job mock's set, with the server's events.
    /// </summary>
    public class SystemSettingServiceMock : ISystemSettingService
    {
        /// <summary>
        /// The zip of the backup last started: a path on the server, or in the client's temp folder ("/UI/...").
        /// </summary>
        private string _backupFile;

        /// <summary>
        /// Like the other one-line stubs in this class, the callback runs at once on the caller's
        /// thread, before the method returns, and no event is posted; nothing is printed or stored.
        /// </summary>
        public void PrintStartupPage(uint tray, Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        public void SaveErrorInfo(int requestID, string path, bool isLocal, DateTime startDate, DateTime endDate, uint jobHistoryId, Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        public void SaveErrorInfoAuto(Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        public void SaveErrorInfoManual(DateTime startDate, DateTime endDate, uint jobHistoryId, Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        public void CancelSaveErrorInfo(Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        public void GetComLogsSetting(Action<ServiceResult, PropDict> callback)
        {
            callback(ServiceResult.OK, new PropDict());
        }

        public void SetComLogsSetting(PropDict setting, Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        public void GetSendLogs(Action<ServiceResult, PropArray> callback)
        {
            callback(ServiceResult.OK, new PropArray());
        }

        public void GetReceiveLogs(Action<ServiceResult, PropArray> callback)
        {
            callback(ServiceResult.OK, new PropArray());
        }

        public void GetTransferLogs(Action<ServiceResult, PropArray> callback)
        {
            callback(ServiceResult.OK, new PropArray());
        }

        public void SaveComLogs(int requestID, uint type, string folderPath, string fileName, Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        public void PrintComLogs(uint type, uint tray, Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        /// <summary>
        /// Unlike StartBackup below, this backup stub touches no file and leaves _backupFile as it
        /// was.
        /// </summary>
        public void SaveBackupFile(PropDict backupItemps, string path, Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        public void GetBackupItems(string path, Action<ServiceResult, PropDict> callback)
        {
            callback(ServiceResult.OK, new PropDict());
        }

        public void RestoreBackupFile(PropDict restoreItemps, string path, Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        public void CheckDBCSLeadByteEx(uint nCodePage, string name, Action<ServiceResult, bool, bool> callback)
        {
            // Both flags come back false for any code page and name.
            callback(ServiceResult.OK, false, false);
        }

        public void GetFontDiskList(Action<ServiceResult, PropArray> callback)
        {
            callback(ServiceResult.OK, new PropArray());
        }

        public void GetNoFontDiskDriveList(Action<ServiceResult, PropArray> callback)
        {
            callback(ServiceResult.OK, new PropArray());
        }

        public void AddFontDisk(string drive, Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        public void ChangeFontDisk(int diskNumber, string drive, Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        public void DeleteFontDisk(int diskNumber, Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        public void GetFontDownloadMode(Action<ServiceResult, int> callback)
        {
            // default(int) is 0, the mode reported for every call.
            callback(ServiceResult.OK, default(int));
        }

        public void StartFontDownloadMode(Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        public void StopFontDownloadMode(Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        public void UpdateFontList(Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        public void GetHostID(Action<ServiceResult, PropDict> callback)
        {
            callback(ServiceResult.OK, new PropDict());
        }

        public void GetPackageList(Action<ServiceResult, PropArray> callback)
        {
            callback(ServiceResult.OK, new PropArray());
        }

        public void GetOptionList(Action<ServiceResult, PropArray> callback)
        {
            callback(ServiceResult.OK, new PropArray());
        }

        public void GetLicenseFileList(Action<ServiceResult, PropArray> callback)
        {
            callback(ServiceResult.OK, new PropArray());
        }

        public void InstallFromFile(string path, bool isLocal, string filename, Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        public void InstallFromDirectInput(string package, string key, bool isDefinite, int year, int month, int day, Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        public void Uninstall(string package, Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        public void GetDestinationList(Action<ServiceResult, PropArray> callback)
        {
            callback(ServiceResult.OK, new PropArray());
        }

        public void AddFtpServer(PropDict setting, Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        public void AddWinShareFolder(PropDict setting, Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        public void EditFtpServer(PropDict setting, Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        public void EditWinShareFolder(PropDict setting, Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        public void DeleteFtpServer(String destName, Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        public void DeleteWinShareFolder(String destName, Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        public void GetVippRemoteHostList(Action<ServiceResult, PropArray> callback)
        {
            callback(ServiceResult.OK, new PropArray());
        }

        public void AddVippRemoteHost(string drive, string host, Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        public void DeleteVippRemoteHost(string drive, string host, Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        public void GetDir(string path, Action<ServiceResult, PropArray> callback)
        {
            // Any path, existing or not, lists as empty.
            callback(ServiceResult.OK, new PropArray());
        }

        /// <summary>
        /// Two standard fonts and no optional font, whatever the language.
        /// </summary>
        public void GetFontList(string language, Action<ServiceResult, PropArray, PropArray> callback)
        {
            // The arrays are built fresh on each call, so a caller that changes them does not
            // affect later answers.
            PropArray std = new PropArray();
            foreach (string name in new string[] { "Courier", "Helvetica" })
            {
                PropDict font = new PropDict();
                // Each font dict holds the same text under both keys, e.g. {FontName: "Courier",
                // DisplayName: "Courier"}.
                font.Add("FontName", name);
                font.Add("DisplayName", name);
                std.Add(font);
            }
            // The third argument, the optional-font list, is an empty array rather than null.
            callback(ServiceResult.OK, std, new PropArray());
        }

        public void PrintFontList(bool printStdFont, bool printAddFont, bool printSample, uint tray, Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        public void GetSelectedCategory(Action<ServiceResult, PropDict> callback)
        {
            callback(ServiceResult.OK, new PropDict());
        }

        public void SetSelectedCategory(string category, Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        public void GetFeatureSelection(string category, Action<ServiceResult, PropDict> callback)
        {
            callback(ServiceResult.OK, new PropDict());
        }

        public void SetFeatureSelection(string category, PropDict dict, Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        public void GetFeatureCategory(Action<ServiceResult, PropArray> callback)
        {
            callback(ServiceResult.OK, new PropArray());
        }

        public void CopyFeatureCategory(string key, string category, string comment, Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        public void EditFeatureCategory(string key, string comment, Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        public void DeleteFeatureCategory(string key, Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        public void StartBackup(PropDict dict, Action<ServiceResult> callback)
        {
            // The set is written as a zip of one entry: the job mock's set as PropDict XML, named with "Stock" as its
            // third part, a part name the import keeps (stock library). A server target (IsLocal) is written where the
            // user chose, and refused when a file is there unless forced; else into the client's temp folder
            // (LocalPath), which the client downloads after the end. The progress (100%) follows; for a name the
            // list does not hold, the not-exist error (-15).
            string path = dict.Get<string>("Path");
            bool onServer = dict.Get<bool>("IsLocal");
            // The existence check applies only to a server target; a temp-folder target is
            // overwritten without asking, since File.Create truncates an existing file.
            if (onServer && File.Exists(path) && !dict.Get<bool>("IsForce"))
            {
                // On refusal nothing is written, _backupFile keeps its earlier value and no
                // progress event follows.
                callback(ServiceResult.Fail_AlreadyExist);
                return;
            }
            PropArray sets = ResourceSetServiceMock.Sets();
            // IndexOfSet gives a negative index for a name not in the list, which is what the
            // checks below test with index >= 0.
            int index = ResourceSetServiceMock.IndexOfSet(sets, dict.Get<string>("RscSetName"));
            // For a client target only the file name survives: ClientID 7 and Path "C:\Out\a.zip"
            // give "/UI/7/Backup/a.zip". _backupFile is set even when the set is not found.
            _backupFile = onServer ? path : "/UI/" + dict.Get<int>("ClientID") + "/Backup/" + Path.GetFileName(path);
            if (index >= 0)
            {
                // When LocalPath gives null, _backupFile itself is used as the file path.
                string file = FileServiceMock.LocalPath(_backupFile) ?? _backupFile;
                // The client's Backup folder is created first so that File.Create does not fail
                // for a fresh client; an existing folder is left as it is.
                Directory.CreateDirectory(Path.GetDirectoryName(file));
                // The inner writer is disposed before the archive, so the entry's text is flushed
                // before the archive finishes the file.
                using (ZipArchive zip = new ZipArchive(File.Create(file), ZipArchiveMode.Create))
                using (StreamWriter writer = new StreamWriter(zip.CreateEntry("RscSet_Printer_Stock").Open()))
                {
                    // item holds plain objects, so the entry is cast back to PropDict; the entry's
                    // content is the XML text of the whole set.
                    writer.Write(((PropDict)sets.item[index]).Serialize().ToString());
                }
            }
            // Code that reacts to the callback runs before any BackupProgress listener does.
            callback(ServiceResult.OK);
            PropDict progress = new PropDict();
            // Example: a known name gives Result 0 and ErrorCode 0. An unknown one gives Result 1
            // and ErrorCode -15, with no zip written, although the call itself answered OK.
            progress.Add("Result", index >= 0 ? 0 : 1);
            progress.Add("ErrorCode", index >= 0 ? 0 : -15);
            progress.Add("Progress", 100);
            // For a client target, Path gives the /UI/... form rather than the local file, the
            // same form EndBackup reports.
            progress.Add("Path", _backupFile);
            Post("BackupProgress", progress);
        }

        public void ContinueBackup(Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        public void CancelBackup(Action<ServiceResult> callback)
        {
            // A cancelled backup leaves no zip; the cancel and then (EndBackup) the end follow.
            File.Delete(FileServiceMock.LocalPath(_backupFile) ?? _backupFile);
            // File.Delete raises no error when the zip was never written, as after an unknown set
            // name, so OK is reported either way.
            callback(ServiceResult.OK);
            Post("BackupCancel", new PropDict());
        }

        public void EndBackup(bool doCompress, Action<ServiceResult> callback)
        {
            // The end names the backup's zip and its size.
            callback(ServiceResult.OK);
            // The path is resolved the same way as in StartBackup, so the size is taken from the
            // file StartBackup wrote.
            string file = FileServiceMock.LocalPath(_backupFile) ?? _backupFile;
            PropDict end = new PropDict();
            end.Add("Result", 0);
            end.Add("Path", _backupFile);
            // Size is 0 when no zip exists, as after CancelBackup or a set name that was not
            // found; otherwise it is the byte length, e.g. 2048 for a 2 KB zip.
            end.Add("Size", File.Exists(file) ? new FileInfo(file).Length : 0L);
            Post("BackupEnd", end);
        }

        public void GetRestoreFiles(string path, Action<ServiceResult, PropArray> callback)
        {
            // The entries of the zip on the server; a file that is no zip gives an error.
            PropArray names = new PropArray();
            // Only a file that is not a valid zip becomes an Error answer; a missing file or
            // another I/O failure is not caught and reaches the caller as an exception.
            try
            {
                using (ZipArchive zip = new ZipArchive(File.OpenRead(path)))
                {
                    foreach (ZipArchiveEntry entry in zip.Entries)
                    {
                        // FullName keeps any folder part of the entry; a zip from StartBackup
                        // lists the single name RscSet_Printer_Stock.
                        names.Add(entry.FullName);
                    }
                }
            }
            catch (InvalidDataException)
            {
                // The caller still gets a PropArray, never null, together with Error.
                callback(ServiceResult.Error, names);
                return;
            }
            callback(ServiceResult.OK, names);
        }

        public void StartRestore(PropDict props, Action<ServiceResult> callback)
        {
            // The restore file is a set as the backup wrote it, read from the zip on the server (ZipFilePath) or
            // from the client's upload; it goes to the job mock's list under the name and comment given, in place
            // of the set of that name (the import overwrites). The progress (this file done) follows.
            string file = props.Get<string>("RestoreFile");
            string zipPath = props.Get<string>("ZipFilePath");
            string text;
            // An empty ZipFilePath selects the uploaded-file branch below.
            if (zipPath != "")
            {
                // GetEntry finds the entry by its full name, so RestoreFile must be one of the
                // names that GetRestoreFiles listed.
                using (ZipArchive zip = new ZipArchive(File.OpenRead(zipPath)))
                using (StreamReader reader = new StreamReader(zip.GetEntry(file).Open()))
                {
                    text = reader.ReadToEnd();
                }
            }
            else
            {
                // Example: ClientId 3 and RestoreFile "a" read the text of "/UI/3/Restore/a",
                // resolved by LocalPath.
                text = File.ReadAllText(FileServiceMock.LocalPath("/UI/" + props.Get<int>("ClientId") + "/Restore/" + file));
            }
            // The text must be XML as PropDict.Serialize wrote it in StartBackup; anything else
            // throws out of this method before the callback.
            PropDict set = PropDict.Deserialize(XElement.Parse(text));
            string name = props.Get<string>("RscSetName");
            // Both name keys are overwritten, so the restored set takes the given name whatever
            // name it was backed up under.
            set.Set("JobRecSetName", name);
            set.Set("ResourceSetName", name);
            set.Set("JobRecSetMemo", props.Get<string>("RscSetComment"));
            PropArray sets = ResourceSetServiceMock.Sets();
            int index = ResourceSetServiceMock.IndexOfSet(sets, name);
            if (index >= 0)
            {
                // Replacing at the found index keeps the list's order; a new name is appended at
                // the end.
                sets.Set(index, set);
            }
            else
            {
                sets.Add(set);
            }
            // Every answer here is OK; failures throw instead of reaching the callback.
            callback(ServiceResult.OK);
            PropDict progress = new PropDict();
            progress.Add("Result", (int)ServiceResult.OK);
            progress.Add("ErrorCode", 0);
            Post("RestoreProgress", progress);
        }

        public void ContinueRestore(string fileName, Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        public void CancelRestore(Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
            // The set that StartRestore placed in the list is not taken back out.
            Post("RestoreCancel", new PropDict());
        }

        public void EndRestore(Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
            // Nothing is undone or cleaned up here; only the end event is posted.
            Post("RestoreEnd", new PropDict());
        }

        public void GetMessageSettingList(Action<ServiceResult, PropArray> callback)
        {
            callback(ServiceResult.OK, new PropArray());
        }

        public void SetMessageSettingList(uint select, bool bValue, Action<ServiceResult, int> callback)
        {
            // These answer 0 for any input.
            callback(ServiceResult.OK, default(int));
        }

        public void GetIotTrcMode(Action<ServiceResult, uint> callback)
        {
            callback(ServiceResult.OK, default(uint));
        }

        public void SetIotTrcMode(uint nValue, Action<ServiceResult, int> callback)
        {
            callback(ServiceResult.OK, default(int));
        }

        /// <summary>
        /// Sends the server's event a moment later, as the server does after its answer.
        /// </summary>
        internal static void Post(string type, PropDict args)
        {
            // A DispatcherTimer ticks on the dispatcher of the thread that creates it, so Post
            // must be called from a thread whose dispatcher is running, such as the UI thread.
            var timer = new DispatcherTimer();
            timer.Interval = new TimeSpan(0, 0, 0, 0, 200);
            timer.Tick += (sender, e) =>
            {
                // Stopping inside the first tick makes the event go out once; the lambda captures
                // timer for this.
                timer.Stop();
                // Listeners get the same args object the caller built, typed by the given type
                // string, e.g. "BackupEnd".
                ServiceLocator.Event.DispatchEvent(new ServerEvent { type = type, args = args });
            };
            timer.Start();
        }
    }
}
