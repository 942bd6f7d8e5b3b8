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

public class UserTrcListItemModel : ColorResourceListItemModel
{
	public UserTrcListItemModel(PropDict prop) : base( prop ) {
	}
}

}
