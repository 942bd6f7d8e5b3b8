/*
 * Defines the system-settings contract: printing startup pages and font lists, saving error info
 * and communication logs, backup and restore, font disks and download mode, license packages,
 * transfer destinations, feature categories, message settings and the IotTrc mode. Every member is
 * void and reports through a callback whose first argument is a ServiceResult, ahead of any data.
 * Backup and restore are split into separate start, continue, cancel and end calls, each with its
 * own callback, and nothing in the contract enforces their order.
 */
using System;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services.Attrs;
using TalviTec.PPSP.Services.Impls;
using TalviTec.PPSP.Services.Mocks;

namespace TalviTec.PPSP.Services
{
[ServiceImpl(typeof(SystemSettingServiceImpl))]
[ServiceMock(typeof(SystemSettingServiceMock))]
public interface ISystemSettingService
{
	/// <summary>
	/// The tray is a uint chosen by the caller, and PrintComLogs and PrintFontList take the same
	/// tray argument.
	/// </summary>
	void PrintStartupPage(uint tray, Action<ServiceResult> callback);
	
	/// <summary>
	/// Here the caller supplies requestID, path and isLocal, while the Auto and Manual variants
	/// below take no arguments.
	/// </summary>
	void SaveErrorInfo(int requestID, string path, bool isLocal, DateTime startDate, DateTime endDate, uint jobHistoryId, Action<ServiceResult> callback);
	void SaveErrorInfoAuto(Action<ServiceResult> callback);
	void SaveErrorInfoManual(DateTime startDate, DateTime endDate, uint jobHistoryId, Action<ServiceResult> callback);
	void CancelSaveErrorInfo(Action<ServiceResult> callback);
	
    void GetComLogsSetting(Action<ServiceResult, PropDict> callback);
	void SetComLogsSetting(PropDict setting, Action<ServiceResult> callback);
    void GetSendLogs(Action<ServiceResult, PropArray> callback);
    void GetReceiveLogs(Action<ServiceResult, PropArray> callback);
    void GetTransferLogs(Action<ServiceResult, PropArray> callback);
    /// <summary>
    /// The uint type here is the same parameter PrintComLogs takes, and the contract leaves its
    /// allowed values to the implementation.
    /// </summary>
    void SaveComLogs(int requestID, uint type, string folderPath, string fileName, Action<ServiceResult> callback);
    void PrintComLogs(uint type, uint tray, Action<ServiceResult> callback);
	
	/// <summary>
	/// GetBackupItems reads items from a path as a PropDict, the same type that SaveBackupFile and
	/// RestoreBackupFile take.
	/// </summary>
	void SaveBackupFile(PropDict backupItemps, string path, Action<ServiceResult> callback);
	void GetBackupItems(string path, Action<ServiceResult, PropDict> callback);
	void RestoreBackupFile(PropDict restoreItemps, string path, Action<ServiceResult> callback);
	
	void GetFontDiskList(Action<ServiceResult, PropArray> callback);
	void GetNoFontDiskDriveList(Action<ServiceResult, PropArray> callback);
	void AddFontDisk(string drive, Action<ServiceResult> callback);
	/// <summary>
	/// Existing font disks are addressed by an int diskNumber, while AddFontDisk takes only a drive
	/// string.
	/// </summary>
	void ChangeFontDisk(int diskNumber, string drive, Action<ServiceResult> callback);
	void DeleteFontDisk(int diskNumber, Action<ServiceResult> callback);
    /// <summary>
    /// The mode arrives as a bare int beside the status, and the Start and Stop calls report status
    /// only.
    /// </summary>
    void GetFontDownloadMode(Action<ServiceResult, int> callback);
    void StartFontDownloadMode(Action<ServiceResult> callback);
    void StopFontDownloadMode(Action<ServiceResult> callback);
    void UpdateFontList(Action<ServiceResult> callback);

	void GetHostID(Action<ServiceResult, PropDict> callback);
    void GetPackageList(Action<ServiceResult, PropArray> callback);
    void GetOptionList(Action<ServiceResult, PropArray> callback);
    void GetLicenseFileList(Action<ServiceResult, PropArray> callback);
    void InstallFromFile(string path, bool isLocal, string filename, Action<ServiceResult> callback);
    /// <summary>
    /// The date comes as three separate ints plus the isDefinite bool, and the contract does no
    /// range checking, so a value such as month 13 reaches the implementation unchanged.
    /// </summary>
    void InstallFromDirectInput(string package, string key, bool isDefinite, int year, int month, int day, Action<ServiceResult> callback);
    void Uninstall(string package, Action<ServiceResult> callback);
    
    void GetDestinationList(Action<ServiceResult, PropArray> callback);
	/// <summary>
	/// FTP and Windows share destinations are added and edited from a PropDict but deleted by
	/// destName alone.
	/// </summary>
	void AddFtpServer(PropDict setting, Action<ServiceResult> callback);
	void AddWinShareFolder(PropDict setting, Action<ServiceResult> callback);
	void EditFtpServer(PropDict setting, Action<ServiceResult> callback);
	void EditWinShareFolder(PropDict setting, Action<ServiceResult> callback);
	void DeleteFtpServer(String destName, Action<ServiceResult> callback);
	void DeleteWinShareFolder(String destName, Action<ServiceResult> callback);
	void GetVippRemoteHostList(Action<ServiceResult, PropArray> callback);
	/// <summary>
	/// A Vipp host is identified by a drive and host pair, so deleting it needs both values.
	/// </summary>
	void AddVippRemoteHost(string drive, string host, Action<ServiceResult> callback);
	void DeleteVippRemoteHost(string drive, string host, Action<ServiceResult> callback);
	void GetDir(string path, Action<ServiceResult, PropArray> callback);
	
	/// <summary>
	/// The callback carries two separate PropArrays after the status.
	/// </summary>
	void GetFontList(string language, Action<ServiceResult, PropArray, PropArray> callback);
	void CheckDBCSLeadByteEx(uint nCodePage, string name, Action<ServiceResult, bool, bool> callback);
	void PrintFontList(bool printStdFont, bool printAddFont, bool printSample, uint tray, Action<ServiceResult> callback);
	
	void GetSelectedCategory(Action<ServiceResult, PropDict> callback);
	void SetSelectedCategory(string category, Action<ServiceResult> callback);
	
	/// <summary>
	/// Feature selections are read and written per category string, while GetSelectedCategory and
	/// SetSelectedCategory read and set the current category.
	/// </summary>
	void GetFeatureSelection(string category, Action<ServiceResult, PropDict> callback);
	void SetFeatureSelection(string category, PropDict dict, Action<ServiceResult> callback);
	
	void GetFeatureCategory(Action<ServiceResult, PropArray> callback);
	void CopyFeatureCategory(string key, string category, string comment, Action<ServiceResult> callback);
	void EditFeatureCategory(string key, string comment, Action<ServiceResult> callback);
	void DeleteFeatureCategory(string key, Action<ServiceResult> callback);

	/// <summary>
	/// Only StartBackup takes clientID, path and isLocal; ContinueBackup, CancelBackup and
	/// EndBackup name no target, and EndBackup adds just the doCompress choice.
	/// </summary>
	void StartBackup(PropDict dict, Action<ServiceResult> callback);
	void ContinueBackup(Action<ServiceResult> callback);
	void CancelBackup(Action<ServiceResult> callback);
	void EndBackup(bool doCompress, Action<ServiceResult> callback);
    void GetRestoreFiles(string path, Action<ServiceResult, PropArray> callback);
	/// <summary>
	/// StartRestore names both a zip path and a file, and ContinueRestore takes a fileName again,
	/// which ContinueBackup does not.
	/// </summary>
	void StartRestore(PropDict props, Action<ServiceResult> callback);
	void ContinueRestore(string fileName, Action<ServiceResult> callback);
	void CancelRestore(Action<ServiceResult> callback);
	void EndRestore(Action<ServiceResult> callback);
	
	void GetMessageSettingList(Action<ServiceResult, PropArray> callback);
	/// <summary>
	/// Here select picks an entry and bValue gives its new value, and the callback adds an int
	/// after the status.
	/// </summary>
	void SetMessageSettingList(uint select, bool bValue, Action<ServiceResult, int> callback);

    /// <summary>
    /// The mode is read back as a uint, while SetIotTrcMode's callback returns an int beside the
    /// status.
    /// </summary>
    void GetIotTrcMode(Action<ServiceResult, uint> callback);
    void SetIotTrcMode(uint nValue, Action<ServiceResult, int> callback);
}
}
