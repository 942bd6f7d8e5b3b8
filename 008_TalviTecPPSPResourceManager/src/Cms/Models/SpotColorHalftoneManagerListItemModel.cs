/*
 * Builds one row of the halftone screen list from a property dictionary. The constructor copies
 * the "File", "Name" and "Comment" entries into bindable properties, and each setter raises a
 * change notification under its own property name. It then asks a TemplateItemModel for the
 * locale-specific display name and comment, passing the same dictionary and the values just read.
 * DisplayName and DisplayComment start as empty strings, while FileName, Name and Comment stay
 * null when their key is absent.
 */
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Queue.Models;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.ResourceManager.Cms.Models {
    public class SpotColorHalftoneManagerListItemModel : ItemModel {
        private string _fileName;
        /// <summary>
        /// ファイル名
        /// </summary>
        public string FileName {
            get {
                return _fileName;
            }
            set {
                _fileName = value;
                OnPropertyChanged("FileName");
            }
        }

        private string _name;
        ///<summary>
        ///半调网点屏画名称
        /// </summary>
        public string Name {
            get {
                return _name;
            }
            set {
                _name = value;
                OnPropertyChanged("Name");
            }
        }

        private string _comment;
        /// <summary>
        /// コメント
        /// </summary>
        public string Comment {
            get {
                return _comment;
            }
            set {
                _comment = value;
                OnPropertyChanged("Comment");
            }
        }

        private string _displayName = string.Empty;
        /// <summary>
        ///半调网点屏画名称(クオータでは「クオータ設定なし」、カラーマネージャーでは英語)
        /// </summary>
        public string DisplayName {
            get {
                return _displayName;
            }
            set {
                _displayName = value;
                OnPropertyChanged("DisplayName");
            }
        }

        private string _displayComment = string.Empty;
        /// <summary>
        /// コメント
        /// </summary>
        public string DisplayComment {
            get {
                return _displayComment;
            }
            set {
                _displayComment = value;
                OnPropertyChanged("DisplayComment");
            }
        }

        public SpotColorHalftoneManagerListItemModel(PropDict props)
            : base() {
            // With no item list, the constructor returns before the display values are computed,
            // so DisplayName and DisplayComment keep their empty-string defaults and the other
            // three stay null.
            if (props.item == null) {
                return;
            }

            // Only the three listed keys are read and any other key is ignored. If a key repeats,
            // the later value overwrites the earlier one. The string cast throws
            // InvalidCastException when a value is a non-string object.
            foreach (PropKeyValue prop in props.item) {
                switch (prop.key) {
                    case "File":
                        this.FileName = (string)prop.val;
                        break;
                    case "Name":
                        this.Name = (string)prop.val;
                        break;
                    case "Comment":
                        this.Comment = (string)prop.val;
                        break;
                }
            }
            // This runs after the loop so that Name and Comment already hold the parsed values
            // that are passed in together with props.
            TemplateItemModel itemModel = new TemplateItemModel();
            this.DisplayName = itemModel.GetCurrentLocaleName(props,Name);
            this.DisplayComment = itemModel.GetCurrentLocaleComment(props, Comment);
        }
    }
}
