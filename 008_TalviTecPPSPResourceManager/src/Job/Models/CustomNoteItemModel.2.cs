/*
 * Builds a custom note resource entry from a property dictionary returned by the job service. The
 * constructor walks the key/value pairs once and copies the four recognized keys into the
 * inherited list fields and its own file name; any other key is ignored.
 */
using System.Ppsp.Core.PrintServiceCommons;

using TalviTec.PPSP.Services;
using TalviTec.PPSP.Services.EmbeddedFonts;
using TalviTec.PPSP.Services.EmbeddedFonts.DataTypes;
using TalviTec.PPSP.Services.QueueService;
using TalviTec.PPSP.Services.QueueService.DataTypes;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.IO;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.PrintService.Log;
using TalviTec.PPSP.ResourceManager.Job.Views;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using UnifiedModel;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
/// <summary>
/// Information model of user string
/// </summary>	
public class CustomNoteItemModel : JobResourceItemModel
{
		public enum CUSTOM_NOTE_ERROR_ID 
		{
			JOB_RESOURCE_ALREADY	= 7080,
			INPUT_JOB_RESOURCE_NAME	= 7081,
			NOT_SELECT_FILE			= 7082,
		}

		/// <summary>
		/// Gets or sets the custom note file name
		/// </summary>
		public string CustomNoteFileName
		{
			get;
			set;
		}

		/// <summary>
		/// Constructor
		/// </summary>	
		public CustomNoteItemModel(PropDict props)
		{
			// With no entries, the constructor leaves every property at whatever default the base
			// class and the fields already hold.
			if (props.item == null)
			{
				return;
			}
			foreach(var it in props.item)
			{
				switch(it.key)
				{
				case "JobRecListName":
					JobRecListName = (string)it.val;
					break;

				case "JobRecListComment":
					JobRecListComment = (string)it.val;
					break;

				// The value is unboxed as int, so a value of any other boxed type, such as a long,
				// throws InvalidCastException.
				case "JobRecListDateTimeValue":
					JobRecListDateTimeValue = (int)it.val;
					break;

				case "CustomNoteFileName":
					CustomNoteFileName = (string)it.val;
					break;
				}
			}

		}
}
}
