/*
 * View model for the preflight resource set screen. It opens a PDFPreflightRecSetProps dialog in
 * the mode that matches the command. It also passes the resource set and resource list properties
 * straight through to the PDFPreflightModel. The model is handed to the base constructor, which
 * starts its list load before this constructor stores it.
 */
namespace TalviTec.PPSP.ResourceManager.Job.ViewModels
{
    using System.Collections.ObjectModel;

    using TalviTec.PPSP.Foundation;
    using TalviTec.PPSP.Framework.Models;
    using TalviTec.PPSP.Framework.ViewModels;
    using TalviTec.PPSP.ResourceManager.Job.Models;
    using TalviTec.PPSP.ResourceManager.Job.ViewModels;
    using TalviTec.PPSP.ResourceManager.Job.Views;

    public class PDFPreflightDlgRecSetVM : RecSetCommonVM
    {
        private PDFPreflightRecSetProps propDlg;
        private PDFPreflightModel _pdfModel;

        /// <summary>
        /// The base constructor runs first, so _pdfModel is still unset while the base starts
        /// loading the list.
        /// </summary>
        public PDFPreflightDlgRecSetVM(PDFPreflightModel model)
            : base(model)
        {
            _pdfModel = model;
        }

        #region commands
        /// <summary>
        /// Each command uses propDlg if it is set and otherwise builds a new dialog. New passes
        /// null for the item, so the dialog starts without an existing resource set.
        /// </summary>
        public override void NewCommandExecute(object parameter)
        {
            PDFPreflightRecSetProps _dlg = this.propDlg ?? new PDFPreflightRecSetProps(null, _pdfModel);
            _dlg.ShowNew();
        }

        public override void EditCommandExecute(object parameter)
        {
            // The current selection is passed as it stands. Because IsItemSelectedInList is not
            // overridden, this runs even when JobRecSetSelect is null.
            PDFPreflightRecSetProps _dlg = this.propDlg ?? new PDFPreflightRecSetProps(_pdfModel.JobRecSetSelect, _pdfModel);
            _dlg.ShowEdit();
        }

        /// <summary>
        /// Delete, Copy, Save and Load follow the Edit pattern and differ only in which Show method
        /// opens the dialog.
        /// </summary>
        public override void DeleteCommandExecute(object parameter)
        {
            PDFPreflightRecSetProps _dlg = this.propDlg ?? new PDFPreflightRecSetProps(_pdfModel.JobRecSetSelect, _pdfModel);
            _dlg.ShowDelete();
        }

        public override void CopyCommandExecute(object parameter)
        {
            PDFPreflightRecSetProps _dlg = this.propDlg ?? new PDFPreflightRecSetProps(_pdfModel.JobRecSetSelect, _pdfModel);
            _dlg.ShowCopy();
        }

        public override void SaveCommandExecute(object parameter)
        {
            PDFPreflightRecSetProps _dlg = this.propDlg ?? new PDFPreflightRecSetProps(_pdfModel.JobRecSetSelect, _pdfModel);
            _dlg.ShowSave();
        }

        public override void LoadCommandExecute(object parameter)
        {
            PDFPreflightRecSetProps _dlg = this.propDlg ?? new PDFPreflightRecSetProps(_pdfModel.JobRecSetSelect, _pdfModel);
            _dlg.ShowLoad();
        }

        #endregion

        // Recset Common properties reference
        public string JobRecSetName
        {
            get { return _pdfModel.JobRecSetName; }
            set { _pdfModel.JobRecSetName = value; }
        }

        public string JobRecSetMemo
        {
            get { return _pdfModel.JobRecSetMemo; }
            set { _pdfModel.JobRecSetMemo = value; }
        }

        /// <summary>
        /// The same collection instance as the model's, so changes to the model's list appear in
        /// the bound grid.
        /// </summary>
        public ObservableCollection<JobResourceSetItemModel> jobRecSet
        {
            get { return _pdfModel.jobRecSet; }
        }

        public JobResourceSetItemModel JobRecSetSelect
        {
            get { return _pdfModel.JobRecSetSelect; }
            set { _pdfModel.JobRecSetSelect = value; }
        }

        public int JobRecSetIndex
        {
            get { return _pdfModel.JobRecSetIndex; }
            set { _pdfModel.JobRecSetIndex = value; }
        }

        /// <summary>
        /// Read-only, and given as a string by the model.
        /// </summary>
        public string JobRecSetCount
        {
            get { return _pdfModel.JobRecSetCount; }
        }

        // PDFPreflightList properties  reference
        public PDFPreflightListModel jobRecList
        {
            get { return _pdfModel.jobRecList; }
            set { _pdfModel.jobRecList = value; }
        }

        public string JobRecListName
        {
            get { return _pdfModel.JobRecListName; }
            set { _pdfModel.JobRecListName = value; }
        }

        public string JobRecListComment
        {
            get { return _pdfModel.JobRecListComment; }
            set { _pdfModel.JobRecListComment = value; }
        }

        public PDFPreflightItemModel  JobRscListSelect
        {
            get { return _pdfModel.JobRscListSelect; }
            set { _pdfModel.JobRscListSelect = value; }
        }

        public int JobRecListIndex
        {
            get { return _pdfModel.JobRecListIndex; }
            set { _pdfModel.JobRecListIndex = value; }
        }

        /// <summary>
        /// Button enable flags for the resource list are kept on the model, so both dialog and
        /// screen read the same state.
        /// </summary>
        public bool IsBtnRscEdit
        {
            get { return _pdfModel.IsBtnRscEdit; }
            set { _pdfModel.IsBtnRscEdit = value; }
        }
        public bool IsBtnRscDelete
        {
            get { return _pdfModel.IsBtnRscDelete; }
            set { _pdfModel.IsBtnRscDelete = value; }
        }
        public bool IsBtnRscCopy
        {
            get { return _pdfModel.IsBtnRscCopy; }
            set { _pdfModel.IsBtnRscCopy = value; }
        }
        public bool IsBtnRscSave
        {
            get { return _pdfModel.IsBtnRscSave; }
            set { _pdfModel.IsBtnRscSave = value; }
        }

        public string JobRecListCount
        {
            get { return _pdfModel.JobRecListCount; }
        }
    }
}
