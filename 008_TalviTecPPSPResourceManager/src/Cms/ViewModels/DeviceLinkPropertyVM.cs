/*
 * Presents a device link property model to a dialog view, passing most properties straight through
 * to the model. Two visibility properties are computed from DataFormatKind and carry
 * DependentProperty attributes naming it. TextHeight depends on the configured pointing device.
 * The constructor subscribes to the PropertyChanged event of the object returned by
 * DependentPropertyAttribute.Initialize. Every property name reported there is raised again as
 * this view model's own change notification, so bound views refresh.
 */
using System.Windows;                          //Visibility用
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Models; //DeviceLinkPropertylModel用
using System.Collections.ObjectModel;
using System.ComponentModel;
using TalviTec.PPSP.Framework;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// データフォーマット区分項目ViewModel
    /// </summary>
    /// <remarks>データフォーマット区分項目ViewModelクラス</remarks>
    public class DeviceLinkPropertyVM : PropsDialogViewModel<DeviceLinkPropertyModel>
    {
        /// <summary>
        /// Set at the end of the constructor; the properties in this class read the base class's
        /// Model rather than this field.
        /// </summary>
        private DeviceLinkPropertyModel _model;

        /// <summary>
        /// Height used for every pointing device other than the mouse, which gets 80.
        /// </summary>
        private const int TEXT_HEIGHT = 50;
             
        /// <summary>
        /// データフォーマット区分（ＩＣＣプロファイル、ＤｅｖｉｃｅＬｉｎｋプロファイル）
        /// </summary>
        public int DataFormatKind { get { return Model.DataFormatKind; } set { Model.DataFormatKind = value; } }

        /// <summary>
        /// プロファイル名称
        /// </summary>
        public string ProfileName { get { return Model.ProfileName; } set { Model.ProfileName = value; } }

        /// <summary>
        /// コメント
        /// </summary>
        public string Comment { get { return Model.Comment; } set { Model.Comment = value; } }

        /// <summary>
        /// 著作権情報
        /// </summary>
        public string Copyright { get { return Model.Copyright; } set { Model.Copyright = value; } }

        /// <summary>
        /// 詳細説明
        /// </summary>
        public string Description { get { return Model.Description; } set { Model.Description = value; } }

        /// <summary>
        /// ＩＣＣプロファイルのGrid 表示制御
        /// </summary>
        [DependentProperty("DataFormatKind")]
        public Visibility IsICCVisible
        {
            get
            {
                // Visible only when DataFormatKind equals the ICC profile format member; every
                // other value collapses this grid.
                if(DataFormatKind == (int)DeviceLinkProfileModel.CEP_CMYK_DLP_DATA_FORMAT.CEP_CMYK_DLP_DATA_FORMAT_ICCPROFILE)
                    return Visibility.Visible;
                else
                    return Visibility.Collapsed; 
            }
        }

        /// <summary>
        /// ＤｅｖｉｃｅＬｉｎｋプロファイルのGrid 表示制御
        /// </summary>
        [DependentProperty("DataFormatKind")]
        public Visibility IsDeviceLinkProfileVisible
        {
            get
            {
                // Visible only for the system device link format; a DataFormatKind matching
                // neither member leaves both grids collapsed.
                if (DataFormatKind == (int)DeviceLinkProfileModel.CEP_CMYK_DLP_DATA_FORMAT.CEP_CMYK_DLP_DATA_FORMAT_SYSTEMDLP)
                    return Visibility.Visible;
                else
                    return Visibility.Collapsed; 
            }
        }

        /// <summary>
        /// テキストボックスの高さ
        /// </summary>
        public int TextHeight
        {
            // Recomputed on each read from the current configuration; for example a mouse yields
            // 80 and any other device yields 50.
            get
            {
                //マウスの場合
                if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Mouse)
                {
                    return 80;
                }
                else
                {
                    return TEXT_HEIGHT;
                }
            }
        }
        /// <summary>
        /// 確認画面用項目名と設定値
        /// </summary>
        public ObservableCollection<DenviceLinkConfirmNewPropsItemModel> ConfirmContent
        {
            get { return Model.ConfirmContent; }
            set { Model.ConfirmContent = value; }
        }

        /// <summary>
        /// プロパティ項目で、ＩＣＣプロファイルとＤｅｖｉｃｅＬｉｎｋプロファイルの両方に共通する項目のGrid 表示制御
        /// </summary>
        public Visibility IsICCDeviceLinkProfileVisible
        {
            // Unlike the two grids above, this visibility is stored in the model rather than
            // derived, and carries no DependentProperty attribute.
            get { return Model.IsICCDeviceLinkProfileVisible; }
            set { Model.IsICCDeviceLinkProfileVisible = value; }
        }

        /// <summary>
        ///  プロファイル名称が参照の場合がTrue;それ以外はFalse
        /// </summary>
        public bool IsProfileNameReadOnly
        {
            get { return Model.IsProfileNameReadOnly; }
            set { Model.IsProfileNameReadOnly = value; }
        }

        public DeviceLinkPropertyVM(DeviceLinkPropertyModel model)
            : base(model)
        {
            // The object returned here is the one that reports changes, so subscribing to it
            // connects model changes to this view model's notifications.
            var notice = DependentPropertyAttribute.Initialize(this, model);
            notice.PropertyChanged += new PropertyChangedEventHandler(ModelPropertyChanged);
            _model = model;
        }

        private void ModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Raises the same property name unchanged, so only a view model property with an
            // identical name gets its bindings refreshed.
            OnPropertyChanged(e.PropertyName);
        }
    }
}
