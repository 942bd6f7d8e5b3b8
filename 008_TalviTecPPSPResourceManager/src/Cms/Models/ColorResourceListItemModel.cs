using System;
using System.ComponentModel;

using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Queue.Models;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
	/// <summary>
	/// Items of the Color resource list.
	/// </summary>
	public abstract class ColorResourceListItemModel : ItemModel
	{
		/// <summary>
		/// Gets or sets the ID of the item.
		/// </summary>
		public string ItemId { get; set; }

		/// <summary>
		/// Gets or sets the name of the item.
		/// </summary>
		public string Name { get; set; }

        /// <summary>
        /// Gets or sets the comment of the item.
        /// </summary>
        public string Comment { get; set; }

		/// <summary>
		/// Name string that considered localization.
		/// </summary>
		private string _displayName = string.Empty;

        /// <summary>
        /// Gets or sets the display name of the item.
        /// </summary>
        public string DisplayName
        {
            get { return this._displayName; }
            set
            {
                this._displayName = value;
                this.OnPropertyChanged("DisplayName");
            }
        }

		/// <summary>
		/// Comment string that considered localization.
		/// </summary>
		private string _displayComment = string.Empty;

		/// <summary>
		/// Gets or sets the display comment of the item.
		/// </summary>
		public string DisplayComment
		{
			get { return this._displayComment; }
			set 
			{
				this._displayComment = value;
				this.OnPropertyChanged("DisplayComment");
			}
		}

		/// <summary>
		/// Gets or sets the updated of the item.
		/// </summary>
		private string _updated;

		/// <summary>
		/// Gets or sets the updated of the item.
		/// </summary>
		public string Updated
		{
			get { return this._updated; }
			set 
			{
				this._updated = value; 
				this.OnPropertyChanged("Updated");
			}
		}

		/// <summary>
		/// Gets or sets the updated of the item.
		/// </summary>
		private DateTime _updatedDateTime;

		/// <summary>
		/// Gets or sets the updated of the item.
		/// </summary>
		public DateTime UpdatedDateTime
		{
			get { return this._updatedDateTime; }
			set 
			{
				this._updatedDateTime = value; 
				this.OnPropertyChanged("UpdatedDateTime");
			}
		}

		/// <summary>
		/// Instance creation.
		/// </summary>
		/// <param name="props">props.</param>
		public ColorResourceListItemModel(PropDict props)
		{
			// RetrieveItemValues is virtual and runs from the base constructor, so a derived
			// override executes before the derived constructor body and before its field
			// initializers would be visible to it.
			RetrieveItemValues(props);

			TemplateItemModel item = new TemplateItemModel();

			// Set Name and Comment properties considered localized strings
			this.DisplayName = item.GetCurrentLocaleName(props, this.Name);
			// Missing localized entries fall back to the raw Name and Comment read from props.
			this.DisplayComment = item.GetCurrentLocaleComment(props, this.Comment);
		}

		/// <summary>
		/// Setting each dictionary object item of received color resource information together in the list item.
		/// </summary>
		/// <param name="props">color resource information dictionary.</param>
		public virtual void RetrieveItemValues(PropDict props)
		{
			// A dictionary without items leaves every property at its default, with empty display
			// strings set from null Name and Comment.
			if (props.item == null)
			{
				return;
			}

			foreach (PropKeyValue item in props.item)
			{
				switch (item.key)
				{
					case "File":
						{
							// The "File" key serves as the item's identifier.
							this.ItemId = (string)item.val;
							break;
						}

					case "Name":
						{
							this.Name = (string)item.val;
							break;
						}

					case "Comment":
						{
							this.Comment = (string)item.val;
							break;
						}

					case "Updated":
						{
							this.Updated = (string)item.val;
							break;
						}

					case "UpdatedDateTime":
						{
							// The value must already be a DateTime; any other stored type makes
							// this cast throw.
							this.UpdatedDateTime = (DateTime)item.val;
							break;
						}

                    default:
                        // Unknown keys are ignored so new server fields do not break the list.
                        break;
                }
            }
        }          
    }
}
