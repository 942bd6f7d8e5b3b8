namespace TalviTec.PPSP.PrintService {
public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>, TalviTec.PPSP.PrintService.PrintServicePortType {

    /// <remarks/>
    public event System.EventHandler<setUnitSearchHostCompletedEventArgs> setUnitSearchHostCompleted;

    /// <remarks/>
    public event System.EventHandler<removeUnitSearchHostCompletedEventArgs> removeUnitSearchHostCompleted;

    /// <remarks/>
    public event System.EventHandler<getUnitSearchHostListCompletedEventArgs> getUnitSearchHostListCompleted;

    /// <remarks/>
    public event System.EventHandler<addPatliteCompletedEventArgs> addPatliteCompleted;

    /// <remarks/>
    public event System.EventHandler<editPatliteCompletedEventArgs> editPatliteCompleted;

    /// <remarks/>
    public event System.EventHandler<removePatliteCompletedEventArgs> removePatliteCompleted;

    /// <remarks/>
    public event System.EventHandler<getPatliteListCompletedEventArgs> getPatliteListCompleted;
    
    /// <remarks/>
    public event System.EventHandler<startBackupCompletedEventArgs> startBackupCompleted;
    
    /// <remarks/>
    public event System.EventHandler<cancelBackupCompletedEventArgs> cancelBackupCompleted;
    
    /// <remarks/>
    public event System.EventHandler<endBackupCompletedEventArgs> endBackupCompleted;
    
    /// <remarks/>
    public event System.EventHandler<continueBackupCompletedEventArgs> continueBackupCompleted;

    /// <remarks/>
    public event System.EventHandler<getRestoreFilesCompletedEventArgs> getRestoreFilesCompleted;
    
    /// <remarks/>
    public event System.EventHandler<startRestoreCompletedEventArgs> startRestoreCompleted;
    
    /// <remarks/>
    public event System.EventHandler<cancelRestoreCompletedEventArgs> cancelRestoreCompleted;
    
    /// <remarks/>
    public event System.EventHandler<endRestoreCompletedEventArgs> endRestoreCompleted;
    
    /// <remarks/>
    public event System.EventHandler<continueRestoreCompletedEventArgs> continueRestoreCompleted;

    /// <remarks/>
    public event System.EventHandler<echoDictCompletedEventArgs> echoDictCompleted;

    /// <remarks/>
    public event System.EventHandler<echoArrayCompletedEventArgs> echoArrayCompleted;
    
    /// <remarks/>
    public event System.EventHandler<writeClientLogCompletedEventArgs> writeClientLogCompleted;
    
    /// <remarks/>
    public event System.EventHandler<addConsoleLogCompletedEventArgs> addConsoleLogCompleted;
    
    /// <remarks/>
    public event System.EventHandler<saveConsoleLogCompletedEventArgs> saveConsoleLogCompleted;
    
    /// <remarks/>
    public event System.EventHandler<getWorkingFolderSettingsInfoCompletedEventArgs> getWorkingFolderSettingsInfoCompleted;

    /// <remarks/>
    public event System.EventHandler<setWorkingFolderSettingsInfoCompletedEventArgs> setWorkingFolderSettingsInfoCompleted;
    
    /// <remarks/>
    public event System.EventHandler<getAuthenticationInfoCompletedEventArgs> getAuthenticationInfoCompleted;
}
}
