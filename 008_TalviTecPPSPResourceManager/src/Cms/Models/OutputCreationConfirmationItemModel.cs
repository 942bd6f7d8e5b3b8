namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    using System.Windows;
    using TalviTec.PPSP.Framework.Models;
    using TalviTec.PPSP.PrintService;

    /// <summary>
    /// The model class for OutputCreationConfirmationItemFactory.
    /// </summary>
    public class OutputCreationConfirmationItemModel : ItemModel
    {
        #region props
        /// <summary>
        /// The name of the Props.
        /// </summary>
        private string _propsName = string.Empty;

        /// <summary>
        /// Gets or sets the name of the props.
        /// </summary>
        /// <value>
        /// The name of the props.
        /// </value>
        public string PropsName
        {
            get
            {
                return this._propsName;
            }

            set
            {
                this._propsName = value;
                this.OnPropertyChanged("PropsName");
            }
        }

        /// <summary>
        /// A variable in which the content of props is set.
        /// </summary>
        private string _propsContent = string.Empty;

        /// <summary>
        /// Gets or sets the content of the props.
        /// </summary>
        /// <value>
        /// The content of the props.
        /// </value>
        public string PropsContent
        {
            get
            {
                return this._propsContent;
            }

            set
            {
                this._propsContent = value;
                this.OnPropertyChanged("PropsContent");
            }
        }
        #endregion

        /// <summary>
        /// Initializes a new instance of the OutputCreationConfirmationItemModel class.
        /// </summary>
        /// <param name="propDict">The dictionary of the item.</param>
        public OutputCreationConfirmationItemModel(TalviTec.PPSP.PrintService.PropDict propDict)
        {
            // A dictionary with no items leaves both texts empty rather than failing.
            if (propDict.item == null)
            {
                return;
            }

            // Unknown keys are ignored, and a repeated key keeps the last value; each value is
            // cast to string, so a non-string value throws.
            foreach (var item in propDict.item)
            {
                switch (item.key)
                {
                    case "PropsName":
                        this.PropsName = (string)item.val;
                        break;
                    case "PropsContent":
                        this.PropsContent = (string)item.val;
                        break;
                    default:
                        break;
                }
            }
        }
    }
}
