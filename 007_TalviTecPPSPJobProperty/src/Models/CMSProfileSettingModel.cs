/*
 * Edits a job's colour-management profile values in a dialog and writes the changed ones back to
 * the parent JobPropsBaseModel. Load copies 21 values from the parent into _originalDict, starts
 * an empty _modifiedDict, derives the two spot-colour radio flags and refreshes every binding. The
 * bound properties go through the inherited Get and Set. Apply writes back only the entries of
 * _modifiedDict through SaveSetting. If spot colour correction was switched off while the parent's
 * CmykAdjustmentSpotColor is false, Apply first asks the user, and on OK also sets
 * CmykAdjustmentSpotColor to true. Load and Apply both use _parentModel, which only the
 * two-argument constructor sets, and Apply expects Load to have run.
 */
using System;
using System.Windows;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.JobProperty.Models
{
    /// <summary>
    /// CMSProfileSetting Dialog ViewModel
    /// </summary>
    public class CMSProfileSettingModel : PropsDialogModel
    {
        private CMSProfileSettingFactory _factory;
        /// <summary>
        /// Source and destination of every value: Load reads it with GetParameter, while
        /// SaveSetting and the OK callback write it with SetParameter.
        /// </summary>
        private JobPropsBaseModel _parentModel;
        /// <summary>
        /// Radio state kept only in this field; it is neither loaded from nor saved to the parent.
        /// </summary>
        private string _frontAndBackRadio = "0";
        /// <summary>
        /// Radio flags set by Load from SpotColorCorrectionProfile; they are plain fields, not
        /// entries of the property dictionaries.
        /// </summary>
        private bool _useOutputProfile;
        private bool _useStandardProfile4Spot;

        /// <summary>
        /// Leaves _parentModel null, so Load and Apply need the other constructor.
        /// </summary>
        public CMSProfileSettingModel()
        {
        }
        public CMSProfileSettingModel(CMSProfileSettingFactory Factory, JobPropsBaseModel _model)
            : base()
        {
            this._factory = Factory;
            _parentModel = _model;
        }

        public string FrontAndBackRadio
        {
            get { return _frontAndBackRadio; }
            // Null assignments are ignored: the previous value, "0" at first, stays, and no change
            // is raised.
            set
            {
                if (null != value)
                {
                    _frontAndBackRadio = value;
                    OnPropertyChanged("FrontAndBackRadio");
                }
            }
        }

        /// <summary>
        /// CMYK カラー補正
        /// </summary>
        public bool CmykColorCorrection
        {
            // Each of these properties uses the key of its own name in the inherited store. Load
            // and SaveSetting use the same keys, so a new property needs a matching line in both.
            get { return Get<bool>("CmykColorCorrection"); }
            set { Set<bool>("CmykColorCorrection", value); }
        }

        /// <summary>
        /// 使用するプロファイルの種類
        /// </summary>
        public string CmykColorCorrectionProfileType
        {
            get { return Get<string>("CmykColorCorrectionProfileType"); }
            set { Set<string>("CmykColorCorrectionProfileType", value); }
        }

        /// <summary>
        /// 選択されているデバイスリンクプロファイル
        /// </summary>
        public string CmykDeviceLinkProfile
        {
            get { return Get<string>("CmykDeviceLinkProfile"); }
            set { Set<string>("CmykDeviceLinkProfile", value); }
        }

        public bool CmykDeviceLinkProfileToBackSide
        {
            get { return Get<bool>("CmykDeviceLinkProfileToBackSide"); }
            set { Set<bool>("CmykDeviceLinkProfileToBackSide", value); }
        }

        public string BackSideCmykDeviceLinkProfile
        {
            get { return Get<string>("BackSideCmykDeviceLinkProfile"); }
            set { Set<string>("BackSideCmykDeviceLinkProfile", value); }
        }

        /// <summary>
        /// イメージプロファイルの種類
        /// </summary>
        public string CmykImageProfileType
        {
            get { return Get<string>("CmykImageProfileType"); }
            set { Set<string>("CmykImageProfileType", value); }
        }

        public string CmykImageProfileName
        {
            get { return Get<string>("CmykImageProfileName"); }
            set { Set<string>("CmykImageProfileName", value); }
        }

        /// <summary>
        /// RGB カラー補正
        /// </summary>
        public bool RgbColorCorrection
        {
            get { return Get<bool>("RgbColorCorrection"); }
            set { Set<bool>("RgbColorCorrection", value); }
        }

        public string RgbImageCcMode
        {
            get { return Get<string>("RgbImageCcMode"); }
            set { Set<string>("RgbImageCcMode", value); }
        }

        public string RgbImageCcModeCustomName
        {
            get { return Get<string>("RgbImageCcModeCustomName"); }
            set { Set<string>("RgbImageCcModeCustomName", value); }
        }


        /// <summary>
        /// CMYKスポットカラーの補正設定 
        /// </summary>
        public string SpotColorCorrectionProfile
        {
            get { return Get<string>("SpotColorCorrectionProfile"); }
            set { Set<string>("SpotColorCorrectionProfile", value); }
        }

        public bool UseOutputProfile
        {
            get { return _useOutputProfile; }
            // Setters only store the field, with no change notification and no update of
            // SpotColorCorrectionProfile.
            set { _useOutputProfile = value; }
        }

        /// <summary>
        /// Gets or sets the parent model.
        /// </summary>
        /// <value>The parent model.</value>
        public JobPropsBaseModel ParentModel
        {
            get { return this._parentModel; }
            set { this._parentModel = value; }
        }

        public bool UseStandardProfile4Spot
        {
            get { return _useStandardProfile4Spot; }
            set { _useStandardProfile4Spot = value; }
        }

        /// <summary>
        /// CMYKスポットカラー標準プロファイル名
        /// </summary>
        public string SpotColorCorrectionProfileName
        {
            get { return Get<string>("SpotColorCorrectionProfileName"); }
            set { Set<string>("SpotColorCorrectionProfileName", value); }
        }

        public int SpotColorCorrectionProfileType
        {
            // Stored as int, unlike the other profile values, and SaveSetting unboxes it with an
            // int cast.
            get { return Get<int>("SpotColorCorrectionProfileType"); }
            set { Set<int>("SpotColorCorrectionProfileType", value); }
        }

        public bool SpotColorCorrection
        {
            get { return Get<bool>("SpotColorCorrection"); }
            set { Set<bool>("SpotColorCorrection", value); }
        }

        /// <summary>標準プリンターで処理を行う(レンダリングオプション)</summary>
        public bool PrinterStandardUI
        {
            get { return Get<bool>("PrinterStandardUI"); }
            set { Set<bool>("PrinterStandardUI", value); }
        }

        public string RenderingProfileType
        {
            get { return Get<string>("RenderingProfileType"); }
            set { Set<string>("RenderingProfileType", value); }
        }

        public string RenderingProfileName
        {
            get { return Get<string>("RenderingProfileName"); }
            set { Set<string>("RenderingProfileName", value); }
        }

        public bool RenderingProfileToBackSide
        {
            get { return Get<bool>("RenderingProfileToBackSide"); }
            set { Set<bool>("RenderingProfileToBackSide", value); }
        }

        public bool PrinterStandardBackSideUI
        {
            get { return Get<bool>("PrinterStandardBackSideUI"); }
            set { Set<bool>("PrinterStandardBackSideUI", value); }
        }

        public string BackSideRenderingProfileType
        {
            get { return Get<string>("BackSideRenderingProfileType"); }
            set { Set<string>("BackSideRenderingProfileType", value); }
        }

        public string BackSideRenderingProfileName
        {
            get { return Get<string>("BackSideRenderingProfileName"); }
            set { Set<string>("BackSideRenderingProfileName", value); }
        }

        #region 抽象メソッドの実装

        /// <summary>
        /// 初期のPropDictを収集する
        /// </summary>
        /// <param name="completed"></param>
        public override void Load(Action<bool> completed)
        {
            // Each value is added with the same type its property uses; SaveSetting casts the
            // modified values back to these types.
            PropDict dict = new PropDict();

            // モデルから値を取得
            dict.Add<bool>("CmykColorCorrection", _parentModel.GetParameter<bool>("CmykColorCorrection"));
            dict.Add<string>("CmykColorCorrectionProfileType", _parentModel.GetParameter<string>("CmykColorCorrectionProfileType"));
            dict.Add<string>("CmykDeviceLinkProfile", _parentModel.GetParameter<string>("CmykDeviceLinkProfile"));
            dict.Add<bool>("CmykDeviceLinkProfileToBackSide", _parentModel.GetParameter<bool>("CmykDeviceLinkProfileToBackSide"));
            dict.Add<string>("BackSideCmykDeviceLinkProfile", _parentModel.GetParameter<string>("BackSideCmykDeviceLinkProfile"));
            dict.Add<string>("CmykImageProfileType", _parentModel.GetParameter<string>("CmykImageProfileType"));
            dict.Add<string>("CmykImageProfileName", _parentModel.GetParameter<string>("CmykImageProfileName"));
            dict.Add<bool>("RgbColorCorrection", _parentModel.GetParameter<bool>("RgbColorCorrection"));
            dict.Add<string>("RgbImageCcMode", _parentModel.GetParameter<string>("RgbImageCcMode"));
            dict.Add<string>("RgbImageCcModeCustomName", _parentModel.GetParameter<string>("RgbImageCcModeCustomName"));
            dict.Add<string>("SpotColorCorrectionProfile", _parentModel.GetParameter<string>("SpotColorCorrectionProfile"));
            dict.Add<string>("SpotColorCorrectionProfileName", _parentModel.GetParameter<string>("SpotColorCorrectionProfileName"));
            dict.Add<int>("SpotColorCorrectionProfileType", _parentModel.GetParameter<int>("SpotColorCorrectionProfileType"));
            dict.Add<bool>("SpotColorCorrection", _parentModel.GetParameter<bool>("SpotColorCorrection"));
            // プロパティ追加　レンダリングオプション
            dict.Add<bool>("PrinterStandardUI", _parentModel.GetParameter<bool>("PrinterStandardUI"));
            dict.Add<string>("RenderingProfileType", _parentModel.GetParameter<string>("RenderingProfileType"));
            dict.Add<string>("RenderingProfileName", _parentModel.GetParameter<string>("RenderingProfileName"));
            dict.Add<bool>("RenderingProfileToBackSide", _parentModel.GetParameter<bool>("RenderingProfileToBackSide"));
            dict.Add<bool>("PrinterStandardBackSideUI", _parentModel.GetParameter<bool>("PrinterStandardBackSideUI"));
            dict.Add<string>("BackSideRenderingProfileType", _parentModel.GetParameter<string>("BackSideRenderingProfileType"));
            dict.Add<string>("BackSideRenderingProfileName", _parentModel.GetParameter<string>("BackSideRenderingProfileName"));

            // CMYKスポットカラーの補正設定ラジオボタン
            switch (dict.Get<string>("SpotColorCorrectionProfile"))
            {
                // "0" sets only _useStandardProfile4Spot, "1" only _useOutputProfile, and "2"
                // clears both; any other value leaves both flags as they were.
                case "0":
                    _useOutputProfile = false;
                    _useStandardProfile4Spot = true;
                    break;
                case "1":
                    _useOutputProfile = true;
                    _useStandardProfile4Spot = false;
                    break;
                case "2":
                    _useOutputProfile = false;
                    _useStandardProfile4Spot = false;
                    break;
                default:
                    break;
            }

            // 変更前の設定値を記憶しておく
            _originalDict = dict;
            // An empty _modifiedDict means an Apply with no edits writes nothing.
            _modifiedDict = new PropDict();

            // A null property name tells WPF bindings that every property changed, so all controls
            // re-read the loaded values.
            OnPropertyChanged(null);

            completed.Invoke(true);
        }

        public override void Apply(Action<bool> completed)
        {
            // With nothing modified, nothing is written and completed reports true.
            if (_modifiedDict.Length > 0)
            {
                // スポットカラーが「しない」で、カラー調整設定で変更される可能性があるか確認
                bool cmykAdjustmentSpotColor = _parentModel.GetParameter<bool>("CmykAdjustmentSpotColor");
                // The question is asked only when SpotColorCorrection is a modified entry with
                // value false and the parent's CmykAdjustmentSpotColor is false. If
                // CmykAdjustmentSpotColor is already true, or SpotColorCorrection was not changed
                // to false, the changes are saved directly.
                if (_modifiedDict.Contains("SpotColorCorrection")
                    && !cmykAdjustmentSpotColor
                    && _modifiedDict.Get<bool>("SpotColorCorrection") == false)
                {
                    // お知らせダイアログに表示するメッセージ
                    string msg = String.Format("[{0}] : [{1}]\n", _parentModel.GetKeyString("SpotColorCorrection"), _parentModel.GetKeyValueString<bool>("SpotColorCorrection", SpotColorCorrection));
                    // msg shows SpotColorCorrection as read through its property, next to the
                    // current, false, CmykAdjustmentSpotColor. msg2 shows CmykAdjustmentSpotColor
                    // as true, the value it takes on OK.
                    msg += String.Format("[{0}] : [{1}]\n", _parentModel.GetKeyString("CmykAdjustmentSpotColor"), _parentModel.GetKeyValueString<bool>("CmykAdjustmentSpotColor", cmykAdjustmentSpotColor));
                    string msg2 = String.Format("[{0}] : [{1}]\n", _parentModel.GetKeyString("CmykAdjustmentSpotColor"), _parentModel.GetKeyValueString<bool>("CmykAdjustmentSpotColor", true));

                    // Yes-Noで評価
                    AsyncMessageViewBase.NotifyEventHandler callback = null;
                    if (callback == null)
                    {
                        // On Yes, CmykAdjustmentSpotColor is set before saving, and SaveSetting
                        // never writes that key, so true stays. No reports false and writes
                        // nothing, leaving _modifiedDict as it was. Only these two results are
                        // handled.
                        callback = delegate(object sender, AsyncMessageNotifyEventArgs e)
                        {
                            if (e.result == AsyncMessageResult.Yes)
                            {
                                _parentModel.SetParameter<bool>("CmykAdjustmentSpotColor", true);
                                SaveSetting();
                                completed.Invoke(true);
                            }
                            else if (e.result == AsyncMessageResult.No)
                            {
                                completed.Invoke(false);
                            }
                        };
                    }

                    // SetQuestionは表示して止まってくれず、Q&Aは文字列に[]などを入れると不正動作、MessageQuestionを使用
                    AsyncMessage.ShowMessageQuestion(callback, "jobProps_conflict_change_question", msg, msg2);
                    // Returning here is needed because completed is invoked later from the
                    // callback; falling through would report success before the user answers.
                    return;
                }
                else
                {
                    // No conflict, so the modified values are written at once and completed is
                    // invoked below.
                    SaveSetting();
                }
            }
            completed.Invoke(true);
        }

        /// <summary>
        /// Writes each modified entry with the SetParameter type that matches its key, in
        /// _modifiedDict's order; keys outside the 21 handled here are ignored. Each cast unboxes
        /// elem.val, so a value stored with another type than its property's throws
        /// InvalidCastException.
        /// </summary>
        private void SaveSetting()
        {
            // SetParameterを使いたいけど、PropDictはSetParameterを持っていないから分解する
            foreach (var elem in _modifiedDict.item)
            {
                if (elem.key == "CmykColorCorrection")
                {
                    _parentModel.SetParameter<bool>("CmykColorCorrection", (bool)elem.val);
                }
                else if (elem.key == "CmykColorCorrectionProfileType")
                {
                    _parentModel.SetParameter<string>("CmykColorCorrectionProfileType", (string)elem.val);
                }
                else if (elem.key == "CmykDeviceLinkProfile")
                {
                    _parentModel.SetParameter<string>("CmykDeviceLinkProfile", (string)elem.val);
                }
                else if (elem.key == "CmykDeviceLinkProfileToBackSide")
                {
                    _parentModel.SetParameter<bool>("CmykDeviceLinkProfileToBackSide", (bool)elem.val);
                }
                else if (elem.key == "BackSideCmykDeviceLinkProfile")
                {
                    _parentModel.SetParameter<string>("BackSideCmykDeviceLinkProfile", (string)elem.val);
                }
                else if (elem.key == "CmykImageProfileType")
                {
                    _parentModel.SetParameter<string>("CmykImageProfileType", (string)elem.val);
                }
                else if (elem.key == "CmykImageProfileName")
                {
                    _parentModel.SetParameter<string>("CmykImageProfileName", (string)elem.val);
                }
                else if (elem.key == "RgbColorCorrection")
                {
                    _parentModel.SetParameter<bool>("RgbColorCorrection", (bool)elem.val);
                }
                else if (elem.key == "RgbImageCcMode")
                {
                    _parentModel.SetParameter<string>("RgbImageCcMode", (string)elem.val);
                }
                else if (elem.key == "RgbImageCcModeCustomName")
                {
                    _parentModel.SetParameter<string>("RgbImageCcModeCustomName", (string)elem.val);
                }
                else if (elem.key == "SpotColorCorrectionProfile")
                {
                    _parentModel.SetParameter<string>("SpotColorCorrectionProfile", (string)elem.val);
                }
                else if (elem.key == "SpotColorCorrectionProfileName")
                {
                    _parentModel.SetParameter<string>("SpotColorCorrectionProfileName", (string)elem.val);
                }
                else if (elem.key == "SpotColorCorrectionProfileType")
                {
                    _parentModel.SetParameter<int>("SpotColorCorrectionProfileType", (int)elem.val);
                }
                else if (elem.key == "SpotColorCorrection")
                {
                    _parentModel.SetParameter<bool>("SpotColorCorrection", (bool)elem.val);
                }
                else if (elem.key == "PrinterStandardUI")
                {
                    _parentModel.SetParameter<bool>("PrinterStandardUI", (bool)elem.val);
                }
                else if (elem.key == "RenderingProfileType")
                {
                    _parentModel.SetParameter<string>("RenderingProfileType", (string)elem.val);
                }
                else if (elem.key == "RenderingProfileName")
                {
                    _parentModel.SetParameter<string>("RenderingProfileName", (string)elem.val);
                }
                else if (elem.key == "RenderingProfileToBackSide")
                {
                    _parentModel.SetParameter<bool>("RenderingProfileToBackSide", (bool)elem.val);
                }
                else if (elem.key == "PrinterStandardBackSideUI")
                {
                    _parentModel.SetParameter<bool>("PrinterStandardBackSideUI", (bool)elem.val);
                }
                else if (elem.key == "BackSideRenderingProfileType")
                {
                    _parentModel.SetParameter<string>("BackSideRenderingProfileType", (string)elem.val);
                }
                else if (elem.key == "BackSideRenderingProfileName")
                {
                    _parentModel.SetParameter<string>("BackSideRenderingProfileName", (string)elem.val);
                }
            }
        }

        #endregion
    }
}
