/*
 * View model for the normalizer properties dialog that forwards each bound property straight to a
 * NormalizerPropModel. Most setters write through without raising change notification, so this
 * class reports no change for them. The page width and height setters instead normalize their text
 * and notify. NormalizerUnit cannot be changed through this class.
 */
namespace TalviTec.PPSP.ResourceManager.Job.ViewModels
{
	using TalviTec.PPSP.Framework.ViewModels;
	using TalviTec.PPSP.ResourceManager.Job.Models;

	/// <summary>
	/// ノーマライザーの「プロパティ」
	/// </summary>
	public class NormalizerPropVM : PropsDialogViewModel<NormalizerPropModel>
	{
		/// <summary>
		/// Typed reference to the same model handed to the base class, kept so the pass-through
		/// properties can reach NormalizerPropModel members directly.
		/// </summary>
		private NormalizerPropModel _normalPropModel;

		/// <summary>
		/// リソースセットプロパティ
		/// </summary>
		/// <param name="model">リソースセットモデル</param>
		public NormalizerPropVM(NormalizerPropModel model) : base(model)
		{
			_normalPropModel = model;
		}

		/// <summary>
		/// 名前 プロパティ
		/// </summary>
		public string JobRecListNameProp
		{
			get
			{
				return _normalPropModel.JobRecListNameProp;
			}
			set
			{
				_normalPropModel.JobRecListNameProp = value;
			}
		}

		/// <summary>
		/// コメント プロパティ
		/// </summary>
		public string JobRecListCommentProp
		{
			get
			{
				return _normalPropModel.JobRecListCommentProp;
			}
			set
			{
				_normalPropModel.JobRecListCommentProp = value;
			}
		}

		/// <summary>
		/// IsChkCompTxtGraph プロパティ
		/// </summary>
		public bool IsChkCompTxtGraph
		{
			get
			{
				return _normalPropModel.IsChkCompTxtGraph;
			}
			// Like the other check and text pass-throughs, this setter writes to the model without
			// calling OnPropertyChanged, so other views of the value are not told of the change by
			// this class.
			set
			{
				_normalPropModel.IsChkCompTxtGraph = value;
			}
		}

		/// <summary>
		/// IsChkOverprint プロパティ
		/// </summary>
		public bool IsChkOverprint
		{
			get
			{
				return _normalPropModel.IsChkOverprint;
			}
			set
			{
				_normalPropModel.IsChkOverprint = value;
			}
		}

		/// <summary>
		/// IsChkUnderColor プロパティ
		/// </summary>
		public bool IsChkUnderColor
		{
			get
			{
				return _normalPropModel.IsChkUnderColor;
			}
			set
			{
				_normalPropModel.IsChkUnderColor = value;
			}
		}

		/// <summary>
		/// IsChkTransfer プロパティ
		/// </summary>
		public bool IsChkTransfer
		{
			get
			{
				return _normalPropModel.IsChkTransfer;
			}
			set
			{
				_normalPropModel.IsChkTransfer = value;
			}
		}

		/// <summary>
		/// IsChkHalftone プロパティ
		/// </summary>
		public bool IsChkHalftone
		{
			get
			{
				return _normalPropModel.IsChkHalftone;
			}
			set
			{
				_normalPropModel.IsChkHalftone = value;
			}
		}

		/// <summary>
		/// IsChkCopypage プロパティ
		/// </summary>
		public bool IsChkCopypage
		{
			get
			{
				return _normalPropModel.IsChkCopypage;
			}
			set
			{
				_normalPropModel.IsChkCopypage = value;
			}
		}

		/// <summary>
		/// IsChkPortJobTicket プロパティ
		/// </summary>
		public bool IsChkPortJobTicket
		{
			get
			{
				return _normalPropModel.IsChkPortJobTicket;
			}
			set
			{
				_normalPropModel.IsChkPortJobTicket = value;
			}
		}

		/// <summary>
		/// IsChkProDSC プロパティ
		/// </summary>
		public bool IsChkProDSC
		{
			get
			{
				return _normalPropModel.IsChkProDSC;
			}
			set
			{
				_normalPropModel.IsChkProDSC = value;
			}
		}

		/// <summary>
		/// IsChkLogWarning プロパティ
		/// </summary>
		public bool IsChkLogWarning
		{
			get
			{
				return _normalPropModel.IsChkLogWarning;
			}
			set
			{
				_normalPropModel.IsChkLogWarning = value;
			}
		}

		/// <summary>
		/// IsChkPlaceEPS プロパティ
		/// </summary>
		public bool IsChkPlaceEPS
		{
			get
			{
				return _normalPropModel.IsChkPlaceEPS;
			}
			set
			{
				_normalPropModel.IsChkPlaceEPS = value;
			}
		}

		/// <summary>
		/// IsChkEPS_Info プロパティ
		/// </summary>
		public bool IsChkEPS_Info
		{
			get
			{
				return _normalPropModel.IsChkEPS_Info;
			}
			set
			{
				_normalPropModel.IsChkEPS_Info = value;
			}
		}

		/// <summary>
		/// IsChkOPI_Comment プロパティ
		/// </summary>
		public bool IsChkOPI_Comment
		{
			get
			{
				return _normalPropModel.IsChkOPI_Comment;
			}
			set
			{
				_normalPropModel.IsChkOPI_Comment = value;
			}
		}

		/// <summary>
		/// IsChkDSC_Info プロパティ
		/// </summary>
		public bool IsChkDSC_Info
		{
			get
			{
				return _normalPropModel.IsChkDSC_Info;
			}
			set
			{
				_normalPropModel.IsChkDSC_Info = value;
			}
		}

		/// <summary>
		/// IsEnableProDSC プロパティ
		/// </summary>
		public bool IsEnableProDSC
		{
			get
			{
				return _normalPropModel.IsEnableProDSC;
			}
			set
			{
				_normalPropModel.IsEnableProDSC = value;
			}
		}

		/// <summary>
		/// NormalizerUnit プロパティ
		/// </summary>
		public string NormalizerUnit
		{
			get
			{
				return _normalPropModel.NormalizerUnit;
			}
			// The setter discards the value, so the unit only ever comes from the model and a
			// two-way binding cannot change it.
			set
			{
			}
		}

		/// <summary>
		/// txtPageWidth プロパティ
		/// </summary>
		public string txtPageWidth
		{
			get
			{
				return _normalPropModel.txtPageWidth;
			}
			set
			{
				// The text is tidied before storing: an empty string becomes "0.00" and a trailing
				// dot gets a zero, so "12." is stored as "12.0", while other text such as "abc"
				// passes unchanged.
				string val = value;
				if (val == "")
				{
					val = "0.00";
				}
				if (val.EndsWith("."))
				{
					val = val + "0";
				}

				_normalPropModel.txtPageWidth = val;
				// This notifies even when the text was rewritten, so the bound box can pick up the
				// normalized form, for example "12.0" right after "12." was typed.
				OnPropertyChanged("txtPageWidth");
			}
		}

		/// <summary>
		/// txtPageHeight プロパティ
		/// </summary>
		public string txtPageHeight
		{
			get
			{
				return _normalPropModel.txtPageHeight;
			}
			set
			{
				// The same rules as txtPageWidth apply: "" becomes "0.00" and "8." becomes "8.0".
				string val = value;
				if (val == "")
				{
					val = "0.00";
				}
				if (val.EndsWith("."))
				{
					val = val + "0";
				}

				_normalPropModel.txtPageHeight = val;
				OnPropertyChanged("txtPageHeight");
			}
		}

		/// <summary>
		/// txtPageDpi プロパティ
		/// </summary>
		public string txtPageDpi
		{
			get
			{
				return _normalPropModel.txtPageDpi;
			}
			set
			{
				// There is no normalization or notification here: the DPI text, empty or not, goes
				// to the model as typed.
				_normalPropModel.txtPageDpi = value;
			}
		}
	}
}
