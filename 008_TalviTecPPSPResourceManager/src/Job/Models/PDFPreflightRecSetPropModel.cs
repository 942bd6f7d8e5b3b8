/*
 * Property model for PDF preflight resource sets: on construction it marks the shared
 * PDFPreflightModel with resource type 8, and its Load reports success at once without loading
 * anything.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    /// <summary>
    /// PDFPreflight Resource Set Properties Model
    /// </summary>
    public class PDFPreflightRecSetPropModel : JobResourceSetCommonPropModel
    {
        JobResourceSetItemModel _pdfItem;
        PDFPreflightModel _pdfModel;

        public PDFPreflightRecSetPropModel(JobResourceSetItemModel item, PDFPreflightModel model)
            : base(item, model)
        {
            _pdfItem = item;
            _pdfModel = model;
            _pdfModel.JobRecType = 8;
        }

        public override void Load(Action<bool> completed)
        {
            // Invokes the callback synchronously, so callers continue inside their own Load call;
            // a null callback throws.
            completed.Invoke(true);
        }
    }
}
