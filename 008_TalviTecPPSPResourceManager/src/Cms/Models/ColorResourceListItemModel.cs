/*
 * Base list entry for colour resources, filled from a PropDict by matching item keys to
 * properties; UserTrcListItemModel adds nothing beyond it.
 */
using System;

using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;

using CommonInfo = TalviTec.PPSP.Services.CommonInfoEnum;

namespace TalviTec.PPSP.ResourceManager.Cms.Models {
public abstract class ColorResourceListItemModel : ItemModel
{
	private string				_updated;
	private DateTime			_updatedDateTime;

	public string ItemId { get; set; }

	public string Name { get; set; }

	public string Comment { get; set; }

	public string Updated {
		get {
			return _updated;
		}
		set {
			_updated = value;
			OnPropertyChanged("Updated");
		}
	}

	public DateTime UpdatedDateTime {
		get {
			return _updatedDateTime;
		}
		set {
			_updatedDateTime = value;
			OnPropertyChanged("UpdatedDateTime");
		}
	}

	public ColorResourceListItemModel(PropDict props) {
		RetrieveItemValues( props );
	}

	/// <summary>
	/// Unknown keys are ignored, and a null item list leaves every property unset. Each value is
	/// cast to the property's type, so a value of another type throws InvalidCastException. Only
	/// Updated and UpdatedDateTime raise change notifications.
	/// </summary>
	public virtual void RetrieveItemValues(PropDict props) {
		if ( props.item == null )
			return;

		foreach( PropKeyValue kv in props.item ) {
			switch (kv.key) { 
				case "File":			ItemId	= (string)kv.val;		break;
				case "Name":			Name	= (string)kv.val;		break;
				case "Comment":			Comment	= (string)kv.val;		break;
				case "Updated":			Updated	= (string)kv.val;		break;
				case "UpdatedDateTime": UpdatedDateTime = (DateTime)kv.val; break;
			}
		}
	}

	#region Internal
	#endregion
}

public class UserTrcListItemModel : ColorResourceListItemModel
{
	public UserTrcListItemModel(PropDict prop) : base( prop ) {
	}
}

}
