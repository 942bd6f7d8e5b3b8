using System;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.Services.Mocks
{
    /// <summary>
    /// Standalone (mock) mode stand-in for the system setting service of the print server: each call
    /// reports OK; the font list holds two fonts, the other data is empty.
    /// </summary>
    public class SystemSettingServiceMock : ISystemSettingService
    {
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
            callback(ServiceResult.OK, new PropArray());
        }

        /// <summary>
        /// Two standard fonts and no optional font, whatever the language.
        /// </summary>
        public void GetFontList(string language, Action<ServiceResult, PropArray, PropArray> callback)
        {
            PropArray std = new PropArray();
            foreach (string name in new string[] { "Courier", "Helvetica" })
            {
                PropDict font = new PropDict();
                font.Add("FontName", name);
                font.Add("DisplayName", name);
                std.Add(font);
            }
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
            callback(ServiceResult.OK);
        }

        public void ContinueBackup(Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        public void CancelBackup(Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        public void EndBackup(bool doCompress, Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        public void GetRestoreFiles(string path, Action<ServiceResult, PropArray> callback)
        {
            callback(ServiceResult.OK, new PropArray());
        }

        public void StartRestore(PropDict props, Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        public void ContinueRestore(string fileName, Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        public void CancelRestore(Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        public void EndRestore(Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        public void GetMessageSettingList(Action<ServiceResult, PropArray> callback)
        {
            callback(ServiceResult.OK, new PropArray());
        }

        public void SetMessageSettingList(uint select, bool bValue, Action<ServiceResult, int> callback)
        {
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
    }
}
