using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
	/// <summary>
	/// Items of the profile lists (output, input and color replace profiles).
	/// </summary>
	public class ProFileItemModel : ColorResourceListItemModel
	{
		/// <summary>
		/// Gets or sets the profile type (ICC, Colorimetry, ...).
		/// </summary>
		public string Type { get; set; }

		/// <summary>
		/// Gets or sets the file name of the profile.
		/// </summary>
		public string FileName { get; set; }

		/// <summary>
		/// Instance creation.
		/// </summary>
		/// <param name="props">props.</param>
		public ProFileItemModel(PropDict props)
			: base(props)
		{
		}

		/// <summary>
		/// Setting the profile type and file name together with the common values.
		/// </summary>
		/// <param name="props">profile information dictionary.</param>
		public override void RetrieveItemValues(PropDict props)
		{
			base.RetrieveItemValues(props);
			if (props.item == null)
			{
				return;
			}

			foreach (PropKeyValue item in props.item)
			{
				switch (item.key)
				{
					case "Type":
						this.Type = (string)item.val;
						break;
					case "FileName":
						this.FileName = (string)item.val;
						break;
				}
			}
		}
	}
}
