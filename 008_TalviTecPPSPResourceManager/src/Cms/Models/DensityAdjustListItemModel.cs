using System;
using System.ComponentModel;

using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Queue.Models;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
	/// <summary>
	/// Items of the Density Adjust resource list.
	/// </summary>
	public class DensityAdjustListItemModel : ColorResourceListItemModel
	{
		/// <summary>
		/// Gets or sets  the flag of Default Associate Profile.
		/// </summary>
		private bool _defaultFlag;

		/// <summary>
		/// Gets or sets  the flag of Default Associate Profile.
		/// </summary>
		public bool DefaultFlag
		{
			get { return this._defaultFlag; }
			set 
			{
				this._defaultFlag = value;
				this.OnPropertyChanged("DefaultFlag");
			}
		}

		/// <summary>
		/// Initializes a new instance of the DensityAdjustListItemModel class.
		/// </summary>
		/// <param name="prop">Density Adjust list information.</param>
		public DensityAdjustListItemModel(PropDict prop)
			: base(prop)
		{
			// Do nothing
		}

		/// <summary>
		/// Setting each dictionary object item of received Density Adjust list information together in the list item.
		/// </summary>
		/// <param name="props">Density Adjust list information dictionary.</param>
		public override void RetrieveItemValues(PropDict props)
		{
			// Returning early here also skips the display name update below; the base constructor
			// still sets it afterwards.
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
							this.UpdatedDateTime = (DateTime)item.val;
							break;
						}

					// DefaultFlag is the only key added over the base parsing; its value must be a
					// boxed bool or the cast throws.
					case "DefaultFlag":
						{
							this.DefaultFlag = (bool)item.val;
							break;
						}
				}
			}

			// The display strings are set here and again by the base constructor right after this
			// override returns, with the same inputs.
			TemplateItemModel templateItem = new TemplateItemModel();

			// Set Name and Comment properties considered localization strings
			this.DisplayName = templateItem.GetCurrentLocaleName(props, this.Name);
			this.DisplayComment = templateItem.GetCurrentLocaleComment(props, this.Comment);
		}
	}
}
