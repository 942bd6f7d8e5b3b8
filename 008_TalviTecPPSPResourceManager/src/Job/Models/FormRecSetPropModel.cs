/*
 * Property model for a form resource set. It passes the set item and the FormModel to the shared
 * base, gives the form model record type 9, and completes Load at once with success.
 */
using System;
using System.Windows;
using TalviTec.PPSP.Framework.Models.FileSelection;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    /// <summary>
    /// フォーム用 Model
    /// </summary>
    public class FormRecSetPropModel : JobResourceSetCommonPropModel
    {
        JobResourceSetItemModel _formItem = null;
        FormModel _formModel = null;

        public FormRecSetPropModel(JobResourceSetItemModel item, FormModel model)
            : base(item, model)
        {
            _formItem = item;
            _formModel = model;
            // Type 9 is also the index of the form entry in JobResImportCommonVM's ChangeFilter.
            _formModel.JobRecType = 9;          // フォーム
        }
        public override void Load(Action<bool> completed)
        {
            // The callback runs synchronously, so the caller continues inside this call.
            completed(true);
        }
    }

}
