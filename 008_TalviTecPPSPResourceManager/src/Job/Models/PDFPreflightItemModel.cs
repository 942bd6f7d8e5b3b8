/*
 * Holds one PDF preflight settings resource: its name, comment, date, creator and company, plus
 * one on/off flag for each fix, report or check option. The constructor fills these from a
 * PropDict by matching each key to the property of the same name. A check-id enumeration numbers
 * the same options in the same order as the flags, and an error-id enumeration lists service
 * result codes.
 */
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
	/// <summary>
	/// PDF prifligt
	/// </summary>
	public class PDFPreflightItemModel : JobResourceItemModel
	{
		/// <summary>
		/// リソース作者
		/// </summary>
		public string JobRecListCreator { get; set; }
		/// <summary>
		/// 組織名
		/// </summary>
		public string JobRecListCompany { get; set; }

		/// <summary>
		/// Each flag defaults to false, so options absent from the property set read as off.
		/// </summary>
		public bool bDisable_AllFixes { get; set; }
		public bool bLogChanges { get; set; }
		public bool bReport_Font { get; set; }
		public bool bReport_Photo { get; set; }
		public bool bReport_Color { get; set; }
		public bool bReport_OPI { get; set; }
		public bool bReport_PageBox { get; set; }
		public bool bReport_OutputIntent { get; set; }
		public bool bEnable_ColorManagement { get; set; }
		public bool bCheck_DocFormat { get; set; }
		public bool bCheck_DocCompress { get; set; }
		public bool bCheck_DocInfo { get; set; }
		public bool bCheck_Security { get; set; }
		public bool bCheck_PageBoxLayout { get; set; }
		public bool bCheck_PageSize { get; set; }
		public bool bCheck_PageInfo { get; set; }
		public bool bCheck_PageZoom { get; set; }
		public bool bCheck_ScreenColor { get; set; }
		public bool bCheck_ProcessColor { get; set; }
		public bool bCheck_SpotColor { get; set; }
		public bool bCheck_MultiChannel { get; set; }
		public bool bCheck_ICCColor { get; set; }
		public bool bCheck_ColorRemap { get; set; }
		public bool bCheck_SpotColorRemap { get; set; }
		public bool bCheck_RenderParam { get; set; }
		public bool bCheck_Transparent { get; set; }
		public bool bCheck_FontType { get; set; }
		public bool bCheck_FontName { get; set; }
		public bool bCheck_FontStyle { get; set; }
		public bool bCheck_EmbeddedFonts { get; set; }
		public bool bCheck_Text { get; set; }
		public bool bCheck_LineArt { get; set; }
		public bool bCheck_ImagePos { get; set; }
		public bool bCheck_ImageReso { get; set; }
		public bool bCheck_ImageCompress { get; set; }
		public bool bCheck_OPI { get; set; }
		public bool bCheck_Layers { get; set; }
		public bool bCheck_Note { get; set; }
		public bool bCheck_Metadata { get; set; }
		public bool bCheck_PDFX { get; set; }
		public bool bCheck_PDFX_Color { get; set; }
		public bool bCheck_ActionList { get; set; }

		/// <summary>
		/// Ids run from 1 for Disable_AllFixes to 42 for Check_ActionList, in the declaration order
		/// of the flags above; MaxItem is 43, one past the last id, so MaxItem - 1 gives the number
		/// of option ids.
		/// </summary>
		public enum PDFPRIFLIGHT_CHECK_ID : int
		{
			Disable_AllFixes = 1,
			LogChanges,
			Report_Font,
			Report_Photo,
			Report_Color,
			Report_OPI,
			Report_PageBox,
			Report_OutputIntent,
			Enable_ColorManagement,
			Check_DocFormat,
			Check_DocCompress,
			Check_DocInfo,
			Check_Security,
			Check_PageBoxLayout,
			Check_PageSize,
			Check_PageInfo,
			Check_PageZoom,
			Check_ScreenColor,
			Check_ProcessColor,
			Check_SpotColor,
			Check_MultiChannel,
			Check_ICCColor,
			Check_ColorRemap,
			Check_SpotColorRemap,
			Check_RenderParam,
			Check_Transparent,
			Check_FontType,
			Check_FontName,
			Check_FontStyle,
			Check_EmbeddedFonts,
			Check_Text,
			Check_LineArt,
			Check_ImagePos,
			Check_ImageReso,
			Check_ImageCompress,
			Check_OPI,
			Check_Layers,
			Check_Note,
			Check_Metadata,
			Check_PDFX,
			Check_PDFX_Color,
			Check_ActionList,
			MaxItem
		}

		/// <summary>
		/// Values are explicit service result codes, not sequential positions like the check ids.
		/// </summary>
		public enum PDFPRIFLIGHT_ERROR_ID : int
		{
			JOB_RESOURCE_ALREADY = 7080,	// リソースに同じ設定項目の既定値が存在したのでresult = 0
			INPUT_JOB_RESOURCE_NAME = 7081, // IN引数のリソース名と一致するリソース名をリソース情報から検索できなかった場合
		};

		/// <summary>
		/// Keys not listed in the switch are ignored, and a key that repeats overwrites the value
		/// set by its earlier occurrence.
		/// </summary>
		public PDFPreflightItemModel(PropDict props)
		{
			// With no items, every property declared here keeps its default: strings null, flags
			// false.
			if (props.item == null) { return; }
			foreach (PropKeyValue kv in props.item)
			{
				// Each value is cast or unboxed to the property's type, so it must already be a
				// boxed string, int or bool as listed. A value of another type throws
				// InvalidCastException, and a null flag or date value throws
				// NullReferenceException.
				switch (kv.key)
				{
					// Name, comment and date are inherited from JobResourceItemModel; the date
					// arrives as an int.
					case "JobRecListName": JobRecListName = (string)kv.val; break;
					case "JobRecListComment": JobRecListComment = (string)kv.val; break;
					case "JobRecListDateTimeValue": JobRecListDateTimeValue = (int)kv.val; break;
					// Creator and company are the only text fields this class declares itself; a
					// null value is accepted and stored as null.
					case "JobRecListCreator": JobRecListCreator = (string)kv.val; break;
					case "JobRecListCompany": JobRecListCompany = (string)kv.val; break;

					// Flag keys are the property names including their b prefix, so a key without
					// the prefix falls through the switch and is ignored.
					case "bDisable_AllFixes": bDisable_AllFixes = (bool)kv.val; break;
					case "bLogChanges": bLogChanges = (bool)kv.val; break;
					case "bReport_Font": bReport_Font = (bool)kv.val; break;
					case "bReport_Photo": bReport_Photo = (bool)kv.val; break;
					case "bReport_Color": bReport_Color = (bool)kv.val; break;
					case "bReport_OPI": bReport_OPI = (bool)kv.val; break;
					case "bReport_PageBox": bReport_PageBox = (bool)kv.val; break;
					case "bReport_OutputIntent": bReport_OutputIntent = (bool)kv.val; break;
					case "bEnable_ColorManagement": bEnable_ColorManagement = (bool)kv.val; break;
					case "bCheck_DocFormat": bCheck_DocFormat = (bool)kv.val; break;
					case "bCheck_DocCompress": bCheck_DocCompress = (bool)kv.val; break;
					case "bCheck_DocInfo": bCheck_DocInfo = (bool)kv.val; break;
					case "bCheck_Security": bCheck_Security = (bool)kv.val; break;
					case "bCheck_PageBoxLayout": bCheck_PageBoxLayout = (bool)kv.val; break;
					case "bCheck_PageSize": bCheck_PageSize = (bool)kv.val; break;
					case "bCheck_PageInfo": bCheck_PageInfo = (bool)kv.val; break;
					case "bCheck_PageZoom": bCheck_PageZoom = (bool)kv.val; break;
					case "bCheck_ScreenColor": bCheck_ScreenColor = (bool)kv.val; break;
					case "bCheck_ProcessColor": bCheck_ProcessColor = (bool)kv.val; break;
					case "bCheck_SpotColor": bCheck_SpotColor = (bool)kv.val; break;
					case "bCheck_MultiChannel": bCheck_MultiChannel = (bool)kv.val; break;
					case "bCheck_ICCColor": bCheck_ICCColor = (bool)kv.val; break;
					case "bCheck_ColorRemap": bCheck_ColorRemap = (bool)kv.val; break;
					case "bCheck_SpotColorRemap": bCheck_SpotColorRemap = (bool)kv.val; break;
					case "bCheck_RenderParam": bCheck_RenderParam = (bool)kv.val; break;
					case "bCheck_Transparent": bCheck_Transparent = (bool)kv.val; break;
					case "bCheck_FontType": bCheck_FontType = (bool)kv.val; break;
					case "bCheck_FontName": bCheck_FontName = (bool)kv.val; break;
					case "bCheck_FontStyle": bCheck_FontStyle = (bool)kv.val; break;
					case "bCheck_EmbeddedFonts": bCheck_EmbeddedFonts = (bool)kv.val; break;
					case "bCheck_Text": bCheck_Text = (bool)kv.val; break;
					case "bCheck_LineArt": bCheck_LineArt = (bool)kv.val; break;
					case "bCheck_ImagePos": bCheck_ImagePos = (bool)kv.val; break;
					case "bCheck_ImageReso": bCheck_ImageReso = (bool)kv.val; break;
					case "bCheck_ImageCompress": bCheck_ImageCompress = (bool)kv.val; break;
					case "bCheck_OPI": bCheck_OPI = (bool)kv.val; break;
					case "bCheck_Layers": bCheck_Layers = (bool)kv.val; break;
					case "bCheck_Note": bCheck_Note = (bool)kv.val; break;
					case "bCheck_Metadata": bCheck_Metadata = (bool)kv.val; break;
					case "bCheck_PDFX": bCheck_PDFX = (bool)kv.val; break;
					case "bCheck_PDFX_Color": bCheck_PDFX_Color = (bool)kv.val; break;
					case "bCheck_ActionList": bCheck_ActionList = (bool)kv.val; break;
				}
			}
		}
	}
}
