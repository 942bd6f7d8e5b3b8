/*
 * Wraps the ResourceSetSettingModel passed to the constructor and exposes its values as bindable
 * properties for the settings dialog. Each property reads or writes the model field directly and
 * has no storage of its own. The setters raise no change notification here, so values changed
 * through one property reach other bindings only when they are read again.
 */
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.ResourceSet.Models;
using TalviTec.PPSP.ResourceManager.ResourceSet.Views;
using System.Windows;

namespace TalviTec.PPSP.ResourceManager.ResourceSet.ViewModels
{
    public class ResourceSetSettingVM : PropsDialogViewModel<ResourceSetSettingModel>
    {
        /// <summary>
        /// The model goes to the base class and is read back through Model.
        /// </summary>
        public ResourceSetSettingVM(ResourceSetSettingModel model) : base(model)
        {
        }

        public string SettingResourceSetName
        {
            get { return Model.SettingResourceSetName; }
            set { Model.SettingResourceSetName = value; }
        }

        public string SettingResourceSetComment
        {
            get { return Model.SettingResourceSetComment; }
            set { Model.SettingResourceSetComment = value; }
        }

        /// <summary>
        /// Read-only and derived from the license flag: true gives Visible and false gives
        /// Collapsed, so the bound element then takes no layout space.
        /// </summary>
        public Visibility LCDSResourceSetVisible
        {
            get { return Model.LCDSLicense ? Visibility.Visible : Visibility.Collapsed; }
        }

        public ResourceSetSettingModel.PAPERSIZE SelectedPaperSize
        {
            get { return Model.PaperSize; }
            set { Model.PaperSize = value; }
        }
        
        /// <summary>
        /// Each of the five code-set properties maps one model field. The names do not always
        /// match, for example JIS_EUC_Selected_Code maps to JISEUC_CharCode.
        /// </summary>
        public ResourceSetSettingModel.CHAR_CODE_SET IBM_Selected_Code
        {
            get { return Model.IBM_CharCode; }
            set { Model.IBM_CharCode = value; }
        }
        
        public ResourceSetSettingModel.CHAR_CODE_SET JEF_Selected_Code
        {
            get { return Model.JEF_CharCode; }
            set { Model.JEF_CharCode = value; }
        }
        
        public ResourceSetSettingModel.CHAR_CODE_SET KEIS_Selected_Code
        {
            get { return Model.KEIS_CharCode; }
            set { Model.KEIS_CharCode = value; }
        }

        public ResourceSetSettingModel.CHAR_CODE_SET JIS_EUC_Selected_Code
        {
            get { return Model.JISEUC_CharCode; }
            set { Model.JISEUC_CharCode = value; }
        }
        
        public ResourceSetSettingModel.CHAR_CODE_SET SJIS_Selected_Code
        {
            get { return Model.SJIS_CharCode; }
            set { Model.SJIS_CharCode = value; }
        }
    }
}
