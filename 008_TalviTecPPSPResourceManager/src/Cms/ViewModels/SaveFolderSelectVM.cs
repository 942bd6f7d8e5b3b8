/*
 * Backs the save-folder dialog: it builds a folder picker and seeds its starting client and server
 * folders from settings, chosen by where the dialog was opened from. On Apply it copies the picked
 * folder into the model and hands the callback to the model's own Apply.
 */
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.Services;
namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// SaveFolderSelectVM
    /// </summary>
    public class SaveFolderSelectVM : PropsDialogViewModel<SaveFolderSelectModel>
    {
        /// <summary>
        /// FolderSelection
        /// </summary>
        public FolderSelectionViewModel FolderSelection { get; set; }

        /// <summary>
        /// Where From Flag
        /// </summary>
        public WHERE_FROM_ENUM WhereFrom
        {
            // Stored in the model, so the constructor can read it right after base(model); the
            // model must already hold the value before this view model is built.
            get { return Model.WhereFrom; }
            set { Model.WhereFrom = value; }
        }

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="model">model</param>
        public SaveFolderSelectVM(SaveFolderSelectModel model)
            : base(model)
        {
            // A loopback service picks from the client's folders, otherwise from the server's.
            this.FolderSelection = new FolderSelectionViewModel(
                ServiceBase.IsLoopback ? FileSelectionViewModel.SelectableSourceType.Client : FileSelectionViewModel.SelectableSourceType.Server, 
                false);

            // Only CMSTAB_OUTPUT and DEVICELINKPROFILE seed starting folders; any other value
            // leaves the picker's own initial paths.
            if (this.WhereFrom == WHERE_FROM_ENUM.CMSTAB_OUTPUT)
            {
                // set initial path
                if (!string.IsNullOrEmpty(AppSettings.Current.OutputProFileClientFolder))
                {
                    this.FolderSelection.InitialFolderPathClient = AppSettings.Current.OutputProFileClientFolder;
                }
                else
                {
                    // A null or empty setting falls back to the picker's default, and client and
                    // server are checked on their own, so one can come from settings while the
                    // other uses the default.
                    this.FolderSelection.InitialFolderPathClient = this.FolderSelection.DefaultClientPath;
                }
                if (!string.IsNullOrEmpty(AppSettings.Current.OutputProFileServerFolder))
                {
                    this.FolderSelection.InitialFolderPathServer = AppSettings.Current.OutputProFileServerFolder;
                }
                else
                {
                    this.FolderSelection.InitialFolderPathServer = this.FolderSelection.DefaultServerPath;
                }
            }
            else if (this.WhereFrom == WHERE_FROM_ENUM.DEVICELINKPROFILE)
            {
                // set initial path
                if (!string.IsNullOrEmpty(AppSettings.Current.HighDefinitionProFileClientFolder))
                {
                    // Device link profiles use the high definition folder settings, with the same
                    // fallback to defaults.
                    this.FolderSelection.InitialFolderPathClient = AppSettings.Current.HighDefinitionProFileClientFolder;
                }
                else
                {
                    this.FolderSelection.InitialFolderPathClient = this.FolderSelection.DefaultClientPath;
                }
                if (!string.IsNullOrEmpty(AppSettings.Current.HighDefinitionProFileServerFolder))
                {
                    this.FolderSelection.InitialFolderPathServer = AppSettings.Current.HighDefinitionProFileServerFolder;
                }
                else
                {
                    this.FolderSelection.InitialFolderPathServer = this.FolderSelection.DefaultServerPath;
                }
            }
        }

        /// <summary>
        /// Apply
        /// </summary>
        /// <param name="completed">callback method</param>
        public override void Apply(System.Action<bool> completed)
        {
            // The picker's file path and file name become the model's path and folder name; all
            // three are set before Model.Apply runs.
            this.Model.SelectedPath = this.FolderSelection.SelectedFilePath;
            this.Model.SourceType = this.FolderSelection.SourceType;
            this.Model.SelectedFolderName = this.FolderSelection.SelectedFileName;

            // continue model process
            this.Model.Apply(completed);
        }
    }
}
