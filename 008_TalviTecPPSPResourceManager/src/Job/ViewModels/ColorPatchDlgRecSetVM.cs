/*
 * View model for the color patch resource set dialog that keeps no state of its own. Every
 * property reads and writes straight through to the ColorPatchModel given to the constructor, so
 * the list model, the selections and the button flags are shared with any other holder of that
 * model. Each toolbar command builds a ColorPatchRecSetProps dialog over that model and opens it
 * in the matching mode.
 */
using System.Collections.ObjectModel;
using System.Windows;

using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.Job.Models;

using TalviTec.PPSP.Services;
using TalviTec.PPSP.Foundation.Resources.Messages;
using PpspProperty = TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.ResourceManager.Job.ViewModels
{
    public class ColorPatchDlgRecSetVM : RecSetCommonVM
    {
        ColorPatchRecSetProps propDlg = null;
        ColorPatchModel _colorpatchModel;

        /// <summary>
        /// The same model is passed to the base class and kept here, so the base and the typed
        /// accessors below work on one instance.
        /// </summary>
        public ColorPatchDlgRecSetVM(ColorPatchModel model)
            : base(model)
        {
            _colorpatchModel = model;
        }

        /// <summary>
        /// A new set starts from no item, so null is passed where the other commands pass the
        /// current selection.
        /// </summary>
        public override void NewCommandExecute(object parameter)
        {
            ColorPatchRecSetProps dialog = propDlg ?? new ColorPatchRecSetProps(null, _colorpatchModel);
            dialog.ShowNew();
        }

        /// <summary>
        /// Edit, delete, copy, save and load all act on the set currently selected in the model; if
        /// nothing is selected, that empty selection is what the dialog receives.
        /// </summary>
        public override void EditCommandExecute(object parameter)
        {
            ColorPatchRecSetProps dialog = propDlg ?? new ColorPatchRecSetProps(_colorpatchModel.JobRecSetSelect, _colorpatchModel);
            dialog.ShowEdit();
        }

        public override void DeleteCommandExecute(object parameter)
        {
            ColorPatchRecSetProps dialog = propDlg ?? new ColorPatchRecSetProps(_colorpatchModel.JobRecSetSelect, _colorpatchModel);
            dialog.ShowDelete();
        }

        public override void CopyCommandExecute(object parameter)
        {
            ColorPatchRecSetProps dialog = propDlg ?? new ColorPatchRecSetProps(_colorpatchModel.JobRecSetSelect, _colorpatchModel);
            dialog.ShowCopy();
        }

        public override void SaveCommandExecute(object parameter)
        {
            ColorPatchRecSetProps dialog = propDlg ?? new ColorPatchRecSetProps(_colorpatchModel.JobRecSetSelect, _colorpatchModel);
            dialog.ShowSave();
        }

        public override void LoadCommandExecute(object parameter)
        {
            ColorPatchRecSetProps dialog = propDlg ?? new ColorPatchRecSetProps(_colorpatchModel.JobRecSetSelect, _colorpatchModel);
            dialog.ShowLoad();
        }

        /// <summary>
        /// These setters only assign to the model; this class raises no change notification for
        /// them.
        /// </summary>
        public string JobRecSetName
        {
            get { return _colorpatchModel.JobRecSetName; }
            set { _colorpatchModel.JobRecSetName = value; }
        }

        public string JobRecSetMemo
        {
            get { return _colorpatchModel.JobRecSetMemo; }
            set { _colorpatchModel.JobRecSetMemo = value; }
        }

        public ObservableCollection<JobResourceSetItemModel> jobRecSet
        {
            get { return _colorpatchModel.jobRecSet; }
        }

        public JobResourceSetItemModel JobRecSetSelect
        {
            get { return _colorpatchModel.JobRecSetSelect; }
            set { _colorpatchModel.JobRecSetSelect = value; }
        }

        public int JobRecSetIndex
        {
            get { return _colorpatchModel.JobRecSetIndex; }
            set { _colorpatchModel.JobRecSetIndex = value; }
        }

        /// <summary>
        /// The counts are exposed as strings and are read-only here, taken as the model formats
        /// them.
        /// </summary>
        public string JobRecSetCount
        {
            get { return _colorpatchModel.JobRecSetCount; }
        }

        /// <summary>
        /// Replacing this swaps the color patch list model held by the shared model, for every
        /// holder of it.
        /// </summary>
        public ColorPatchListModel jobRecList
        {
            get { return _colorpatchModel.jobRecList; }
            set { _colorpatchModel.jobRecList = value; }
        }

        public string JobRecListName
        {
            get { return _colorpatchModel.JobRecListName; }
            set { _colorpatchModel.JobRecListName = value; }
        }

        public string JobRecListComment
        {
            get { return _colorpatchModel.JobRecListComment; }
            set { _colorpatchModel.JobRecListComment = value; }
        }

        /// <summary>
        /// The selected color patch item is kept in the model's JobRscListSelect, separate from the
        /// set selection in JobRecSetSelect.
        /// </summary>
        public ColorPatchItemModel JobRscListSelect
        {
            get { return _colorpatchModel.JobRscListSelect; }
            set { _colorpatchModel.JobRscListSelect = value; }
        }

        public int JobRecListIndex
        {
            get { return _colorpatchModel.JobRecListIndex; }
            set { _colorpatchModel.JobRecListIndex = value; }
        }

        /// <summary>
        /// The enable flags for the edit, delete, copy and save buttons are kept in the model;
        /// there is no flag here for new or load.
        /// </summary>
        public bool IsBtnRscEdit
        {
            get { return _colorpatchModel.IsBtnRscEdit; }
            set { _colorpatchModel.IsBtnRscEdit = value; }
        }

        public bool IsBtnRscDelete
        {
            get { return _colorpatchModel.IsBtnRscDelete; }
            set { _colorpatchModel.IsBtnRscDelete = value; }
        }

        public bool IsBtnRscCopy
        {
            get { return _colorpatchModel.IsBtnRscCopy; }
            set { _colorpatchModel.IsBtnRscCopy = value; }
        }

        public bool IsBtnRscSave
        {
            get { return _colorpatchModel.IsBtnRscSave; }
            set { _colorpatchModel.IsBtnRscSave = value; }
        }

        public string JobRecListCount
        {
            get { return _colorpatchModel.JobRecListCount; }
        }


    }
 }
