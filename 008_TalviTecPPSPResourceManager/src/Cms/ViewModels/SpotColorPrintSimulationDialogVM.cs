/*
 * View model for a dialog that builds a list of spot-color replacements, each mapping an original
 * spot color to either another spot color or a set of CMYK values. Spot pickers opened by the
 * select commands return a bracketed, comma-separated PreviewColor string that is split into four
 * CMYK strings on the model, and OriginalColor and OutColor read those lists for their previews.
 * AddIntoListCommand turns the current fields into a list item, adding it or overwriting the entry
 * with the same original name, then rebuilds OutputResultChars. Selecting an entry copies it back
 * into the fields. Deleting removes the selected entries, resets the fields and reloads the model.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Media;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using System.Collections;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Foundation.Resources.Messages.JobProperty;
using TalviTec.PPSP.Framework.Views;
using System.Text;
using System.Linq;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// SpotColorPrintSimulation Dialog ViewModel
    /// </summary>
    public class SpotColorPrintSimulationDialogVM : PropsDialogViewModel<SpotColorPrintSimulationDialogModel>
    {
        /// <summary>
        /// CMYK_MAX and CMYK_MIN are exposed through CmykMax and CmykMin as the 0 to 100 range of
        /// the output CMYK fields, the same percent scale that RGB2CMYK produces.
        /// </summary>
        private const int CMYK_MAX = 100;
        private const int CMYK_MIN = 0;
        /// <summary>
        /// 255 serves as the fully opaque alpha in GetColorValue and as the top of each RGB channel
        /// in RGB2CMYK.
        /// </summary>
        private const int COLOR_VALUE_255 = 255;

        /// <summary>
        /// Both bracket strings are stripped from a picker's PreviewColor text before it is split
        /// on COMMA, so which one is removed first does not change the result.
        /// </summary>
        private const string RIGHT_BRACKET = "(";
        private const string LEFT_BRACKET = ")";
        private const char COMMA = ',';
        /// <summary>
        /// EQUAL joins an original name to its replacement in OutputResultChars, and ZERO fills the
        /// four CMYK string slots when InitValue resets the fields.
        /// </summary>
        private const string EQUAL = "=";
        private const string ZERO = "0";

        /// <summary>
        /// _model
        /// </summary>
        private SpotColorPrintSimulationDialogModel _model;

        /// <summary>
        /// selected item from dataList.
        /// </summary>
        private ColorReplacementListItemModel _selectedItem;

        /// <summary>
        /// selected item list
        /// </summary>
        private IList _selectedListItems;

        /// <summary>
        /// selected item count
        /// </summary>
        private int _selectedItemsCount;

        /// <summary>
        /// Select command
        /// </summary>
        private RelayCommand<SpotColorPrintSimulationDialogVM> _selectCommand;

        /// <summary>
        /// original select command
        /// </summary>
        private RelayCommand<SpotColorPrintSimulationDialogVM> _originalSelectCommand;

        /// <summary>
        /// regist command
        /// </summary>
        private RelayCommand<SpotColorPrintSimulationDialogVM> _addIntoListCommand;

        /// <summary>
        /// Delete command
        /// </summary>
        private RelayCommand<SpotColorPrintSimulationDialogVM> _deleteCommand;
        #region Properties

        /// <summary>
        /// Gets or sets OriginalColorName.
        /// </summary>
        /// <value>
        /// string.
        /// </value>
        public string OriginalColorName
        {
            get
            {
                return Model.OriginalColorName;
            }

            set
            {
                // This setter raises no event itself, and OriginalColor is tied to this name
                // through its DependentProperty attribute.
                Model.OriginalColorName = value;
            }
        }

        /// <summary>
        /// Gets OriginalColor.
        /// </summary>
        /// <value>
        /// Color.
        /// </value>
        [DependentProperty("OriginalColorName")]
        public Color OriginalColor
        {
            get
            {
                // In local data mode IsSelectBtnVisible hides the pickers, so the preview is plain
                // white instead of a value read from the CMYK list.
                if (_model.IsLocalDataMode)
                {
                    return Colors.White;
                }

                // Reads four CMYK strings from the list filled by OriginalSelectExecute,
                // DisplayReplaceSetting or InitValue, so that list must hold at least four
                // entries; after InitValue it is "0","0","0","0".
                return Model.GetColorValue(Model._originalColorCMYKList[0], Model._originalColorCMYKList[1], Model._originalColorCMYKList[2], Model._originalColorCMYKList[3]);
            }
        }

        /// <summary>
        /// Gets or sets OutType.
        /// </summary>
        /// <value>
        /// string.
        /// </value>
        public string OutType
        {
            get
            {
                return Model.OutType;
            }

            set
            {
                Model.OutType = value;
                // Re-evaluates SelectCanExecute so the spot picker is enabled only while the
                // output type is Spot. _selectCommand must already exist when this setter runs.
                SelectCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Gets OutCmykEnability.
        /// </summary>
        /// <value>
        /// bool.
        /// </value>
        [DependentProperty("OutType")]
        public bool OutCmykEnability
        {
            get
            {
                // OutType holds the enum's integer rendered as text, so every type check compares
                // it against the cast value converted with ToString.
                return OutType.Equals(((int)ColorType.CMYK).ToString());
            }
        }

        /// <summary>
        /// Gets OutSpotEnability.
        /// </summary>
        /// <value>
        /// bool.
        /// </value>
        [DependentProperty("OutType")]
        public bool OutSpotEnability
        {
            get
            {
                return OutType.Equals(((int)ColorType.Spot).ToString());
            }
        }

        /// <summary>
        /// Gets CmykMax.
        /// </summary>
        /// <value>
        /// int.
        /// </value>
        public int CmykMax
        {
            get
            {
                return CMYK_MAX;
            }
        }

        /// <summary>
        /// Gets CmykMin.
        /// </summary>
        /// <value>
        /// int.
        /// </value>
        public int CmykMin
        {
            get
            {
                return CMYK_MIN;
            }
        }

        /// <summary>
        /// Gets or sets OutC.
        /// </summary>
        /// <value>
        /// int.
        /// </value>
        public int OutC
        {
            get
            {
                return Model.OutC;
            }

            set
            {
                // OutColor lists OutC, OutM, OutY and OutK as dependencies, so a change here also
                // refreshes the CMYK preview.
                Model.OutC = value;
            }
        }

        /// <summary>
        /// Gets or sets OutM.
        /// </summary>
        /// <value>
        /// int.
        /// </value>
        public int OutM
        {
            get
            {
                return Model.OutM;
            }

            set
            {
                Model.OutM = value;
            }
        }

        /// <summary>
        /// Gets or sets OutY.
        /// </summary>
        /// <value>
        /// int.
        /// </value>
        public int OutY
        {
            get
            {
                return Model.OutY;
            }

            set
            {
                Model.OutY = value;
            }
        }

        /// <summary>
        /// Gets or sets OutK.
        /// </summary>
        /// <value>
        /// int.
        /// </value>
        public int OutK
        {
            get
            {
                return Model.OutK;
            }

            set
            {
                Model.OutK = value;
            }
        }

        /// <summary>
        /// Gets or sets SpotName.
        /// </summary>
        /// <value>
        /// string.
        /// </value>
        public string SpotName
        {
            get
            {
                return Model.SpotName;
            }

            set
            {
                Model.SpotName = value;
            }
        }

        /// <summary>
        /// Gets a value indicating whether IsSpotNameReadOnly.
        /// </summary>
        /// <value>
        /// A value indicating whether IsSpotNameReadOnly.
        /// </value>
        [DependentProperty("OutType")]
        public bool IsSpotNameReadOnly
        {
            get
            {
                // The spot name can be typed only when the output type is Spot and the dialog is
                // in local data mode. Otherwise it is set by the picker.
                return !OutType.Equals(((int)ColorType.Spot).ToString()) || !_model.IsLocalDataMode;
            }
        }

        /// <summary>
        /// Gets a value indicating whether IsOriginalSpotNameReadOnly.
        /// </summary>
        /// <value>
        /// A value indicating whether IsOriginalSpotNameReadOnly.
        /// </value>
        public bool IsOriginalSpotNameReadOnly
        {
            get
            {
                // The original name can be typed only in local data mode, where the picker button
                // is hidden.
                return !_model.IsLocalDataMode;
            }
        }
        /// <summary>
        /// Gets OutColor.
        /// </summary>
        /// <value>
        /// Color.
        /// </value>
        [DependentProperty("OutC")]
        [DependentProperty("OutM")]
        [DependentProperty("OutY")]
        [DependentProperty("OutK")]
        [DependentProperty("SpotName")]
        [DependentProperty("OutType")]
        public Color OutColor
        {
            get
            {
                // Spot output previews the picked spot's CMYK list. Every other output type,
                // including CMYK, is converted from OutC through OutK by GetColorValue.
                if (OutType.Equals(((int)ColorType.Spot).ToString()))
                {
                    if (_model.IsLocalDataMode)
                    {
                        return Colors.White;
                    }

                    // The CMYK list entries are strings, either copied from the picker's
                    // PreviewColor or produced by RGB2CMYK, and they are passed to the model's
                    // GetColorValue as they are.
                    return Model.GetColorValue(Model._colorCMYKList[0], Model._colorCMYKList[1], Model._colorCMYKList[2], Model._colorCMYKList[3]);
                }
                else
                {
                    return GetColorValue();
                }
            }
        }

        /// <summary>
        /// Gets a value indicating whether IsNewVisible.
        /// </summary>
        /// <value>
        /// A value indicating whether IsNewVisible.
        /// </value>
        public Visibility IsNewVisible
        {
            get
            {
                // This always returns Collapsed, as does IsEditVisible below.
                return Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Gets a value indicating whether IsEditVisible.
        /// </summary>
        /// <value>
        /// A value indicating whether IsEditVisible.
        /// </value>
        public Visibility IsEditVisible
        {
            get
            {
                return Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Gets or sets Replacements.
        /// </summary>
        /// <value>
        /// A value indicating Replacements.
        /// </value>
        public ObservableCollection<ColorReplacementListItemModel> Replacements
        {
            get
            {
                return Model.Replacements;
            }

            set
            {
                Model.Replacements = value;
            }
        }

        /// <summary>
        /// Gets or sets SelectedItem.
        /// </summary>
        /// <value>
        /// ColorReplacementListItemModel.
        /// </value>
        public ColorReplacementListItemModel SelectedItem
        {
            get
            {
                return _selectedItem;
            }

            set
            {
                _selectedItem = value;
                // Notifies first, then copies the item into the edit fields, then refreshes
                // DeleteCommand, whose CanExecute tests SelectedItem.
                OnPropertyChanged("SelectedItem");
                // A null value makes DisplayReplaceSetting do nothing, so clearing the selection
                // leaves the edit fields as they were.
                DisplayReplaceSetting(value);
                DeleteCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Gets or sets SelectedListItems.
        /// </summary>
        /// <value>
        /// IList.
        /// </value>
        public IList SelectedListItems
        {
            get
            {
                return _selectedListItems;
            }

            set
            {
                // The list is stored only when the reference changes, and no change notification
                // is raised for it.
                if (value != _selectedListItems)
                {
                    _selectedListItems = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets SelectedItemsCount.
        /// </summary>
        /// <value>
        /// int.
        /// </value>
        public int SelectedItemsCount
        {
            get
            {
                return _selectedItemsCount;
            }

            set
            {
                // The notification and the DeleteCommand refresh happen only when the count
                // actually changes.
                if (!_selectedItemsCount.Equals(value))
                {
                    _selectedItemsCount = value;
                    OnPropertyChanged("SelectedItemsCount");
                    DeleteCommand.RaiseCanExecuteChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets OutputResultChars.
        /// </summary>
        /// <value>
        /// string.
        /// </value>
        public string OutputResultChars
        {
            get
            {
                return Model.OutputResultChars;
            }

            set
            {
                Model.OutputResultChars = value;
            }
        }

        /// <summary>
        /// _outputResultChars
        /// </summary>
        private string _outputResultChars = string.Empty;

        /// <summary>
        /// Gets a value indicating wether the set button is visible.
        /// </summary>
        public Visibility IsSelectBtnVisible
        {
            get
            {
                // Local data mode hides the picker buttons, so names are typed by hand instead of
                // selected.
                if (_model.IsLocalDataMode)
                {
                    return Visibility.Collapsed;
                }
                else
                {
                    return Visibility.Visible;
                }
            }
        }
        #endregion

        #region Commands

        /// <summary>
        /// Gets SelectCommand.
        /// </summary>
        /// <value>
        /// RelayCommand.
        /// </value>
        public RelayCommand<SpotColorPrintSimulationDialogVM> SelectCommand
        {
            get
            {
                return _selectCommand;
            }
        }

        /// <summary>
        /// Gets OriginalSelectCommand.
        /// </summary>
        /// <value>
        /// RelayCommand.
        /// </value>
        public RelayCommand<SpotColorPrintSimulationDialogVM> OriginalSelectCommand
        {
            get
            {
                return _originalSelectCommand;
            }
        }

        /// <summary>
        /// Gets AddIntoListCommand.
        /// </summary>
        /// <value>
        /// RelayCommand.
        /// </value>
        public RelayCommand<SpotColorPrintSimulationDialogVM> AddIntoListCommand
        {
            get
            {
                return _addIntoListCommand;
            }
        }

        /// <summary>
        /// Gets DeleteCommand.
        /// </summary>
        /// <value>
        /// RelayCommand.
        /// </value>
        public RelayCommand<SpotColorPrintSimulationDialogVM> DeleteCommand
        {
            get
            {
                return _deleteCommand;
            }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// SpotColorPrintSimulationDialogVM .
        /// </summary>
        /// <param name="model">
        /// Type SpotColorPrintSimulationDialogModel.
        /// </param>
        public SpotColorPrintSimulationDialogVM(SpotColorPrintSimulationDialogModel model)
            : base(model)
        {
            _model = model;

            // The object returned by Initialize raises PropertyChanged, and ModelPropertyChanged
            // re-raises each event on this view model under the same name, so bindings to
            // properties marked DependentProperty refresh.
            DependentPropertyAttribute.Initialize(this, _model).PropertyChanged +=
                                ModelPropertyChanged;

            // The commands are created here, after _model is assigned. The OutType setter calls
            // SelectCommand.RaiseCanExecuteChanged, so OutType must not be set before
            // _selectCommand exists.
            _originalSelectCommand = new RelayCommand<SpotColorPrintSimulationDialogVM>(OriginalSelectExecute, OriginalSelectCanExecute);
            _selectCommand = new RelayCommand<SpotColorPrintSimulationDialogVM>(SelectExecute, SelectCanExecute);
            _addIntoListCommand = new RelayCommand<SpotColorPrintSimulationDialogVM>(AddIntoListExecute, AddIntoListCanExecute);
            _deleteCommand = new RelayCommand<SpotColorPrintSimulationDialogVM>(DeleteExcute, DeleteCanExcute);
        }

        /// <summary>
        /// ModelPropertyChanged event call
        /// </summary>
        /// <param name="sender">
        /// The source of the event. 
        /// </param>
        /// <param name="e">
        /// An object that contains the event data.
        /// </param>
        private void ModelPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // The property name is passed through unchanged, so this relay updates a binding only
            // when the view model property has the same name as the model property.
            OnPropertyChanged(e.PropertyName);
        }
        #endregion

        #region Methds

        /// <summary>
        /// InitValue 
        /// </summary>
        private void InitValue()
        {
            // Both CMYK lists are rebuilt with four "0" entries so that OriginalColor and OutColor
            // can still index [0] to [3] after a reset.
            Model._originalColorCMYKList = new List<string>();
            Model._originalColorCMYKList.Add(ZERO);
            Model._originalColorCMYKList.Add(ZERO);
            Model._originalColorCMYKList.Add(ZERO);
            Model._originalColorCMYKList.Add(ZERO);
            OriginalColorName = string.Empty;

            Model._colorCMYKList = new List<string>();
            Model._colorCMYKList.Add(ZERO);
            Model._colorCMYKList.Add(ZERO);
            Model._colorCMYKList.Add(ZERO);
            Model._colorCMYKList.Add(ZERO);
            // Output type returns to Spot, which also re-enables the spot picker through the
            // OutType setter.
            OutType = ((int)ColorType.Spot).ToString();
            OutC = OutM = OutY = OutK = 0;
            SpotName = string.Empty;
            // A null property name tells WPF bindings that every property has changed, so all
            // fields refresh together.
            OnPropertyChanged(null);
        }

        /// <summary>
        /// GetColorValue .
        /// </summary>
        private Color GetColorValue()
        {
            Color color = new Color();
            int r = 0;
            int g = 0;
            int b = 0;
            // Converts the current output CMYK values to RGB through ColorUtils, and each channel
            // is then cast to a byte.
            ColorUtils.CMYKtoRGB(OutC, OutM, OutY, OutK, out r, out g, out b);
            // The alpha channel is set to fully opaque.
            color.A = COLOR_VALUE_255;
            color.R = (byte)r;
            color.G = (byte)g;
            color.B = (byte)b;
            return color;
        }

        #region Collection data manupilate

        /// <summary>
        ///  AddReplacementValuesIntoList
        /// </summary>
        private void AddReplacementValuesIntoList()
        {
            var item = new ColorReplacementListItemModel();

            item.IsFromColorReplace = false;
            item.InType = ColorType.Spot;
            item.OriginalName = OriginalColorName;

            var dic = new Dictionary<ColorTypeIndex, double>();
            // InValues store the original preview's RGB channels rather than CMYK values.
            // DisplayReplaceSetting later turns InColorValues back into CMYK through RGB2CMYK.
            dic.Add(ColorTypeIndex.r, OriginalColor.R);
            dic.Add(ColorTypeIndex.g, OriginalColor.G);
            dic.Add(ColorTypeIndex.b, OriginalColor.B);
            item.InValues = dic;

            item.InColorValues = OriginalColor;

            // OutType is parsed back to the enum from its numeric text, and int.Parse throws if
            // that text is not a number.
            item.OutType = (ColorType)int.Parse(this.OutType);
            if (OutType.Equals(((int)ColorType.CMYK).ToString()))
            {
                var dicc = new Dictionary<ColorTypeIndex, double>();
                dicc.Add(ColorTypeIndex.c, OutC);
                dicc.Add(ColorTypeIndex.m, OutM);
                dicc.Add(ColorTypeIndex.y, OutY);
                dicc.Add(ColorTypeIndex.k, OutK);
                item.OutValues = dicc;
            }
            else if (OutType.Equals(((int)ColorType.Spot).ToString()))
            {
                // Spot output with no spot name shows an error and returns before the list is
                // touched.
                if (string.IsNullOrEmpty(SpotName))
                {
                    AsyncMessage.ShowErrorMessage(null, "colorReplace_not_select_spotColor");
                    return;
                }

                item.SpotName = SpotName;
            }
            // OutColor is captured at this moment, following the branch that matches the current
            // OutType.
            item.OutColorValues = OutColor;

            if (item != null)
            {
                int indexItem = 0;
                bool isSameOriginalNameExist = false;

                // A linear search by OriginalName stops at the first entry that matches. When a
                // match is found, indexItem is that entry's index. For example, with A, B and C in
                // the list, adding B gives index 1.
                foreach (var registedItem in this.Replacements)
                {
                    if (item.OriginalName.Equals(registedItem.OriginalName))
                    {
                        isSameOriginalNameExist = true;
                        break;
                    }

                    indexItem++;
                }

                if (isSameOriginalNameExist)
                {
                    // The overwrite happens later, and only if the user answers Yes. The lambda
                    // captures indexItem and item, so the replaced slot is the one found at search
                    // time.
                    AsyncMessage.ShowMessageQuestion((sender, e) =>
                    {
                        AsyncMessageResult ret = e.result;
                        if (ret == AsyncMessageResult.Yes)
                        {
                            this.Replacements[indexItem] = item;
                            this.SelectedItem = item;
                            SetOutputResultChars();
                        }
                    }, "colorReplace_overwrite");
                }
                else
                {
                    // A new name is appended and selected, and the SelectedItem setter then
                    // reloads the fields from the new entry.
                    AddReplacementItemToList(item);
                    SetOutputResultChars();
                }
            }
        }

        /// <summary>
        /// AddReplacementItemToList
        /// </summary>
        /// <param name="item">ColorReplacementListItemModel</param>
        private void AddReplacementItemToList(ColorReplacementListItemModel item)
        {
            AddDataToCollection(item);
            // Setting SelectedItem triggers DisplayReplaceSetting, so the edit fields are
            // normalized from the stored item.
            SelectedItem = item;
        }

        /// <summary>
        /// AddDataToCollection
        /// </summary>
        /// <param name="item">
        ///  ColorReplacementListItemModel type
        /// </param>
        private void AddDataToCollection(ColorReplacementListItemModel item)
        {
            if (item != null)
            {
                this.Replacements.Add(item);
            }
        }

        /// <summary>
        /// Refresh result text.
        /// </summary>
        private void SetOutputResultChars()
        {
            var builder = new StringBuilder();

            // Entries are written in collection order, and a comma comes only before entries after
            // the first. Two spot entries therefore give "A=X,B=Y".
            foreach (var item in Replacements)
            {
                if (builder.Length != 0)
                {
                    builder.Append(COMMA);
                }

                // When the item's InValue equals its OutValue, only the original name is written.
                if (item.InValue.Equals(item.OutValue))
                {
                    builder.Append(item.OriginalName);
                }
                else
                {
                    if (item.OutType == ColorType.Spot)
                    {
                        // Spot output is written as original name, EQUAL, then the replacement
                        // spot name.
                        builder.Append(item.OriginalName);
                        builder.Append(EQUAL);
                        builder.Append(item.SpotName);
                    }
                    else if (item.OutType == ColorType.CMYK)
                    {
                        // CMYK output is written as the original name, two EQUAL signs, then each
                        // plate label from JobPropertyStrings followed by that plate's value from
                        // OutValues.
                        builder.Append(item.OriginalName);
                        builder.Append(EQUAL);
                        builder.Append(EQUAL);
                        builder.Append(JobPropertyStrings.WithSpecifiedPlates_C);
                        builder.Append(item.OutValues[ColorTypeIndex.c]);
                        builder.Append(JobPropertyStrings.WithSpecifiedPlates_M);
                        builder.Append(item.OutValues[ColorTypeIndex.m]);
                        builder.Append(JobPropertyStrings.WithSpecifiedPlates_Y);
                        builder.Append(item.OutValues[ColorTypeIndex.y]);
                        builder.Append(JobPropertyStrings.WithSpecifiedPlates_K);
                        builder.Append(item.OutValues[ColorTypeIndex.k]);
                    }
                }
            }
            
            // An entry whose values differ and whose out type is neither Spot nor CMYK adds only
            // its separating comma.
            OutputResultChars = builder.ToString();
        }

        /// <summary>
        /// DeleteSelectedReplacementItem
        /// </summary>
        private void DeleteSelectedReplacementItem()
        {
            // Walks from the last index down. If removing an entry from Replacements also drops it
            // from this selection list, the lower indices still point at entries not yet visited.
            var selectedItemsCount = SelectedListItems.Count;
            for (int i = selectedItemsCount - 1; i >= 0; i--)
            {
                ColorReplacementListItemModel item = (ColorReplacementListItemModel)SelectedListItems[i];
                DeleteReplacementItem(item);
            }
        }

        /// <summary>
        /// DeleteReplacementItem
        /// </summary>
        /// <param name="item">
        /// ColorReplacementListItemModel type.
        /// </param>
        private void DeleteReplacementItem(ColorReplacementListItemModel item)
        {
            if (item != null)
            {
                DeleteItemData(item);
            }
        }
        
        /// <summary>
        /// DeleteItemData
        /// </summary>
        /// <param name="item">
        /// ColorReplacementListItemModel type.
        /// </param>
        private void DeleteItemData(ColorReplacementListItemModel item)
        {
            // Collection.Remove returns false and changes nothing when the item is not in the
            // collection.
            this.Replacements.Remove(item);
        }

        /// <summary>
        /// Display color replace item setting.
        /// </summary>
        /// <param name="item">
        /// ColorReplacementListItemModel type
        /// </param>
        private void DisplayReplaceSetting(ColorReplacementListItemModel item)
        {
            if (item != null)
            {
                Model._originalColorCMYKList = new List<string>();
                // The item keeps only RGB for its original color, so the original CMYK list is
                // recomputed from it. This replaces the empty list created just above.
                Model._originalColorCMYKList = RGB2CMYK(item.InColorValues.R, item.InColorValues.G, item.InColorValues.B);
                OriginalColorName = item.OriginalName;

                // OutType is set before the values so that the spot picker state and the enabled
                // fields match the item's type.
                OutType = ((int)item.OutType).ToString();
                if (item.OutType == ColorType.CMYK)
                {
                    Model._colorCMYKList = new List<string>();
                    Model._colorCMYKList.Add(item.OutValues[ColorTypeIndex.c].ToString());
                    Model._colorCMYKList.Add(item.OutValues[ColorTypeIndex.m].ToString());
                    Model._colorCMYKList.Add(item.OutValues[ColorTypeIndex.y].ToString());
                    Model._colorCMYKList.Add(item.OutValues[ColorTypeIndex.k].ToString());

                    // The int cast truncates toward zero, so a stored 12.7 shows as 12. The string
                    // list above keeps the full value for the preview.
                    OutC = (int)item.OutValues[ColorTypeIndex.c];
                    OutM = (int)item.OutValues[ColorTypeIndex.m];
                    OutY = (int)item.OutValues[ColorTypeIndex.y];
                    OutK = (int)item.OutValues[ColorTypeIndex.k];
                    SpotName = string.Empty;
                }
                else if (item.OutType == ColorType.Spot)
                {
                    // For Spot output the CMYK fields are cleared, and the preview list is derived
                    // from the stored output RGB.
                    OutC = OutM = OutY = OutK = 0;
                    Model._colorCMYKList = RGB2CMYK(item.OutColorValues.R, item.OutColorValues.G, item.OutColorValues.B);

                     SpotName = item.SpotName;
                }

                // All bindings are refreshed once after the bulk update.
                OnPropertyChanged(null);
            }
        }

        #region Color convert

        /// <summary>
        /// Convert RGB2CMYK.
        /// </summary>
        /// <param name="red">
        /// red value.
        /// </param>
        /// <param name="green">
        /// green value.
        /// </param>
        /// <param name="blue">
        /// blue value.
        /// </param>
        /// <returns>
        /// List type string.
        /// </returns>
        public List<String> RGB2CMYK(int red, int green, int blue)
        {
            List<String> list = new List<String>();
            // Each channel's distance from 255 is scaled to 0..1. For example, red 255, green 128,
            // blue 0 gives c 0, m about 0.498 and y 1.
            double c = (COLOR_VALUE_255 - red) / 255.0;
            double m = (COLOR_VALUE_255 - green) / 255.0;
            double y = (COLOR_VALUE_255 - blue) / 255.0;

            double min = Math.Min(c, Math.Min(m, y));

            // Pure black gives min 1, which would divide by zero below. C, M and Y are set to 0
            // instead, giving "0","0","0","100".
            if (min == 1)
            {
                c = m = y = 0;
            }
            else
            {
                // Black is removed from each channel and the rest rescaled. In the example min is
                // 0, so the output is "0", about "49.8", "100" and "0".
                c = (c - min) / (1 - min);
                m = (m - min) / (1 - min);
                y = (y - min) / (1 - min);
            }

            // Values are written as percent strings in C, M, Y, K order using the current
            // culture's number format, matching the [0] to [3] indexing used by the color
            // previews.
            list.Add((c * 100).ToString());
            list.Add((m * 100).ToString());
            list.Add((y * 100).ToString());
            list.Add((min * 100).ToString());
            return list;
        }
        #endregion

        #endregion 

        #endregion

        #region Command Events

        /// <summary>
        /// CommandSelectExecute event.
        /// </summary>
        /// <param name="parameter">
        /// The parameters of the method that this handler is associated with.
        /// </param>
        public void SelectExecute(object parameter)
        {
            // A null dict leaves everything unchanged. Otherwise "(10,20,30,40)" loses its
            // brackets and splits into "10","20","30","40", which becomes the output CMYK list.
            ColorReplaceSelectSpotFactory factory = new ColorReplaceSelectSpotFactory(isFromOriginal : true);
            factory.ShowDialog((result, dict) =>
            {
                if (dict != null)
                {
                    string strColor = ((PropDict)dict).Get<string>("PreviewColor");
                    Model._colorCMYKList = strColor.Replace(RIGHT_BRACKET, string.Empty).Replace(LEFT_BRACKET, string.Empty).Split(COMMA).ToList();
                    // SpotName is set after the list, and OutColor depends on SpotName, so the
                    // preview refreshes with the new values.
                    SpotName = ((PropDict)dict).Get<string>("SpotName");
                }
            }, SpotName);
        }

        /// <summary>
        /// CommandOriginalSelectExecute event.
        /// </summary>
        /// <param name="parameter">
        /// The parameters of the method that this handler is associated with.
        /// </param>
        public void OriginalSelectExecute(object parameter)
        {
            // Same parsing as SelectExecute, but it fills the original CMYK list and
            // OriginalColorName. OriginalColor depends on that name and refreshes once it is set.
            ColorReplaceSelectSpotFactory factory = new ColorReplaceSelectSpotFactory(isFromOriginal : true);
            factory.ShowDialog((result, dict) =>
            {
                if (dict != null)
                {
                    string strColor = ((PropDict)dict).Get<string>("PreviewColor");
                    Model._originalColorCMYKList = strColor.Replace(RIGHT_BRACKET, string.Empty).Replace(LEFT_BRACKET, string.Empty).Split(COMMA).ToList();
                    OriginalColorName = ((PropDict)dict).Get<string>("SpotName");
                }
            }, OriginalColorName);
        }

        /// <summary>
        /// Can Execute SelectCmd.
        /// </summary>
        /// <param name="parameter">
        /// SelectCommand parameter
        /// </param>
        /// <returns>
        /// bool value.
        /// </returns>
        public bool SelectCanExecute(object parameter)
        {
            // The output spot picker is available only while the output type is Spot.
            return OutType.Equals(((int)ColorType.Spot).ToString());
        }

        /// <summary>
        /// Can Execute OriginalSelectCmd.
        /// </summary>
        /// <param name="parameter">
        /// SelectCommand parameter
        /// </param>
        /// <returns>
        /// bool value.
        /// </returns>
        public bool OriginalSelectCanExecute(object parameter)
        {
            // Choosing the original color is always allowed, as is AddIntoListCommand below.
            return true;
        }

        /// <summary>
        /// AddIntoListExecute the specified command.
        /// </summary>
        /// <param name="parameter">the parameters of the method that this handler is associated with.</param>
        public void AddIntoListExecute(object parameter)
        {
            // Validation, duplicate handling and the summary rebuild all happen in
            // AddReplacementValuesIntoList.
            AddReplacementValuesIntoList();
        }

        /// <summary>
        /// Can execute the specified command.
        /// </summary>
        /// <param name="parameter">the parameters of the method that this handler is associated with.</param>
        /// <returns>true if this command can be executed; otherwise, false.</returns>
        public bool AddIntoListCanExecute(object parameter)
        {
            return true;
        }

        /// <summary>
        /// Delete button click Event.
        /// </summary>
        /// <param name="parameter">
        /// Command parameter
        /// </param>
        public void DeleteExcute(object parameter)
        {
            // Nothing is removed unless the user answers Yes.
            AsyncMessage.ShowMessageQuestion((sender, e) =>
            {
                AsyncMessageResult ret = e.result;
                if (ret == AsyncMessageResult.Yes)
                {
                    // The steps run in order: remove the selected entries, reset the fields,
                    // rebuild the summary from what remains, then reload the model.
                    DeleteSelectedReplacementItem();
                    InitValue();

                    SetOutputResultChars();

                    // The completion callback is empty, so the result of Load is ignored.
                    Model.Load((completed) =>
                    {
                    });
                }
            }, "colorReplaceProp_delete");

        }

        /// <summary>
        /// Can execute DeleteCommand.
        /// </summary>
        /// <param name="parameter">
        /// DeleteCommand parameter
        /// </param>
        /// <returns>
        /// bool value.
        /// </returns>
        public bool DeleteCanExcute(object parameter)
        {
            // Enablement follows SelectedItem, not SelectedItemsCount, although both setters
            // refresh this command.
            return SelectedItem != null;
        }
        #endregion
    }
}
