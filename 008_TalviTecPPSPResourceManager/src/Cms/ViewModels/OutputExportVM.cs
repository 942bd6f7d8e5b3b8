using System;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Common;
using TalviTec.PPSP.Framework.Models.FileSelection;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    /**
     * <summary>
     * View model for output profile export dialog.
     * </summary>
     */
    public class OutputExportVM : PropsDialogViewModel<OutputExportModel>
    {
        #region Properties 

        /**
         * <summary>
         * The name of the output profile.
         * </summary>  
         */
        public string OutputProfName
        {
            // Reads and writes go straight to the model, so the view model holds no copy of its
            // own.
            get { return Model.OutputProfName; }
            set { Model.OutputProfName = value; }
        }

        /**
         * <summary>
         * The comments for the output profile.
         * </summary>  
         */
        public string Comment
        {
            get { return Model.Comment; }
            set { Model.Comment = value; }
        }
        
        /**
         * <summary>
         * Gets the text to be displayed in the busy indicator text-block.
         * </summary>  
         * 
         */
        public string BusyStateText 
        {
            // These busy-state values are read-only here; they are set through the model.
            get { return Model.BusyStateText; }
        }

        /**
         * <summary>
         * Gets weather busy indicator should have indeterminate progress bar.
         * </summary>  
         * 
         */
        public bool IsIndeterminateBusyState
        {
            get { return Model.IsIndeterminateBusyState; }
        }

        /**
         * <summary>
         * Gets the busy indicator progress value.
         * </summary>  
         * 
         */
        public int BusyStateProgressValue 
        {
            get { return Model.BusyStateProgressValue; }
        }

        #endregion Properties

        /**
         * <summary>
         * Initializes a new instance of the <c> OutputExportVM </c> class.
         * </summary>
         *  
         * <param name="model"> Model for Output export dialog to access.</param>
         * 
         */
        public OutputExportVM(OutputExportModel model)
            : base(model)
        {    
            // Both server and client folders are selectable; the saved source setting picks the
            // starting one, and any value other than "Client" falls back to the server.
            FolderSelection = new FolderSelectionViewModel(FileSelectionViewModel.SelectableSourceType.Both, false);
            if (FolderSelection.SelectableType == FileSelectionViewModel.SelectableSourceType.Both)
            {
                if ("Client" == AppSettings.Current.OutputProfSource)
                {
                    FolderSelection.SourceType = Framework.Models.FileSelection.FileSelectionSourceType.Client;
                }
                else
                {
                    FolderSelection.SourceType = Framework.Models.FileSelection.FileSelectionSourceType.Server;
                }
            }

            // An empty saved folder means none was stored, so the selector's default client path
            // is used; a null setting is not treated as empty here.
            if (AppSettings.Current.OutputProfClientFolder != "")
            {
                FolderSelection.InitialFolderPathClient = AppSettings.Current.OutputProfClientFolder;
            }
            else
            {
                FolderSelection.InitialFolderPathClient = FolderSelection.DefaultClientPath;
            }

            // The server folder follows the same rule: the saved path if not empty, otherwise the
            // default server path.
            if (AppSettings.Current.OutputProfServerFolder != "")
            {
                FolderSelection.InitialFolderPathServer = AppSettings.Current.OutputProfServerFolder;
            }
            else
            {
                FolderSelection.InitialFolderPathServer = FolderSelection.DefaultServerPath;
            }


        }

        /**
         * <summary>
         * OutputPath selection view model.
         * </summary>
         * 
         */
        public FolderSelectionViewModel FolderSelection { get; set; }

        
        /**
         * <summary>
         * Applies the specified model coresponding to all the properties
         * in viewmodel of output profile export dialog
         * </summary>
         * 
         * <param name="completed"> 
         * The call back to be invoked on completion.
         * </param>
         */
        public override void Apply(Action<bool> completed)
        {
            // Path, source type and folder name are copied from the selector before the model
            // applies, so the export uses the user's current choice.
            Model.SelectedPath = FolderSelection.SelectedFilePath;
            Model.SourceType = FolderSelection.SourceType;
            Model.SelectedFolderName = FolderSelection.SelectedFileName;

            Model.Apply(completed);
        }
    }
}
