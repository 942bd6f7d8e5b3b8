/*
 * Builds one row of an imposition settings summary from a panel of WPF controls. The title joins
 * the unit's menu and category. The property name comes from labels, check boxes or fixed resource
 * strings, and DisplayContent is a text rendering of the current control values. The constructor
 * walks the panel once, records controls in TargetCtrls and hooks their change events so that any
 * edit sets Changed on the underlying property unit. Later calls to ParseControls or
 * UpdateDisplayContent only recompute the text, because _initialized blocks a second round of
 * subscriptions. The bind/fold/print-type row takes its name and content from the book-bind number
 * instead of from controls.
 */
using System.Collections.Generic;
using System.Windows;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Views;
using TalviTec.PPSP.ResourceManager.Job.Models;
using Panel = System.Windows.Controls.Panel;
using TextBlock = System.Windows.Controls.TextBlock;
using System;
using TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Models
{
    public class ImpositionSettingItemModel : PropsDialogModel
    {
        /// <summary>
        /// This is false only during the constructor's first ParseControls. Every event
        /// subscription and every TargetCtrls addition is guarded by it, so parsing the same panel
        /// again never stacks duplicate handlers.
        /// </summary>
        private bool _initialized;

        public string Title { get; set; }
        public ImpositionPropertyUnit PropertyUnit { get; set; }
        public ImpositionEditorViewModel ChildDataContext { get; set; }

        public bool IsVisible { get; set; }

        private string _propertyName;
        public string PropertyName
        {
            get
            {
                return _propertyName;
            }
            set
            {
                _propertyName = value;
                OnPropertyChanged("PropertyName");
            }
        }

        private string _displayContent = "";
        public string DisplayContent
        {
            get
            {
                return _displayContent;
            }
            set
            {
                _displayContent = value;
                OnPropertyChanged("DisplayContent");
            }
        }
        /// <summary>
        /// This flag is static, so one value is shared by every item. While it is true, the Changed
        /// setter ignores writes, so control events raised while an edit dialog opens do not mark
        /// units as changed.
        /// </summary>
        private static bool _editDialogOpening;
        public static bool EditDialogOpening
        {
            get
            {
                return _editDialogOpening;
            }
            set
            {
                _editDialogOpening = value;
            }
        }

        /// <summary>
        /// Changed reads and writes through to PropertyUnit, so the changed state lives on the unit
        /// itself. A write that arrives while EditDialogOpening is true is dropped and raises no
        /// notification.
        /// </summary>
        public bool Changed 
        {
            get
            {
                return PropertyUnit.Changed;
            }
            set
            {
                if (!EditDialogOpening)
                {
                    PropertyUnit.Changed = value;
                    this.OnPropertyChanged("Changed");
                }
            }
        }

        /// <summary>
        /// This list is filled only during the first parse, with every non-panel control found,
        /// labels included. UpdateDisplayContent walks it in order to rebuild the text without
        /// traversing the panel again.
        /// </summary>
        public List<FrameworkElement> TargetCtrls = new List<FrameworkElement>();
        
        /// <summary>
        /// Title must be set before ParseControls runs, because ParseControls compares it with the
        /// bind/fold/print-type title to choose its path. Example: Menu "Layout" with Category
        /// "Nup" gives Title "Layout &gt; Nup", while an empty category leaves just "Layout".
        /// </summary>
        public ImpositionSettingItemModel(int BookBind, ImpositionPropertyUnit item)
        {
            PropertyUnit = item;
            Title = item.Menu;
            if (!string.IsNullOrEmpty(item.Category))
            {
                Title += " > " + item.Category;
            }
            this.PropertyName = item.PropertyName;

            ParseControls(BookBind, item);
            _initialized = true;
        }

        public void ParseControls(int BookBind, ImpositionPropertyUnit panel)
        {
            // The unit's own visibility is the starting value, and the support-layout check below
            // can only turn it off, never on.
            this.IsVisible = (panel.Visibility == Visibility.Visible);

            //BookBindとsupportLayoutの比較
            int layoutCheckNum = ImpositionPropertyUnit.SupportLayoutNormalBind;
            // Binding types 12 and 13 are checked against the custom-layout bit instead of the
            // normal-bind bit.
            if (BookBind == 12 || BookBind == 13)
            {
                //左右綴じの場合は、BookLayoutをチェック
                layoutCheckNum = ImpositionPropertyUnit.SupportLayoutCustom;
            }
            
            //BookBindが該当しないPropertyUnitは非表示にする
            if ((panel.SupportLayout & layoutCheckNum) == 0)
            {
                // A unit whose SupportLayout mask lacks the selected bit is hidden even when its
                // panel is visible.
                this.IsVisible = false;
            }

            // DisplayContent is cleared before either path so that the NumericUpDown formatter,
            // which appends to existing text, starts from an empty string on every parse.
            this.DisplayContent = "";
            
            if (Title.Equals(ApplicationStrings.BindFoldPrintTypeView_Title))
            {
                _setBookBindProperty(BookBind);
                // The handler is subscribed only once, so a later book-binding change in the
                // editor model marks this row as changed. The cast assumes the panel's DataContext
                // is an ImpositionEditorViewModel.
                if (_initialized == false)
                {
                    var vm = ((ImpositionEditorViewModel)panel.DataContext).Model;
                    vm.BookBindChanged += (s, e) =>
                    {
                        this.Changed = true;
                    };
                }
            }
            else
            {
                _parseControls(panel);
            }
        }

        /// <summary>
        /// The walk goes depth first and recurses into nested panels. Each recognised control
        /// overwrites DisplayContent, so the last such control read wins, except NumericUpDown
        /// values, which are joined together.
        /// </summary>
        private void _parseControls(Panel panel)
        {
            if (panel == null)
            {
                return;
            }

            foreach (FrameworkElement child in panel.Children)
            {
                if (child is Label)
                {
                    // A label supplies the name only when the property unit gave none. The checks
                    // below can then overwrite it with fixed titles for specific units or label
                    // names.
                    if ((this.PropertyName == "" || this.PropertyName == null))
                    {
                        this.PropertyName = (child as Label).Content.ToString();                        
                    }

                    //重送調整追加
                    //重送用ラベルのプロパティ名チェック
                    if(panel.Equals(((ImpositionEditorViewModel)panel.DataContext).RepeatLandscape_PropertyUnit))
                    {
                        var labelName = ((ImpositionEditorViewModel)panel.DataContext).ImpositionRepeatLandscapeTitle;
                        if (this.PropertyName != labelName)
                        {
                            this.PropertyName = labelName;
                        }
                    }
                    else if (panel.Equals(((ImpositionEditorViewModel)panel.DataContext).RepeatPortrait_PropertyUnit))
                    {
                        var labelName = ((ImpositionEditorViewModel)panel.DataContext).ImpositionRepeatPortraitTitle;

                        if (this.PropertyName != labelName)
                        {
                            this.PropertyName = labelName;
                        }
                    }

                    //ラベル（迷いラベル）追加
                    if (child.Name.Equals("backMarginTitle"))
                    {
                        var addLabelName = ((ImpositionEditorViewModel)panel.DataContext).BackMarginTitle;

                        if (this.PropertyName != addLabelName)
                        {
                            this.PropertyName = addLabelName;
                        }
                    }

                    //付加画像のオフセット
                    if (child.Name.Equals("barcodeOffsetTitle"))
                    {                            
                        // The name is two resource strings joined with no separator, the section
                        // title followed by the item title.
                        this.PropertyName = ApplicationStrings.BarcodeSetting_Title + ApplicationStrings.BarcodeSetting_BarcodeOffset_Title;
                    }

                    //カットマークサイズ
                    if (child.Name.Equals("cutMarkSizeTitle"))
                    {         
                        this.PropertyName = ApplicationStrings.CutMarkSetting_Title + ApplicationStrings.CutMarkSetting_Size_Title;
                    }
                    
                    //カットマークのオフセット                        
                    if (child.Name.Equals("cutMarkOffsetTitle"))
                    {
                        this.PropertyName = ApplicationStrings.CutMarkSetting_Title + ApplicationStrings.CutMarkSetting_CutMarkOffset_Title;
                    }
                }

                if (child is CheckBox)
                {
                    var chk = child as CheckBox;
                    // A check box always replaces the name with its caption, read from the
                    // TextBlock's Text when the content is a TextBlock.
                    this.PropertyName = chk.Content is TextBlock ? (chk.Content as TextBlock).Text : chk.Content.ToString();
                    this._updateDisplayContent(chk);
                    if (_initialized == false)
                    {
                        this.TargetCtrls.Add(chk);
                        chk.Checked += (s, e) =>
                        {
                            this.Changed = true;
                        };
                        chk.Unchecked += (s, e) =>
                        {
                            this.Changed = true;
                        };
                    }
                    // The loop ends at the first check box, so later siblings in the same panel
                    // are neither rendered, hooked nor added to TargetCtrls. The check box was
                    // added above because this break skips the general addition at the end of the
                    // loop.
                    break;
                }
                if (child is ComboBox)
                {
                    var cmb = child as ComboBox;
                    this._updateDisplayContent(cmb);
                    if (_initialized == false)
                    {
                        cmb.SelectionChanged += (s, e) =>
                        {
                            this.Changed = true;
                        };
                    }
                }
                if (child is RadioButton)
                {
                    var rdo = child as RadioButton;
                    this._updateDisplayContent(rdo);
                    if (_initialized == false)
                    {
                        rdo.Checked += (s, e) =>
                        {
                            this.Changed = true;
                        };
                        rdo.Unchecked += (s, e) =>
                        {
                            this.Changed = true;
                        };
                    }
                }
                if (child is NumericUpDown)
                {
                    var numeric = child as NumericUpDown;
                    this._updateDisplayContent(numeric);
                    if (_initialized == false)
                    {
                        numeric.ValueChanged += (s, e) =>
                        {
                            this.Changed = true;
                        };
                    }
                }
                if (child is TextBox)
                {
                    var textBox = child as TextBox;
                    this._updateDisplayContent(textBox);
                    if (_initialized == false)
                    {
                        textBox.TextChanged += (s, e) =>
                            {
                                this.Changed = true;
                            };
                    }
                }
                // Nested panels are recursed into rather than recorded, and every other child is
                // added to TargetCtrls once.
                if (child is Panel)
                {
                    _parseControls(child as Panel);
                }
                else
                {
                    if(_initialized == false)
                    {
                        this.TargetCtrls.Add(child);
                    }
                }
            }
        }

        /// <summary>
        /// DisplayContent プロパティを更新する。
        /// </summary>
        public void UpdateDisplayContent()
        {
            // TextBoxes are collected and refreshed here, so their text is part of the rebuilt
            // content.
            if (Title.Equals(ApplicationStrings.BindFoldPrintTypeView_Title) == false)
            {
                // Only controls recorded in TargetCtrls are re-read here. Labels in the list match
                // none of the checks and are skipped.
                this.DisplayContent = "";
                foreach (var child in this.TargetCtrls)
                {
                    if (child is System.Windows.Controls.CheckBox)
                    {
                        this._updateDisplayContent(child as System.Windows.Controls.CheckBox);
                    }
                    if (child is System.Windows.Controls.RadioButton)
                    {
                        this._updateDisplayContent(child as System.Windows.Controls.RadioButton);
                    }
                    if (child is ComboBox)
                    {
                        this._updateDisplayContent(child as ComboBox);
                    }
                    if (child is NumericUpDown)
                    {
                        this._updateDisplayContent(child as NumericUpDown);
                    }
                    if (child is TextBox)
                    {
                        this._updateDisplayContent(child as TextBox);
                    }
                }
            }
        }

        private void _updateDisplayContent(System.Windows.Controls.CheckBox chk)
        {
            // A null IsChecked, which is the indeterminate state, is shown as OFF just like an
            // unchecked box.
            if (chk.IsChecked != null)
            {
                if (chk.IsChecked.Value)
                {
                    this.DisplayContent = "ON";
                    return;
                }
            }
            this.DisplayContent = "OFF";
        }

        private void _updateDisplayContent(ComboBox cmb)
        {
            // Without an ItemsKey, the raw SelectedValue is shown, falling back to SelectedItem.
            // With a key, the value is translated through ComboBox.GetStringFromValue, and a null
            // SelectedValue leaves the earlier text unchanged.
            if (cmb.ItemsKey == null)
            {
                if (cmb.SelectedValue != null)
                {
                    this.DisplayContent = cmb.SelectedValue.ToString();
                }
                else
                {
                    if(cmb.SelectedItem != null)
                    {
                        this.DisplayContent = cmb.SelectedItem.ToString();
                    }
                }
            }
            else
            {
                if (cmb.SelectedValue != null)
                {
                    this.DisplayContent = ComboBox.GetStringFromValue(cmb.ItemsKey, cmb.SelectedValue.ToString());
                }
            }
        }

        private void _updateDisplayContent(System.Windows.Controls.RadioButton rdo)
        {
            // Only a checked button writes its caption, so for a group of radio buttons the text
            // ends up as the selected option. If none is checked, the earlier text is kept.
            if (rdo.IsChecked != null)
            {
                if (rdo.IsChecked.Value)
                {
                    this.DisplayContent = rdo.Content is TextBlock ? (rdo.Content as TextBlock).Text : rdo.Content.ToString();
                }
            }
        }

        private void _updateDisplayContent(NumericUpDown numeric)
        {
            // The format string is built from the control's decimal places, and successive values
            // are joined with " x ". Example: two controls with DecimalPlaces 1 and values 210 and
            // 297 give format "f1" and the text "210.0 x 297.0".
            var format = "f" + numeric.DecimalPlaces.ToString();
            if (this.DisplayContent == null || this.DisplayContent == "")
            {
                this.DisplayContent = numeric.Value.ToString(format);
            }
            else
            {
                this.DisplayContent = this.DisplayContent + " x " + numeric.Value.ToString(format);
            }
        }

        private void _updateDisplayContent(TextBox textBox)
        {
            // A null Text leaves the previous content unchanged.
            if(textBox.Text != null)
            {
                this.DisplayContent = textBox.Text;
            }
        }

        /// <summary>
        /// Both the category name and the type text come from LayoutPropsHelper for the given
        /// book-bind number.
        /// </summary>
        private void _setBookBindProperty(int bookBind)
        {
            this.PropertyName = LayoutPropsHelper.BookBindCategory(bookBind);
            this.DisplayContent = LayoutPropsHelper.BookBindType(bookBind);
        }

        /// <summary>
        /// Load does nothing and Apply reports success at once; this model only tracks Changed and
        /// the display text.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
        }

        public override void Apply(Action<bool> completed)
        {
            completed(true);
        }
    }
}
