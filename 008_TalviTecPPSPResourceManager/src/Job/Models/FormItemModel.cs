/*
 * Holds one stored form entry of a resource set, filled from a property dictionary. The
 * constructor walks the dictionary entries and copies the keys it knows into typed properties,
 * wrapping a nested "FormInfo" dictionary in a FormInfoItemModel.
 */
using System;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Portability;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Queue.Models;
using TalviTec.PPSP.Foundation.Resources.Messages;


namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    public class FormItemModel: JobResourceItemModel
    {
        #region Enum Error
        /// <summary>
        /// Error identifiers for form resource operations; the numbers are fixed and kept as they
        /// stand.
        /// </summary>
        public enum FORM_ERROR_ID
        {
            JOB_RESOURCE_ALREADY = 7080,
            INPUT_JOB_RESOURCE_NAME = 7081,
            NOT_SELECT_FILE = 7082,
            NOT_SELECT_TEMPLATE = 7083
        }
        #endregion
        #region Mem (Property)
        public string PrtOptTemplateName { set; get; }
        public string FormFileName { set; get; }
        public string FormFileSufix { set; get; }
        public FormInfoItemModel FormInfo { set; get; }
        public bool FormSecurityPrint { set; get; }

        private ViewModels.ResThumbImageViewModel _FormThumbNailBitMapImage;
        public ViewModels.ResThumbImageViewModel FormThumbNailBitMapImage
        {
            get { return _FormThumbNailBitMapImage; }
            set
            {
                _FormThumbNailBitMapImage = value;
            }
        }
        #endregion
        #region Constructor
        public FormItemModel(PropDict props)
        {
            // A dictionary without items leaves every property at its default.
            if (props.item == null)
            {
                return;
            }
            foreach (var p in props.item)
            {
                // Unknown keys are skipped. Each known key casts or unboxes its value, so a value
                // of another type throws InvalidCastException. FormFileSufix and
                // FormThumbNailBitMapImage are left unset here.
                switch (p.key)
                {
                    case "JobRecListName": JobRecListName = (string)p.val; break;
                    case "JobRecListComment": JobRecListComment = (string)p.val; break;
                    case "JobRecListDateTimeValue": JobRecListDateTimeValue = (int)p.val; break;
                    case "PrtOptTemplateName": PrtOptTemplateName = (string)p.val; break;
                    case "FormFileName": FormFileName = (string)p.val; break;
                    case "FormSecurityPrint": FormSecurityPrint = (bool)p.val; break;
                    // The nested dictionary is wrapped whole, so FormInfo stays null when the key
                    // is absent.
                    case "FormInfo":
                        PropDict dict = new PropDict();
                        dict = (PropDict)p.val;
                        FormInfoItemModel form = new FormInfoItemModel(dict);
                        FormInfo = form;
                        break;
                }
            }
        }
        #endregion
    }
}
