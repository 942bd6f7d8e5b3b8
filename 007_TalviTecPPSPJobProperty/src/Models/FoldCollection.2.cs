/*
 * Builds the fold choices for a combo box from the Fold group of the ComboBoxItems settings, one
 * FinishingItemModel per Item with its resource text, value and icon. Every item is added, but
 * Available is cleared for folds the first device's finishing hardware cannot do. The list
 * therefore keeps a fixed order, and only each item's Available flag changes.
 */
#region Using directives

using System.Collections.ObjectModel;
using System.Windows.Media.Imaging;
using System.Xml.Linq;

using TalviTec.PPSP.Controls.Helper.DependencyInjection;
using TalviTec.PPSP.Foundation.Resources.Messages.JobProperty;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Portability;
using TalviTec.PPSP.Services;

#endregion

namespace TalviTec.PPSP.JobProperty.Models
{
    /// <summary>
    /// 折りを指定時のコンボボックスのアイテムコレクションクラスです。
    /// </summary>
    public class FoldCollection : ObservableCollection<FinishingItemModel>
    {
        /// <summary>
        /// 新しいFoldCollectionクラスを、既定値で初期化します。
        /// </summary>
        public FoldCollection()
        {
            // Load item list
            ItemsReader reader = new ItemsReader();
            // Only the first ItemGroup named Fold is used; the break after its items ends the
            // search.
            XElement root = reader.GetItemsSettingsRoot("ComboBoxItems");
            foreach (XElement itemGroup in root.Elements(XName.Get("ItemGroup")))
            {
                string keyName = itemGroup.Attribute(XName.Get("KeyName")).Value;
                if (keyName == "Fold")
                {
                    foreach (XElement item in itemGroup.Elements(XName.Get("Item")))
                    {
                        FinishingItemModel itemModel = new FinishingItemModel();

                        string resourceKey;
                        resourceKey = item.Attribute(XName.Get("Resource")).Value;
                        // Strips the resource key up to its first dot, e.g. "Prefix.Key" gives
                        // "Key"; a key missing from the resources gives a null DisplayName.
                        itemModel.DisplayName
                            = JobPropertyStrings.ResourceManager.GetString(resourceKey.Substring(resourceKey.IndexOf('.') + 1));

                        string strValue;
                        strValue = item.Attribute(XName.Get("Value")).Value;
                        itemModel.Value = strValue;

                        // The Icon attribute names an application resource; a missing key yields
                        // null, and a resource of another type makes the cast throw
                        // InvalidCastException.
                        itemModel.ItemImage = (BitmapImage)Application.Current.Resources[item.Attribute(XName.Get("Icon")).Value];

                        // HW条件
                        itemModel.Available = true;

                        // With neither the D nor the CH finisher on, only the NONE fold stays
                        // available; int.Parse throws if Value is not a whole number.
                        if (!DeviceInfo.Items[0].PaperDestinations.IsDFinisherOn &&
                            !DeviceInfo.Items[0].PaperDestinations.IsCHFinisherOn)
                        {
                            if (int.Parse(strValue) != (int)CommonInfoEnum.COMM_FOLD_TYPE.NONE)
                            {
                                // 折り：なし、以外は表示されない
                                itemModel.Available = false;
                            }
                        }
                        else
                        {
                            // With a finisher present, the booklet and folder checks are
                            // independent and both can clear Available. Example: booklet off and
                            // folder on disables Z, HALF and SADDLE_STITCH_LANDSP but leaves the C
                            // and Z in/out folds available.
                            if (!DeviceInfo.Items[0].PaperDestinations.IsBookletOn)
                            {
                                int value = int.Parse(strValue);
                                switch (value)
                                {
                                    case (int)CommonInfoEnum.COMM_FOLD_TYPE.Z:                    // Z折り
                                    case (int)CommonInfoEnum.COMM_FOLD_TYPE.HALF:                 // 二つ折り
                                    case (int)CommonInfoEnum.COMM_FOLD_TYPE.SADDLE_STITCH_LANDSP: // 左とじ中折り
                                        itemModel.Available = false;
                                        break;
                                }
                            }

                            // Without the folder, the six C-fold and Z-fold in/out variants become
                            // unavailable, whatever the booklet state.
                            if (!DeviceInfo.Items[0].PaperDestinations.IsFolderOn)
                            {
                                switch (int.Parse(strValue))
                                {
                                    case (int)CommonInfoEnum.COMM_FOLD_TYPE.C_FOLD_IN_ONE:                // C折り内
                                    case (int)CommonInfoEnum.COMM_FOLD_TYPE.C_FOLD_OUT_ONE:               // C折り外
                                    case (int)CommonInfoEnum.COMM_FOLD_TYPE.Z_FOLD_IN_ONE:                // Z折り内
                                    case (int)CommonInfoEnum.COMM_FOLD_TYPE.Z_FOLD_OUT_ONE:               // Z折り外
                                    case (int)CommonInfoEnum.COMM_FOLD_TYPE.Z_FOLD_IN_MULTI:              // Z折り内（多数）
                                    case (int)CommonInfoEnum.COMM_FOLD_TYPE.Z_FOLD_OUT_MULTI:             // Z折り外（多数）
                                        itemModel.Available = false;
                                        break;
                                }
                            }
                        }

                        // Added even when unavailable, so whether an item is offered depends on
                        // how the view uses Available.
                        this.Add(itemModel);
                    }

                    break;
                }
            }
        }
    }
}
