using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Models;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// RGB 入力プロファイルのプロパティダイアログの ViewModel
    /// </summary>
    public class RgbInputPropertiesVM : PropsDialogViewModel<RgbInputPropertiesModel>
    {
        public RgbInputPropertiesVM(RgbInputPropertiesModel model)
            : base(model)
        {
        }

        public string Name
        {
            get { return Model.Name; }
            // These setters write straight to the model and raise no OnPropertyChanged themselves.
            set { Model.Name = value; }
        }

        public string Comment
        {
            get { return Model.Comment; }
            set { Model.Comment = value; }
        }

        public string Copyright
        {
            get { return Model.Copyright; }
        }

        public string Description
        {
            get { return Model.Description; }
        }
    }
}
