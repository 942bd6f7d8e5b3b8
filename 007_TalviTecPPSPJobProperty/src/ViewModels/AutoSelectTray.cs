/*
 * Exposes an automatic tray selection model to the UI as a view model. Most properties pass
 * straight through to AutoSelectTrayModel, while the enable flags are computed from the paper type
 * selection string. That string has the form "<type>_<number>", and each computed getter splits it
 * on '_' and parses the parts with int.Parse, so a getter throws when a part it reads is missing
 * or not numeric. Weight defaults, the weight list and the sequence flag follow separate rules
 * when the first entry of DeviceInfo.Items reports the UTAX engine.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;

using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.JobProperty.ViewModels
{
    /// <summary>
    /// UIに紐付ける、自動用紙トレイSelectViewModel
    /// </summary>
    public class AutoSelectTray : PropsDialogViewModel<AutoSelectTrayModel>
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="model">出力設定モデル</param>
        public AutoSelectTray(AutoSelectTrayModel model)
            : base(model)
        {
            // Change notifications from the object returned by
            // DependentPropertyAttribute.Initialize are forwarded through this view model, so
            // bindings on its properties, including the DependentProperty-marked flags, are
            // updated.
            DependentPropertyAttribute.Initialize(this, model).PropertyChanged += this.JobPropsViewModel_PropertyChanged;
        }

        /// <summary>
        /// ジョブPropsの変化通知
        /// </summary>
        /// <param name="sender">送信側</param>
        /// <param name="e">パラメータ</param>
        private void JobPropsViewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // The property name is passed on unchanged, so a binding sees the same name that the
            // source raised.
            this.OnPropertyChanged(e.PropertyName);
        }

        /// <summary>
        /// 用紙タイプ項目の使用可/不可を取得する
        /// </summary>
        public ObservableCollection<PaperTypeItemModel> PaperTypeCollection
        {
            get { return Model.PaperTypeCollection; }
        }

        /// <summary>
        /// 用紙タイプ選択
        /// </summary>
        public string PaperTypeUI
        {
            get { return Model.PaperTypeUI; }
            set
            {
                // The model is written first, because the type 9 lookup below reads PaperTypeUI
                // back from the model and must see the new value.
                Model.PaperTypeUI = value;
                // Only the UTAX engine derives a default weight from the paper type; on other
                // engines MediaTypeWeight is left as it was.
                if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_UTAX)
                {
                    // For example, "21_0" gives type 21, which falls in the first case and sets
                    // the weight to "5"; "2_0" goes to the default branch and sets "3".
                    string[] oArr = value.Split('_');
                    int PaperType = int.Parse(oArr[0]);
                    switch (PaperType)
                    {
                        case 3:
                        case 5:
                        case 7:
                        case 21:
                        case 22:
                            MediaTypeWeight = 5.ToString();
                            break;
                        default:
                            if (PaperType == 9)
                            {
                                // For type 9 the weight is not a fixed number but the Weight of
                                // the PaperTypeCollection item whose Value equals the new
                                // selection.
                                PaperTypeItemModel selectedItem = PaperTypeCollection.First(item => item.Value == PaperTypeUI);
                                if (selectedItem != null)
                                {
                                    MediaTypeWeight = selectedItem.Weight.ToString();
                                }
                            }
                            else
                            {
                                MediaTypeWeight = 3.ToString();
                            }
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// ユーザーオリジナルの場合のカスタム名称
        /// </summary>
        public string PaperTypeCustomName
        {
            get { return Model.PaperTypeCustomName; }
            set { Model.PaperTypeCustomName = value; }
        }

        /// <summary>
        /// ユーザーオリジナルの場合のカスタム番号
        /// </summary>
        public int PaperTypeCustomNumber
        {
            get { return Model.PaperTypeCustomNumber; }
            set { Model.PaperTypeCustomNumber = value; }
        }

        /// <summary>
        /// 「PaperTypeCustomName」の制御
        /// </summary>
        [DependentProperty("PaperTypeUI")]
        public bool IsPaperTypeCustomNameEnabled
        {
            get
            {
                // The number part is parsed here even though only the type decides the result, so
                // a value without a second part throws.
                string[] oArr = PaperTypeUI.Split('_');
                int PaperType = int.Parse(oArr[0]);
                int PaperNum = int.Parse(oArr[1]);
                // The custom name can be entered only for paper type 9, whatever the number part
                // is.
                if (PaperType == 9)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// MediaTypePreprinted
        /// </summary>
        public bool MediaTypePreprinted
        {
            get
            {
                // The model stores this flag as a numeric string: only "1" reads as true, and any
                // other numeric value reads as false.
                return int.Parse(Model.MediaTypePreprinted) == 1;
            }
            set
            {
                // True is written back as "1" and false as "0".
                Model.MediaTypePreprinted = value ? 1.ToString() : 0.ToString();
            }
        }

        /// <summary>
        /// 「MediaTypePreprinted」の制御
        /// </summary>
        [DependentProperty("PaperTypeUI")]
        public bool IsPreprintedEnabled
        {
            get
            {
                string[] oArr = PaperTypeUI.Split('_');
                int PaperType = int.Parse(oArr[0]);
                int PaperNum = int.Parse(oArr[1]);
                // Enabled only when the number part is 0 and the type is 0, 1 or 5; for example
                // "5_0" gives true and "5_1" gives false.
                if (PaperNum == 0)
                {
                    switch (PaperType)
                    {
                        case 0:
                        case 1:
                        case 5:
                            return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// MediaTypeDrilled
        /// </summary>
        public string MediaTypeDrilled
        {
            get { return Model.MediaTypeDrilled; }
            set { Model.MediaTypeDrilled = value; }
        }

        /// <summary>
        /// 「MediaTypeDrilled」の制御
        /// </summary>
        [DependentProperty("PaperTypeUI")]
        public bool IsDrilledEnabled
        {
            get
            {
                string[] oArr = PaperTypeUI.Split('_');
                int PaperType = int.Parse(oArr[0]);
                int PaperNum = int.Parse(oArr[1]);
                // Enabled only when the number part is 0 and the type is 0, 1, 3, 4, 5, 8 or 9.
                if (PaperNum == 0)
                {
                    switch (PaperType)
                    {
                        case 0:
                        case 1:
                        case 3:
                        case 4:
                        case 5:
                        case 8:
                        case 9:
                            return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// MediaTypeWeight
        /// </summary>
        public string MediaTypeWeight
        {
            get { return Model.MediaTypeWeight; }
            set { Model.MediaTypeWeight = value; }
        }

        /// <summary>
        /// 用紙重さ項目の使用可/不可を取得する
        /// </summary>
        [DependentProperty("PaperTypeUI")]
        public List<PaperWeightItemModel> PaperWeightCollection
        {
            get
            {
                // On non-UTAX engines, and for types other than those listed below, the full
                // weight list is returned; each get builds a new list.
                if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_UTAX)
                {
                    string[] oArr = PaperTypeUI.Split('_');
                    int PaperType = int.Parse(oArr[0]);
                    switch (PaperType)
                    {
                        // Type 1 offers only the weights with Value "2", "3" and "4", which
                        // includes the "3" default that the PaperTypeUI setter assigns to type 1.
                        case 1:
                            return Model.PaperWeightCollection.Where(item =>
                                                (item.Value == 2.ToString()) ||
                                                (item.Value == 3.ToString()) ||
                                                (item.Value == 4.ToString())).ToList();
                        case 3:
                        case 5:
                        case 7:
                        case 21:
                        case 22:
                            // These types offer Values "5" to "11", which includes the "5" that
                            // the PaperTypeUI setter assigns to the same types.
                            return Model.PaperWeightCollection.Where(item =>
                                                (item.Value == 5.ToString()) ||
                                                (item.Value == 6.ToString()) ||
                                                (item.Value == 7.ToString()) ||
                                                (item.Value == 8.ToString()) ||
                                                (item.Value == 9.ToString()) ||
                                                (item.Value == 10.ToString()) ||
                                                (item.Value == 11.ToString())).ToList();
                        default:
                            return Model.PaperWeightCollection.ToList();
                    }
                }
                return Model.PaperWeightCollection.ToList();
            }
        }

        /// <summary>
        /// 「MediaTypeWeight」の制御
        /// </summary>
        [DependentProperty("PaperTypeUI")]
        public bool IsMediaTypeWeightEnabled
        {
            get
            {
                string[] oArr = PaperTypeUI.Split('_');
                int PaperType = int.Parse(oArr[0]);
                // Only the type part is read here, so a value with no '_' still works as long as
                // it is numeric.
                switch (PaperType)
                {
                    case 2:
                    case 4:
                        return false;
                    // Type 9 is disabled as well, because its weight is set from the selected
                    // collection item in the PaperTypeUI setter.
                    case 9:
                        return false;
                }
                return true;
            }
        }

        /// <summary>
        /// MediaTypeWeightValue
        /// </summary>
        public int MediaTypeWeightValue
        {
            get { return Model.MediaTypeWeightValue; }
            set { Model.MediaTypeWeightValue = value; }
        }

        /// <summary>
        /// 「MediaTypeWeightValue」の制御
        /// </summary>
        [DependentProperty("PaperTypeUI")]
        public bool IsMediaTypeWeightValueEnabled
        {
            get
            {
                string[] oArr = PaperTypeUI.Split('_');
                int PaperType = int.Parse(oArr[0]);
                // Unlike IsMediaTypeWeightEnabled, type 9 keeps this field enabled; only types 2
                // and 4 disable it.
                if (PaperType == 2 || PaperType == 4)
                {
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// MediaTypePaperColor
        /// </summary>
        public string PaperColor
        {
            get { return Model.PaperColor; }
            set { Model.PaperColor = value; }
        }

        /// <summary>
        /// ユーザーオリジナルの場合のカスタム名称
        /// </summary>
        public string PaperColorCustomName
        {
            get { return Model.PaperColorCustomName; }
            set { Model.PaperColorCustomName = value; }
        }

        /// <summary>
        /// 「PaperColorCustomName」の制御
        /// </summary>
        [DependentProperty("PaperColor")]
        public bool IsPaperColorCustomNameEnabled
        {
            get
            {
                // This flag depends on PaperColor, not PaperTypeUI, and is true only for color
                // value 18; a color that is not numeric throws.
                if (int.Parse(PaperColor) == 18)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// MediaTypeGlossFine
        /// </summary>
        public string MediaTypeGlossFine
        {
            get { return Model.MediaTypeGlossFine; }
            set { Model.MediaTypeGlossFine = value; }
        }

        /// <summary>
        /// 「MediaTypeGlossFine」の制御
        /// </summary>
        [DependentProperty("PaperTypeUI")]
        public bool IsGlossFineEnabled
        {
            get
            {
                string[] oArr = PaperTypeUI.Split('_');
                int PaperType = int.Parse(oArr[0]);
                int PaperNum = int.Parse(oArr[1]);
                // Enabled only when the number part is 0 and the type is 0 or 9.
                if (PaperNum == 0)
                {
                    if (PaperType == 0 ||
                        PaperType == 9)
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// MediaTypeCoatingMaterial
        /// </summary>
        public string MediaTypeCoatingMaterial
        {
            get { return Model.MediaTypeCoatingMaterial; }
            set { Model.MediaTypeCoatingMaterial = value; }
        }

        /// <summary>
        /// 「MediaTypeCoatingMaterial」の制御
        /// </summary>
        [DependentProperty("PaperTypeUI")]
        public bool IsCoatingEnabled
        {
            get
            {
                string[] oArr = PaperTypeUI.Split('_');
                int PaperType = int.Parse(oArr[0]);
                int PaperNum = int.Parse(oArr[1]);
                // Enabled only when the number part is 0 and the type is 0, 1, 3, 5, 7, 8 or 9.
                if (PaperNum == 0)
                {
                    switch (PaperType)
                    {
                        case 0:
                        case 1:
                        case 3:
                        case 5:
                        case 7:
                        case 8:
                        case 9:
                            return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// MediaTypeSequence
        /// </summary>
        public int MediaTypeSequence
        {
            get { return Model.MediaTypeSequence; }
            set { Model.MediaTypeSequence = value; }
        }

        /// <summary>
        /// 「MediaTypeSequence」の制御
        /// </summary>
        [DependentProperty("PaperTypeUI")]
        public bool IsSequenceEnabled
        {
            get
            {
                string[] oArr = PaperTypeUI.Split('_');
                // The two engines use opposite parts of the selection: UTAX checks only the type,
                // and other engines check only the number.
                if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_UTAX)
                {
                    // On UTAX only types 21 and 22 enable the sequence, whatever the number part
                    // is; for example "21_5" gives true.
                    if (int.Parse(oArr[0]) == 21 || int.Parse(oArr[0]) == 22)
                    {
                        return true;
                    }
                    return false;
                }
                else
                {
                    // On other engines the number part must be 1 or 3, whatever the type is; for
                    // example "0_3" gives true and "0_2" gives false.
                    int PaperNum = int.Parse(oArr[1]);
                    if (PaperNum == 1 || PaperNum == 3)
                    {
                        return true;
                    }
                    return false;
                }
            }
        }
    }
}
