/*
 * Exposes four output-creation settings of an OutputCreationSettingModel to the view: each
 * property reads and writes the model directly, so the model stays the only store and the view
 * model keeps no copy. These setters raise no change notification of their own, and nothing is
 * checked or converted on the way through.
 */
using System.Collections.ObjectModel;
using System.Xml.Serialization;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.ResourceManager.Cms.Models;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    public class OutputCreationSettingVM : PropsDialogViewModel<OutputCreationSettingModel>
    {
        /// <summary>
        /// Same instance handed to the base constructor, kept here with its concrete type for the
        /// pass-through properties.
        /// </summary>
        OutputCreationSettingModel _model;

        public OutputCreationSettingVM(OutputCreationSettingModel model)
            : base(model)
        {
            _model = model;
        }

        #region property

        public string RGBType
        {
            get
            {
                return _model.RGBType;
            }
            set
            {
                _model.RGBType = value;
            }
        }

        public string ClutGridType
        {
            get
            {
                return _model.ClutGridType;
            }
            set
            {
                _model.ClutGridType = value;
            }
        }

        /// <summary>
        /// Setting replaces the model's whole list reference rather than its contents.
        /// </summary>
        public ObservableCollection<string> DeviceInfoNameList
        {
            get
            {
                return _model.DeviceInfoNameList;
            }
            set
            {
                _model.DeviceInfoNameList = value;
            }
        }

        public string SelectedDeviceInfoName
        {
            get
            {
                return _model.SelectedDeviceInfoName;
            }
            set
            {
                _model.SelectedDeviceInfoName = value;
            }
        }
        #endregion
    }
}
