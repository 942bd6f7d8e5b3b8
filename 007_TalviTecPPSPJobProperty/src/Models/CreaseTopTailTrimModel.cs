/*
 * Backs the crease, top/tail trim dialog (and the crease preview of the job properties view): the
 * constructor copies the parent job model's paper size, TCBM staple and fold, crease and top/tail
 * trim values into _originalDict under the parent's own keys; the properties read and write them
 * through Get and Set. Apply hands the changed values back to the dialog factory as a PropArray:
 * [changes], or [selected paper size item, changes] when another paper size was chosen.
 * Lengths are in Cep, as in the parent model.
 */
using System;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.JobProperty.Models
{
    /// <summary>
    /// クリース・上下断裁ダイアログのモデル
    /// </summary>
    public class CreaseTopTailTrimModel : PropsDialogModel
    {
        /// <summary>
        /// Paper limits of the TCBM (the same values CreaseTopTailTrimEditCommand checks the job
        /// against before the dialog opens, and the job view model's maximum paper width).
        /// </summary>
        public readonly uint PAPERSIZE_WIDTH_MAXIMUM = 187200u;
        public readonly uint SIZE_PAPER_WIDTH_MIN = 103181u;
        public readonly uint SIZE_PAPER_HEIGHT_MIN = 119055u;
        public readonly uint SIZE_PAPER_HEIGHT_MAX = 276662u;

        /// <summary>
        /// Limits of one top or tail cut: the trimmer's cut size limits of the job view model
        /// (TRIMMER_CUT_SIZE_MIN / TRIMMER_CUT_SIZE_MAX). Rear and front may differ by at most the
        /// width of that range.
        /// </summary>
        public readonly uint TOPANDTAILTRIM_CUTSIZE_MINIMUM = 1134u;
        private readonly uint TOPANDTAILTRIM_CUTSIZE_MAXIMUM = 11339u;
        public readonly uint TOPANDTAILTRIM_CUTSIZE_REARANDFRONT_DIFF = 11339u - 1134u;

        /// <summary>
        /// Number of custom creases the dialog edits (CreasePosition1 to CreasePosition5).
        /// </summary>
        private const uint CREASE_NUM_MAXIMUM = 5;

        /// <summary>
        /// The tab last selected in the dialog; kept for the next dialog of this session.
        /// </summary>
        private static int _preSelectedTcbmIndex;

        private JobPropsBaseModel _parentModel;
        private CreaseTopTailTrimDialogFactory _factory;
        private PaperSizeItemModel _selectedPaperSizeItem;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="model">Job model whose values the dialog starts from</param>
        /// <param name="factory">Factory that receives the result of Apply; null for the preview</param>
        public CreaseTopTailTrimModel(JobPropsBaseModel model, CreaseTopTailTrimDialogFactory factory)
        {
            _parentModel = model;
            _factory = factory;
            _selectedPaperSizeItem = model.SelectedPaperSizeItem;

            _originalDict.Add("ChgPrintPaperSizeWidth", model.ChgPrintPaperSizeWidth);
            _originalDict.Add("ChgPrintPaperSizeLength", model.ChgPrintPaperSizeLength);
            _originalDict.Add("ColorMode", model.ColorMode);
            _originalDict.Add("StapleMode", model.StapleMode);
            _originalDict.Add("Fold", model.Fold);
            _originalDict.Add("NumberOfFoldSheets", model.NumberOfFoldSheets);
            _originalDict.Add("Crease", model.Crease);
            _originalDict.Add("CreaseMode", model.GetParameter<uint>("CreaseMode"));
            _originalDict.Add("CreaseOutputDirection", model.GetParameter<uint>("CreaseOutputDirection"));
            _originalDict.Add("CreaseOutputMode", model.GetParameter<uint>("CreaseOutputMode"));
            _originalDict.Add("CreaseNum", model.GetParameter<uint>("CreaseNum"));
            for (uint num = 1; num <= CREASE_NUM_MAXIMUM; num++)
            {
                _originalDict.Add("CreasePosition" + num, model.GetParameter<uint>("CreasePosition" + num));
                _originalDict.Add("CreaseDirection" + num, model.GetParameter<uint>("CreaseDirection" + num));
                _originalDict.Add("CreasePressureLevel" + num, model.GetParameter<uint>("CreasePressureLevel" + num));
            }
            _originalDict.Add("TopAndTailTrim", model.TopAndTailTrim);
            _originalDict.Add("TopAndTailTrimMode", model.GetParameter<uint>("TopAndTailTrimMode"));
            _originalDict.Add("TopAndTailTrimFinishSize", model.GetParameter<uint>("TopAndTailTrimFinishSize"));
            _originalDict.Add("TopAndTailTrimSameCutSize", model.GetParameter<bool>("TopAndTailTrimSameCutSize"));
            _originalDict.Add("TopAndTailTrimRearCutSize", model.GetParameter<uint>("TopAndTailTrimRearCutSize"));
            _originalDict.Add("TopAndTailTrimFrontCutSize", model.GetParameter<uint>("TopAndTailTrimFrontCutSize"));
        }

        #region Paper size

        public PaperSizeListModel PaperSizeCollection { get { return _parentModel.PaperSizeCollection; } }

        /// <summary>
        /// Choosing a size also writes its type and name, and its dimensions into the custom width
        /// and length unless either is zero, as the job view model does.
        /// </summary>
        public PaperSizeItemModel SelectedPaperSizeItem
        {
            get { return _selectedPaperSizeItem; }
            set
            {
                _selectedPaperSizeItem = value;
                Set("ChgPrintPaperSizeType", (int)value.PaperSizeValue);
                Set("ChgPrintPaperSizeName", value.PaperSizeName);
                if (value.nPaperSizeWidth != 0 && value.nPaperSizeHeight != 0)
                {
                    ChgPrintPaperSizeWidth = (int)value.nPaperSizeWidth;
                    ChgPrintPaperSizeLength = (int)value.nPaperSizeHeight;
                }
                OnPropertyChanged("SelectedPaperSizeItem");
                OnPropertyChanged("TopAndTailTrimFinishSizeMinRange");
                OnPropertyChanged("TopAndTailTrimFinishSizeMaxRange");
            }
        }

        public bool IsCustomPaperSizeEnabled
        {
            get { return _selectedPaperSizeItem != null && _selectedPaperSizeItem.PaperSizeValue == CommonInfoEnum.COMM_MEDIA_SIZE.SIZE_CUSTOM; }
        }

        public int ChgPrintPaperSizeWidth
        {
            get { return Get<int>("ChgPrintPaperSizeWidth"); }
            set
            {
                Set("ChgPrintPaperSizeWidth", value);
                OnPropertyChanged("TopAndTailTrimFinishSizeMinRange");
                OnPropertyChanged("TopAndTailTrimFinishSizeMaxRange");
            }
        }

        public int ChgPrintPaperSizeLength
        {
            get { return Get<int>("ChgPrintPaperSizeLength"); }
            set { Set("ChgPrintPaperSizeLength", value); }
        }

        /// <summary>
        /// Width of the sheet being trimmed: the custom width for a custom size or when no size is
        /// selected, else the item's.
        /// </summary>
        public uint CurrentPaperSizeWidth
        {
            get { return (IsCustomPaperSizeEnabled || _selectedPaperSizeItem == null) ? (uint)ChgPrintPaperSizeWidth : _selectedPaperSizeItem.nPaperSizeWidth; }
        }

        /// <summary>
        /// Length of the sheet that crease positions are measured along, chosen the same way.
        /// </summary>
        public uint CurrentPaperSizeHeight
        {
            get { return (IsCustomPaperSizeEnabled || _selectedPaperSizeItem == null) ? (uint)ChgPrintPaperSizeLength : _selectedPaperSizeItem.nPaperSizeHeight; }
        }

        public string ColorMode { get { return Get<string>("ColorMode"); } }

        #endregion

        #region TCBM staple and fold

        public string TrimCreaseStapleMode
        {
            get { return Get<string>("StapleMode"); }
            set { Set("StapleMode", value); OnPropertyChanged("TrimCreaseStapleMode"); }
        }

        public string TrimCreaseFold
        {
            get { return Get<string>("Fold"); }
            set { Set("Fold", value); OnPropertyChanged("TrimCreaseFold"); }
        }

        public int NumberOfTrimCreaseFoldSheets
        {
            get { return Get<int>("NumberOfFoldSheets"); }
            set { Set("NumberOfFoldSheets", value); OnPropertyChanged("NumberOfTrimCreaseFoldSheets"); }
        }

        #endregion

        #region Crease

        public bool Crease { get { return Get<bool>("Crease"); } set { Set("Crease", value); } }
        public uint CreaseMode { get { return Get<uint>("CreaseMode"); } set { Set("CreaseMode", value); } }
        public uint CreaseOutputDirection { get { return Get<uint>("CreaseOutputDirection"); } set { Set("CreaseOutputDirection", value); } }
        public uint CreaseOutputMode { get { return Get<uint>("CreaseOutputMode"); } set { Set("CreaseOutputMode", value); } }
        public uint CreaseNum { get { return Get<uint>("CreaseNum"); } set { Set("CreaseNum", value); } }

        /// <summary>
        /// UI ids count the creases from the other end: with CreaseNum = 3, id 1 is crease 3 and
        /// id 3 is crease 1. An id beyond CreaseNum gives crease 1.
        /// </summary>
        private uint CreaseNumber(uint id)
        {
            return (CreaseNum > id - 1) ? (CreaseNum - (id - 1)) : 1;
        }

        /// <summary>
        /// Stored positions are measured from one end of the sheet, the UI's from the other.
        /// </summary>
        public uint GetCreasePositionUI(uint id)
        {
            return CurrentPaperSizeHeight - Get<uint>("CreasePosition" + CreaseNumber(id));
        }

        public void SetCreasePositionUI(uint id, uint value)
        {
            Set("CreasePosition" + CreaseNumber(id), CurrentPaperSizeHeight - value);
            OnPropertyChanged("CreasePositionUI" + id);
        }

        public uint GetCreaseDirectionUI(uint id)
        {
            return Get<uint>("CreaseDirection" + CreaseNumber(id));
        }

        public void SetCreaseDirectionUI(uint id, uint value)
        {
            Set("CreaseDirection" + CreaseNumber(id), value);
            OnPropertyChanged("CreaseDirectionUI" + id);
        }

        public uint GetCreasePressureLevelUI(uint id)
        {
            return Get<uint>("CreasePressureLevel" + CreaseNumber(id));
        }

        public void SetCreasePressureLevelUI(uint id, uint value)
        {
            Set("CreasePressureLevel" + CreaseNumber(id), value);
            OnPropertyChanged("CreasePressureLevelUI" + id);
        }

        /// <summary>
        /// A crease lies between its neighbours in the UI order: after the crease before it (or
        /// the sheet's edge) and before the crease after it (or the sheet's other edge).
        /// </summary>
        public uint GetCreasePositionMinRange(uint id)
        {
            return (id > 1) ? GetCreasePositionUI(id - 1) : 0;
        }

        public uint GetCreasePositionMaxRange(uint id)
        {
            return (id < CreaseNum) ? GetCreasePositionUI(id + 1) : CurrentPaperSizeHeight;
        }

        /// <summary>
        /// クリース上下左右端余白のタブの選択位置
        /// </summary>
        public int PreSelectedTcbmIndex
        {
            get { return _preSelectedTcbmIndex; }
            set { _preSelectedTcbmIndex = value; }
        }

        #endregion

        #region Top and tail trim

        public bool TopAndTailTrim { get { return Get<bool>("TopAndTailTrim"); } set { Set("TopAndTailTrim", value); } }
        public uint TopAndTailTrimMode { get { return Get<uint>("TopAndTailTrimMode"); } set { Set("TopAndTailTrimMode", value); } }
        public uint TopAndTailTrimFinishSize { get { return Get<uint>("TopAndTailTrimFinishSize"); } set { Set("TopAndTailTrimFinishSize", value); } }
        public bool TopAndTailTrimSameCutSize { get { return Get<bool>("TopAndTailTrimSameCutSize"); } set { Set("TopAndTailTrimSameCutSize", value); } }
        public uint TopAndTailTrimRearCutSize { get { return Get<uint>("TopAndTailTrimRearCutSize"); } set { Set("TopAndTailTrimRearCutSize", value); } }
        public uint TopAndTailTrimFrontCutSize { get { return Get<uint>("TopAndTailTrimFrontCutSize"); } set { Set("TopAndTailTrimFrontCutSize", value); } }

        /// <summary>
        /// Inch shows 2 decimals and steps by 0.01; the other units 1 and 0.1.
        /// </summary>
        public string TopAndTailTrimDecimalPlaces
        {
            get { return (InternationalPreference.Current.CurrentUnit == "inch" ? "2" : "1"); }
        }

        public string TopAndTailTrimIncrement
        {
            get { return (InternationalPreference.Current.CurrentUnit == "inch" ? "0.01" : "0.1"); }
        }

        /// <summary>
        /// The finished width is what two cuts leave of the sheet's width.
        /// </summary>
        public string TopAndTailTrimFinishSizeMaxRange
        {
            get { return InternationalPreference.Current.ConvertCepToUi((int)(CurrentPaperSizeWidth - TOPANDTAILTRIM_CUTSIZE_MINIMUM * 2), uint.Parse(TopAndTailTrimDecimalPlaces)); }
        }

        public string TopAndTailTrimFinishSizeMinRange
        {
            get { return InternationalPreference.Current.ConvertCepToUi((int)CurrentPaperSizeWidth - (int)TOPANDTAILTRIM_CUTSIZE_MAXIMUM * 2, uint.Parse(TopAndTailTrimDecimalPlaces)); }
        }

        public string TopAndTailTrimRearCutSizeMaxRange
        {
            get { return InternationalPreference.Current.ConvertCepToUi((int)TOPANDTAILTRIM_CUTSIZE_MAXIMUM, uint.Parse(TopAndTailTrimDecimalPlaces)); }
        }

        public string TopAndTailTrimFrontCutSizeMaxRange
        {
            get { return InternationalPreference.Current.ConvertCepToUi((int)TOPANDTAILTRIM_CUTSIZE_MAXIMUM, uint.Parse(TopAndTailTrimDecimalPlaces)); }
        }

        #endregion

        #region Load / Apply

        public override void Load(Action<bool> completed)
        {
            completed(true);
        }

        /// <summary>
        /// Hands the changes to the factory only when something changed; a paper size other than
        /// the job's goes first in the array.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            bool paperSizeChanged = _selectedPaperSizeItem != _parentModel.SelectedPaperSizeItem;
            if (_modifiedDict.Length > 0 || paperSizeChanged)
            {
                PropArray result = new PropArray();
                if (paperSizeChanged)
                {
                    result.Add(_selectedPaperSizeItem);
                }
                result.Add(_modifiedDict);
                _factory.SetFactoryProps(null, result);
            }
            completed(true);
        }

        #endregion
    }
}
