/*
 * Exposes the density adjustment export model to a dialog and adds a folder picker whose starting
 * state comes from application settings. Name, comment and busy-state properties pass straight
 * through to the model, so the model holds all the state. Apply copies the picker's chosen path,
 * source type and folder name into the model, then hands completion to the model's own Apply.
 */
using System;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.Framework.Models.FileSelection;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    public class DensityAdjustExportVM : PropsDialogViewModel<DensityAdjustExportModel>
    {
        #region Data Member
        /// <summary>
        /// Reads and writes go directly to the model; the view model keeps no copy.
        /// </summary>
        public string DensityAdjustProfName
        {
            get
            {
                return Model.DensityAdjustProfName;
            }

            set
            {
                Model.DensityAdjustProfName = value;
            }
        }

        public string Comment
        {
            get
            {
                return Model.Comment;
            }

            set
            {
                Model.Comment = value;
            }
        }

        /// <summary>
        /// Read-only pass-throughs of the model's busy state; this class raises no change
        /// notification for them.
        /// </summary>
        public string BusyStateText
        {
            get
            {
                return Model.BusyStateText;
            }
        }

        public bool IsIndeterminateBusyState
        {
            get
            {
                return Model.IsIndeterminateBusyState;
            }
        }

        public int BusyStateProgressValue
        {
            get
            {
                return Model.BusyStateProgressValue;
            }
        }

        #endregion

        #region Constructor
        public DensityAdjustExportVM(DensityAdjustExportModel model)
            : base(model)
        {
            // The picker is created with both client and server allowed as sources.
            FolderSelection = new FolderSelectionViewModel(FileSelectionViewModel.SelectableSourceType.Both, false);

            if (this.FolderSelection.SelectableType == FileSelectionViewModel.SelectableSourceType.Both)
            {
                // Any setting other than exactly "Client", including an empty one, selects the
                // server side.
                if ("Client" == TalviTec.PPSP.Framework.AppSettings.Current.DensityAdjustSource)
                {
                    this.FolderSelection.SourceType = FileSelectionSourceType.Client;
                }
                else
                {
                    this.FolderSelection.SourceType = FileSelectionSourceType.Server;
                }
            }

            // An empty setting falls back to the picker's default client path; the server folder
            // below follows the same rule.
            if (TalviTec.PPSP.Framework.AppSettings.Current.DensityAdjustClientFolder != "")
            {
                this.FolderSelection.InitialFolderPathClient = TalviTec.PPSP.Framework.AppSettings.Current.DensityAdjustClientFolder;
            }
            else
            {
                this.FolderSelection.InitialFolderPathClient = this.FolderSelection.DefaultClientPath;
            }

            if (TalviTec.PPSP.Framework.AppSettings.Current.DensityAdjustServerFolder != "")
            {
                this.FolderSelection.InitialFolderPathServer = TalviTec.PPSP.Framework.AppSettings.Current.DensityAdjustServerFolder;
            }
            else
            {
                this.FolderSelection.InitialFolderPathServer = this.FolderSelection.DefaultServerPath;
            }
        }
        #endregion

        #region Property
        public FolderSelectionViewModel FolderSelection { get; set; }
        #endregion

        #region Function

        public override void Apply(Action<bool> completed)
        {
            // Copied into the model first, so Model.Apply runs with the picker's current
            // selection.
            Model.SelectedPath = FolderSelection.SelectedFilePath;
            Model.SourceType = FolderSelection.SourceType;
            Model.SelectedFolderName = FolderSelection.SelectedFileName;

            base.Model.Apply(completed);
        }
        #endregion
    }
}
