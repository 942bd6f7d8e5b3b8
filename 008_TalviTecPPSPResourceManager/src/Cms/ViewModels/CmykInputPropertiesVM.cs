/*
 * Binds the properties of a CMYK input profile to a dialog view. Every property except TextHeight
 * passes straight through to the base class's Model, so reads and writes go directly to the model
 * and this class keeps no copy of those values. The setters here raise no change notification of
 * their own. IccShow and MesShow carry Visibility values from the model, which let the view show
 * or hide parts of the dialog.
 */
using System.Windows;
using System.Windows.Controls;
 
using TalviTec.PPSP.Common; 
using TalviTec.PPSP.Framework; 
using TalviTec.PPSP.Framework.ViewModels; 
using TalviTec.PPSP.Framework.Models; 
using TalviTec.PPSP.Framework.Models.FileSelection; 
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.ResourceManager.Cms.Models;
 
namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// 入力カラーマネージメントView Model class
    /// </summary>
    public class CmykInputPropertiesVM : PropsDialogViewModel<CmykInputPropertiesModel>
    {
        /// <summary>
        /// 入力カラーマネージメント
        /// </summary>
        /// <param name="model">model</param>
        public CmykInputPropertiesVM(CmykInputPropertiesModel model)
            : base(model)
        {
        }

        /// <summary>
        /// TextBox.Heightの値を設定する
        /// </summary>
        private int _textHeight = 50;
        /// <summary>
        /// TextBox.Heightの値を取得する
        /// </summary>
        public int TextHeight
        {
            // Read-only, and no code changes the field, so it returns 50 for each instance.
            get
            {
                return _textHeight;
            }
        }

        /// <summary>
        /// 著作権表示
        /// </summary>
        public string Copyright
        {
            get
            {
                return Model.Copyright;
            }

            set
            {
                Model.Copyright = value; 
            }
        }

        /// <summary>
        /// 説明
        /// </summary>
        public string Description
        {
            get
            {
                return Model.Description;
            }

            set
            {
                Model.Description = value;
            }
        }

        /// <summary>
        /// 作成日
        /// </summary>
        public string CreatedDate
        {
            get
            {
                return Model.CreatedDate;
            }

            set
            {
                // The creation date is held as a string, so the view shows the model's text as
                // given and no date parsing happens here.
                Model.CreatedDate = value;
            }
        }


        /// <summary>
        /// パッチ数プロパティ
        /// </summary>
        public string NumOfPatch
        {
            get
            {
                // The patch count is also a string, and this class does no number conversion or
                // range check.
                return Model.NumOfPatch;
            }

            set
            {
                Model.NumOfPatch = value;
            }
        }

        /// <summary>
        /// 色空間プロパティ
        /// </summary>
        public string ColorSpaceStrings
        {
            get
            {
                return Model.ColorSpaceStrings;
            }
            set
            {
                Model.ColorSpaceStrings = value;
            }
        }

        /// <summary>
        /// 計測器プロパティ
        /// </summary>
        public string Instrumentation
        {
            get
            {
                return Model.Instrumentation;
            }
            set
            {
                Model.Instrumentation = value;
            }
        }


        /// <summary>
        /// 光源プロパティ
        /// </summary>
        public string Illuminant
        {
            get
            {
                return Model.Illuminant;
            }
            set
            {
                Model.Illuminant = value;
            }
        }


        /// <summary>
        /// 観測者視野プロパティ
        /// </summary>
        public string ObserberAngle
        {
            get
            {
                // The name ObserberAngle is used as it stands, matching the model's property, so a
                // binding must use the same spelling.
                return Model.ObserberAngle;
            }
            set
            {
                Model.ObserberAngle = value;
            }
        }


        /// <summary>
        /// 計測条件プロパティ
        /// </summary>
        public string MesurementSource
        {
            get
            {
                return Model.MesurementSource;
            }
            set
            {
                // This name is also spelled as in the model, and the view model adds no mapping
                // between names.
                Model.MesurementSource = value;
            }
        }


        /// <summary>
        /// カラーマネジメントパネル優先プロパティ
        /// </summary>
        public Visibility IccShow
        {
            get
            {
                return Model.IccShow;
            }
            set
            {
                Model.IccShow = value;
            }
        }
        /// <summary>
        /// As with IccShow, the value lives in the model, and setting it here changes the model's
        /// Visibility directly.
        /// </summary>
        public Visibility MesShow
        {
            get
            {
                return Model.MesShow;
            }
            set
            {
                Model.MesShow = value;
            }
        }

        /// <summary>
        /// 名前プロパティ
        /// </summary>
        public string Name
        {
            get
            {
                return Model.Name;
            }

            set
            {
                // Each edit is written into the model at once instead of being held until the
                // dialog is applied.
                Model.Name = value;
            }
        }

        /// <summary>
        /// コメント
        /// </summary>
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
    }
}
