/*
 * Lays out one job property row as a grid: a clickable pre-icon in column 0, effect icons in
 * column 1, and a nested TitleContent grid in column 2 with the title label above the edit
 * control. Dependency property callbacks push Title, IsEnabled, Content, the pre-icon state and
 * the effect selection into those child elements. The pre-icon key is recomputed from PreIconType,
 * PreIcon and IsPreIconEnabled together. A summary string is built lazily from the current
 * Content, either read directly or found by walking the logical tree of a Grid, GroupBox or
 * StackPanel, and kept in _summary. CallSummaryPropertyChanged rebuilds the summary and notifies
 * bindings, and CopySelf makes a detached unit that carries the settings and the current summary.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Controls.Helper.Reflection;
using TalviTec.PPSP.Foundation.Resources.Messages.JobProperty;
using TalviTec.PPSP.Framework.Controls;
using ColumnDefinition = System.Windows.Controls.ColumnDefinition;
using ComboBox = TalviTec.PPSP.Controls.ComboBox;
using ComboBoxItem = TalviTec.PPSP.Controls.ComboBoxItem;
using PasswordBox = System.Windows.Controls.PasswordBox;
using RadSlider = Telerik.Windows.Controls.RadSlider;
using RowDefinition = System.Windows.Controls.RowDefinition;
using TextBlock = System.Windows.Controls.TextBlock;

namespace TalviTec.PPSP.JobProperty.Controls
{
    /// <summary>
    /// job property item
    /// </summary>
    public class PropertyItemUnit : Grid, INotifyPropertyChanged, ISummaryContents
    {
        /// <summary>
        /// Keys written to overwriteIcons.SelectedValue by OnPreIconTypePropertyChanged when the
        /// pre-icon is enabled; each ON/OFF pair belongs to one PreIconType (1, 2 and 3), and
        /// PreIcon picks ON or OFF.
        /// </summary>
        private const string OVERWRITE_ON = "OVERWRITE_ON";
        private const string OVERWRITE_OFF = "OVERWRITE_OFF";
        private const string MULTIEDIT_ON = "MULTIEDIT_ON";
        private const string MULTIEDIT_OFF = "MULTIEDIT_OFF";
        private const string BUILDJOB_ON = "BUILDJOB_ON";
        private const string BUILDJOB_OFF = "BUILDJOB_OFF";

        /// <summary>
        /// Variants of the keys above, chosen instead of them when IsPreIconEnabled is false.
        /// </summary>
        private const string OVERWRITE_ON_DISABLED = "OVERWRITE_ON_DISABLED";
        private const string OVERWRITE_OFF_DISABLED = "OVERWRITE_OFF_DISABLED";
        private const string MULTIEDIT_ON_DISABLED = "MULTIEDIT_ON_DISABLED";
        private const string MULTIEDIT_OFF_DISABLED = "MULTIEDIT_OFF_DISABLED";
        private const string BUILDJOB_ON_DISABLED = "BUILDJOB_ON_DISABLED";
        private const string BUILDJOB_OFF_DISABLED = "BUILDJOB_OFF_DISABLED";

        /// <summary>
        /// Gets the effect icons.
        /// </summary>
        /// <value>
        /// The effect icons.
        /// </value>
        public Collection<EffectIcon> EffectIcons
        {
            // Returns the collection held by the effectIcons panel itself, so the icons reached
            // here are the ones shown in column 1.
            get { return effectIcons.Contents; }
        }

        /// <summary>
        /// Inner two-row grid: titleLabel sits in the default row 0 and the Content control is
        /// placed in row 1 by OnContentPropertyChanged.
        /// </summary>
        internal Grid TitleContent = new Grid();

        /// <summary>
        /// preset.over write
        /// </summary>
        public OverwriteIcons overwriteIcons = new OverwriteIcons();

        /// <summary>
        /// effect icon
        /// </summary>
        public EffectIcons effectIcons = new EffectIcons();

        internal Grid CheckGrid = new Grid();
        internal CheckBox checkboxForMulti = new CheckBox();

        /// <summary>
        /// A single label instance kept for the unit's lifetime; title changes replace its Content
        /// instead of creating a new label.
        /// </summary>
        internal Label titleLabel = new LabelEx();

        /// <summary>
        /// Initializes a new instance of the <see cref="PropertyItemUnit"/> class.
        /// </summary>
        public PropertyItemUnit()
        {
            // These go through the dependency property setters, so callbacks already run here; for
            // example, IsPreIconEnabled moving from its default false to true runs
            // OnPreIconTypePropertyChanged with PreIconType 0, which sets the icon key to an empty
            // string. The fields above are initialised before this body runs, so the callbacks
            // find their child elements.
            IsPreIconEnabled = true;
            IsNotDefault = false;
            IsEnabled = true;
            Changed = false;
            Overwrite = false;

            // Outer layout: an auto-height row 0 and a star row 1, with two auto-width icon
            // columns followed by a star column for the title and content.
            this.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Auto) });
            this.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });

            this.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Auto) });
            this.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Auto) });
            this.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });

            // No Grid.Column or Grid.Row is set, so the pre-icon stays in cell 0,0; a left click
            // on it toggles PreIcon through myImage_MouseLeftButtonDown.
            overwriteIcons.VerticalAlignment = VerticalAlignment.Center;
            overwriteIcons.MinWidth = 24;
            overwriteIcons.MinHeight = 24;
            overwriteIcons.MouseLeftButtonDown += myImage_MouseLeftButtonDown;
            this.Children.Add(overwriteIcons);

            // The effect icons go in column 1 with a 6-unit gap from the pre-icon.
            effectIcons.VerticalAlignment = VerticalAlignment.Center;
            effectIcons.MinHeight = 24;
            effectIcons.MinWidth = 24;
            effectIcons.Margin = new Thickness(6, 0, 0, 0);
            effectIcons.SetValue(ColumnProperty, 1);
            this.Children.Add(effectIcons);

            // TitleContent takes column 2 and spans both outer rows, so a tall edit control does
            // not push the icon cells around.
            TitleContent.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Auto) });
            TitleContent.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Auto) });
            TitleContent.SetValue(ColumnProperty, 2);
            TitleContent.SetValue(RowSpanProperty, 2);

            this.Children.Add(TitleContent);
        }

        #region Dependency Properties

        /// <summary>
        /// Title プロパティ
        /// </summary>
        public static readonly DependencyProperty TitleProperty =
            DependencyProperty.Register("Title", typeof(string), typeof(PropertyItemUnit),
                new PropertyMetadata(OnTitlePropertyChanged));

        /// <summary>
        /// IsEnabled プロパティ
        /// </summary>
        public static readonly DependencyProperty IsEnabledProperty =
            DependencyProperty.Register("IsEnabled", typeof(bool), typeof(PropertyItemUnit),
                new PropertyMetadata(OnIsEnabledPropertyChanged));

        /// <summary>
        /// Content プロパティ
        /// </summary>
        public static readonly DependencyProperty ContentProperty =
            DependencyProperty.Register("Content", typeof(FrameworkElement), typeof(PropertyItemUnit),
                new PropertyMetadata(OnContentPropertyChanged));

        /// <summary>
        /// PreIcon プロパティ
        /// </summary>
        public static readonly DependencyProperty PreIconProperty =
            DependencyProperty.Register("PreIcon", typeof(bool), typeof(PropertyItemUnit),
                new PropertyMetadata(OnPreIconTypePropertyChanged));

        /// <summary>
        /// PreIconType プロパティ
        /// </summary>
        public static readonly DependencyProperty PreIconTypeProperty =
            DependencyProperty.Register("PreIconType", typeof(int), typeof(PropertyItemUnit),
                new PropertyMetadata(OnPreIconTypePropertyChanged));

        /// <summary>
        /// IsPreIconEnabled プロパティ
        /// </summary>
        public static readonly DependencyProperty IsPreIconEnabledProperty =
            DependencyProperty.Register("IsPreIconEnabled", typeof(bool), typeof(PropertyItemUnit),
                new PropertyMetadata(OnPreIconTypePropertyChanged));

        /// <summary>
        /// EffectIconsSelectedValue プロパティ
        /// </summary>
        public static readonly DependencyProperty EffectIconsSelectedValueProperty =
            DependencyProperty.Register("EffectIconsSelectedValue", typeof(string), typeof(PropertyItemUnit),
                new PropertyMetadata(OnEffectIconsSelectedValuePropertyChanged));

        /// <summary>
        /// Gets or sets the title.
        /// </summary>
        /// <value>
        /// The title.
        /// </value>
        public string Title
        {
            get { return (string)GetValue(TitleProperty); }
            set { SetValue(TitleProperty, value); }
        }

        /// <summary>
        /// タイトルプロパティ変更コールバック
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        static void OnTitlePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // d is the unit whose Title changed, since the property is registered with
            // PropertyItemUnit as its owner.
            PropertyItemUnit unit = d as PropertyItemUnit;

            var title = (string)d.GetValue(TitleProperty);

            // A new wrapping TextBlock replaces the label content on each change, and KeyName and
            // IsEnabled are copied onto the label only at this moment. CopySelf's initializer
            // assigns KeyName before Title, so the copy's label receives it.
            var titleTextBlock = new TextBlock() { Text = title, TextWrapping = TextWrapping.Wrap };
            unit.titleLabel.Content = titleTextBlock;
            unit.titleLabel.KeyName = unit.KeyName;
            unit.titleLabel.IsEnabled = unit.IsEnabled;

            unit.titleLabel.VerticalAlignment = VerticalAlignment.Center;
            // titleLabel is added to TitleContent only the first time Title is set.
            if (!unit.TitleContent.Children.Contains(unit.titleLabel))
                unit.TitleContent.Children.Add(unit.titleLabel);
        }

        /// <summary>
        /// This property hides the inherited UIElement.IsEnabled, so a set made through a
        /// PropertyItemUnit reference goes to this dependency property and its callback, not to the
        /// grid's own enabled state.
        /// </summary>
        public bool IsEnabled
        {
            get { return (bool)GetValue(IsEnabledProperty); }
            set { SetValue(IsEnabledProperty, value); }
        }

        /// <summary>
        /// IsEnabled プロパティ変更コールバック
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        static void OnIsEnabledPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            PropertyItemUnit unit = d as PropertyItemUnit;
            // Only the title label follows this flag; the icons and the Content control are left
            // as they are.
            unit.titleLabel.IsEnabled = (bool)d.GetValue(IsEnabledProperty);
        }

        /// <summary>
        /// Gets or sets the content.
        /// </summary>
        /// <value>
        /// The content.
        /// </value>
        public FrameworkElement Content
        {
            get { return (FrameworkElement)GetValue(ContentProperty); }
            set { SetValue(ContentProperty, value); }
        }

        /// <summary>
        /// Content プロパティ変更コールバック
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        static void OnContentPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            PropertyItemUnit unit = d as PropertyItemUnit;
            var content = (FrameworkElement)d.GetValue(ContentProperty);
            // Puts the edit control under the title, replacing any earlier content.
            var oldContent = e.OldValue as FrameworkElement;
            if (oldContent != null)
                unit.TitleContent.Children.Remove(oldContent);
            // Row 1 of TitleContent, below the title label in row 0.
            content.SetValue(RowProperty, 1);
            unit.TitleContent.Children.Add(content);
        }

        /// <summary>
        /// Gets or sets a value indicating whether [pre icon].
        /// </summary>
        /// <value>
        /// <c>true</c> if [pre icon]; otherwise, <c>false</c>.
        /// </value>
        public bool PreIcon
        {
            // The on/off state that a click on the pre-icon flips; it shares
            // OnPreIconTypePropertyChanged with PreIconType and IsPreIconEnabled.
            get { return (bool)GetValue(PreIconProperty); }
            set { SetValue(PreIconProperty, value); }
        }

        /// <summary>
        /// Gets or sets the overwrite configuration.
        /// </summary>
        /// <value>
        /// The overwrite configuration.
        /// </value>
        public int PreIconType
        {
            // Values 1, 2 and 3 select the OVERWRITE, MULTIEDIT and BUILDJOB key families; any
            // other value, including the default 0, clears the pre-icon key.
            get { return (int)GetValue(PreIconTypeProperty); }
            set { SetValue(PreIconTypeProperty, value); }
        }

        /// <summary>
        /// プリアイコン表示変更コールバック
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        static void OnPreIconTypePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // All three pre-icon properties run this callback, so the key is rebuilt from the full
            // current state whatever changed. Example: IsPreIconEnabled false, PreIconType 2 and
            // PreIcon true give MULTIEDIT_ON_DISABLED.
            PropertyItemUnit unit = d as PropertyItemUnit;

            if ((bool)d.GetValue(IsPreIconEnabledProperty))
            {
                if (unit.PreIconType == 1)
                {
                    unit.overwriteIcons.SelectedValue = (bool)d.GetValue(PreIconProperty) ? OVERWRITE_ON : OVERWRITE_OFF;
                }
                else if (unit.PreIconType == 2)
                {
                    unit.overwriteIcons.SelectedValue = (bool)d.GetValue(PreIconProperty) ? MULTIEDIT_ON : MULTIEDIT_OFF;
                }
                else if (unit.PreIconType == 3)
                {
                    unit.overwriteIcons.SelectedValue = (bool)d.GetValue(PreIconProperty) ? BUILDJOB_ON : BUILDJOB_OFF;
                }
                else
                {
                    // Types outside 1 to 3 select an empty key.
                    unit.overwriteIcons.SelectedValue = "";
                }
            }
            else
            {
                if (unit.PreIconType == 1)
                {
                    unit.overwriteIcons.SelectedValue = (bool)d.GetValue(PreIconProperty) ? OVERWRITE_ON_DISABLED : OVERWRITE_OFF_DISABLED;
                }
                else if (unit.PreIconType == 2)
                {
                    unit.overwriteIcons.SelectedValue = (bool)d.GetValue(PreIconProperty) ? MULTIEDIT_ON_DISABLED : MULTIEDIT_OFF_DISABLED;
                }
                else if (unit.PreIconType == 3)
                {
                    unit.overwriteIcons.SelectedValue = (bool)d.GetValue(PreIconProperty) ? BUILDJOB_ON_DISABLED : BUILDJOB_OFF_DISABLED;
                }
                else
                {
                    unit.overwriteIcons.SelectedValue = "";
                }
            }
        }

        /// <summary>
        /// Toggling PreIcon goes through its dependency property, so the callback swaps the icon at
        /// once; while IsPreIconEnabled is false, or PreIconType is outside 1 to 3, a click changes
        /// nothing, and the event is not marked handled.
        /// </summary>
        private void myImage_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (IsPreIconEnabled)
            {
                if (PreIconType == 1 || PreIconType == 2 || PreIconType == 3)
                {
                    PreIcon = !PreIcon;
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is pre icon enabled.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is pre icon enabled; otherwise, <c>false</c>.
        /// </value>
        public bool IsPreIconEnabled
        {
            get { return (bool)GetValue(IsPreIconEnabledProperty); }
            set { SetValue(IsPreIconEnabledProperty, value); }
        }

        /// <summary>
        /// Gets or sets the effect icons selected value.
        /// </summary>
        /// <value>
        /// The effect icons selected value.
        /// </value>
        public string EffectIconsSelectedValue
        {
            get { return (string)GetValue(EffectIconsSelectedValueProperty); }
            set { SetValue(EffectIconsSelectedValueProperty, value); }
        }

        /// <summary>
        /// Effects the icon.
        /// </summary>
        /// <param name="d">The d.</param>
        /// <param name="e">The <see cref="System.Windows.DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        static void OnEffectIconsSelectedValuePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            PropertyItemUnit unit = d as PropertyItemUnit;
            // Passes the value straight through to the effect icon panel's SelectedValue.
            unit.effectIcons.SelectedValue = (string)d.GetValue(EffectIconsSelectedValueProperty);
        }
        #endregion

        #region event

        /// <summary>
        /// Raised when a property on this object has a new value.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// PropertyChanged event call for other class.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Make a temporary copy of the event to avoid potential race conditions.
            PropertyChangedEventHandler propertyChanged = PropertyChanged;
            // With no subscribers the call does nothing.
            if (propertyChanged != null)
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        /// <summary>
        /// These plain auto-properties raise no notification when set; CallSummaryPropertyChanged
        /// raises Changed, IsNotDefault and Overwrite for bindings. Within this class, Category,
        /// ItemClassType and ItemModel are read only by CopySelf.
        /// </summary>
        public string Category { get; set; }

        /// <summary>
        /// Gets or sets the type of the item class.
        /// </summary>
        /// <value>
        /// The type of the item class.
        /// </value>
        public Type ItemClassType { get; set; }

        /// <summary>
        /// Gets or sets the model of the item shown in the summary edit dialog.
        /// </summary>
        public object ItemModel { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is changed.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is changed; otherwise, <c>false</c>.
        /// </value>
        public bool Changed { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is not default.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is not default; otherwise, <c>false</c>.
        /// </value>
        public bool IsNotDefault { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is overwritten.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is overwritten; otherwise, <c>false</c>.
        /// </value>
        public bool Overwrite { get; set; }

        /// <summary>
        /// Cached summary; null means it has not been computed. The Summary getter also recomputes
        /// on an empty string, so an empty TextBox or password is rebuilt on every read.
        /// </summary>
        private string _summary;
        /// <summary>
        /// Set once FindControl takes a RadioButton into account; while it is true, a later checked
        /// RadioButton may still replace the summary.
        /// </summary>
        private bool _firstItemIsRadioButton = false;


        /// <summary>
        /// Gets the summary.
        /// </summary>
        public string Summary
        {
            get
            {
                // A non-empty cached value is returned as it is, so a change to the Content
                // control is not reflected until UpdateSummary runs, for example through
                // CallSummaryPropertyChanged.
                if (!string.IsNullOrEmpty(_summary))
                {
                    return _summary;
                }

                UpdateSummary();
                return _summary;
            }
        }

        /// <summary>
        /// Rebuilds _summary from the current Content, choosing the branch by the control's type;
        /// branches are tested in order, and the first match wins.
        /// </summary>
        private void UpdateSummary()
        {
            _summary = null;
            _firstItemIsRadioButton = false;
            // For these keys the summary stays null, so Summary returns null and DisplayContent
            // falls back to _displayContent; every read repeats this check.
            if (KeyName == "JobProp_ColorText_Unit" || KeyName == "JobProp_ColorPhoto_Unit"
                || KeyName == "JobProp_ImageText_Unit" || KeyName == "JobProp_ImagePhoto_Unit"
                || KeyName == "JobProp_FormPrintPosition_Unit" || KeyName == "JobProp_GraphicsTreatment_Unit"
                || KeyName == "JobProp_AutoSelectTray_Unit" || KeyName == "JobProp_BypassTray_Unit"
                || KeyName == "JobProp_CreaseTopTailTrim_Unit" || KeyName == "JobProp_MinimumLineWidth_Unit")
            {
                //未対応の為、処理を即返す
                return;
            }
            //TextBox
            else if (Content is System.Windows.Controls.TextBox)
            {
                var textBox = Content as System.Windows.Controls.TextBox;
                // The text is taken as it is and may be empty.
                _summary = textBox.Text;
            }

            //ComboBox
            else if (Content is ComboBox)
            {
                var comboBox = Content as ComboBox;
                if (comboBox.SelectedItem != null)
                {
                    if (comboBox.SelectedItem is ComboBoxItem)
                    {
                        var item = comboBox.SelectedItem as ComboBoxItem;
                        if (item != null)
                        {
                            //サマリーですが、リソース変換できないケースが発生する場合有る為暫定対応
                            var textblock = new TextBlock();
                            textblock.DataContext = this.DataContext;
                            ObjectBinder.BindStringResource(textblock, "Text", item.Resource, item);
                            _summary = textblock.Text;
                        }
                    }
                    else
                    {
                        // Items that are not ComboBoxItem are shown by their ToString result.
                        _summary = comboBox.SelectedItem.ToString();
                    }
                }
                else
                {
                    // With nothing selected, the summary is the Summary_Unknown text.
                    _summary = JobPropertyStrings.Summary_Unknown;
                }
            }

            //CheckBox
            else if (Content is CheckBox)
            {
                var checkBox = Content as CheckBox;
                // A checked box gives the On text; otherwise the Off text is used.
                _summary = checkBox.IsChecked.Value ?
                    JobPropertyStrings.SummaryListItem_CheckBox_On : JobPropertyStrings.SummaryListItem_CheckBox_Off;
            }
            //Password
            else if (Content is PasswordBox)
            {
                var passwordBox = Content as PasswordBox;

                //文字数分の黒丸(1⇒●1つ)
                _summary = "";
                // Adds one ● per password character, counting down from the length to zero; a
                // 4-character password gives ●●●●, and an empty one gives "".
                for (int i = passwordBox.Password.Length; i != 0; i--)
                {
                    _summary += "●" ;
                }
            }
            else if (Content is ColorTagSelectSearchBox)
            {
                var tagTextBox = Content as ColorTagSelectSearchBox;
                // The tag search box is read by its Text, like a plain TextBox.
                _summary = tagTextBox.Text;
            }
            //in case of other controls, set the first found value of display target controls
            else if (Content is Grid || Content is GroupBox || Content is StackPanel)
                FindControl(Content);
            else
                _summary = JobPropertyStrings.Summary_Unknown;
        }

        /// <summary>
        /// Depth-first search of the logical tree for the first value control. Any child that is
        /// not a recognised control is searched recursively, and a break only ends the loop at the
        /// current level, so the caller goes on with its own remaining siblings.
        /// </summary>
        private void FindControl(DependencyObject current)
        {
            if (current == null)
                return;
            if (LogicalTreeHelper.GetChildren(current) == null)
                return;
            foreach (var child in LogicalTreeHelper.GetChildren(current))
            {
                // A null child stops the scan of this level.
                if (child == null)
                    break;
                if (child is RadioButton)
                {
                    var radiobutton = child as RadioButton;

                    //if a summary was already taken from a control other than a RadioButton,
                    //it's to be skiped
                    if (_summary != null && !_firstItemIsRadioButton)
                        continue;

                    _firstItemIsRadioButton = true;
                    if (radiobutton.IsChecked.Value)
                    {
                        // The caption comes from a TextBlock's Text, or else the Content is read
                        // as a string.
                        if (radiobutton.Content is TextBlock)
                        {
                            _summary = (radiobutton.Content as TextBlock).Text;
                        }
                        else
                        {
                            _summary = (string)radiobutton.Content;
                        }
                        // The first checked RadioButton ends this level; unchecked ones let the
                        // scan go on to the next sibling.
                        break;
                    }
                }
                else if (child is ComboBox)
                {
                    var comboBox = child as ComboBox;
                    if (comboBox.SelectedItem != null)
                    {
                        if (comboBox.SelectedItem is ComboBoxItem)
                        {
                            var item = comboBox.SelectedItem as ComboBoxItem;
                            if (item != null)
                            {
                                var textBlock = new TextBlock();
                                textBlock.DataContext = this.DataContext;
                                ObjectBinder.BindStringResource(textBlock, "Text", item.Resource, item);

                                // An earlier summary is kept; the resource text is still resolved,
                                // but it is ignored.
                                if (_summary == null)
                                {
                                    _summary = textBlock.Text;
                                }
                            }
                        }
                        else if (_summary == null)
                        {
                            _summary = comboBox.SelectedItem.ToString();
                        }
                    }
                    else
                    {
                        // With no selection this assignment has no null guard, so it replaces any
                        // summary found earlier with Summary_Unknown.
                        _summary = JobPropertyStrings.Summary_Unknown;
                    }
                    // After the first ComboBox, the remaining siblings at this level are not
                    // examined.
                    break;
                }
                else if (child is CheckBox)
                {
                    var checkBox = child as CheckBox;
                    if (_summary == null)
                    {
                        _summary = checkBox.IsChecked.Value
                                  ? JobPropertyStrings.SummaryListItem_CheckBox_On
                                  : JobPropertyStrings.SummaryListItem_CheckBox_Off;
                    }
                    break;
                }
                else if (child is NumericUpDown)
                {
                    var numerainc = child as NumericUpDown;
                    if (_summary == null)
                    {
                        // Formats with the control's decimal places; for example, DecimalPlaces 2
                        // and Value 1234.5 give "1,234.50" under en-US culture.
                        var format = string.Format("N{0}", numerainc.DecimalPlaces);
                        _summary = numerainc.Value.ToString(format);
                    }
                    break;
                }
                else if (child is PasswordBox)
                {
                    var passwordBox = child as PasswordBox;
                    if (_summary == null)
                    {
                        //文字数分の黒丸(1⇒●1つ)
                        _summary = "";
                        for (int i = passwordBox.Password.Length; i != 0; i--)
                        {
                            _summary += "●";
                        }
                    }
                    break;
                }
                else if (child is RadSlider)
                {
                    var slider = child as RadSlider;
                    if (_summary == null)
                        _summary = slider.Value.ToString();
                    break;
                }
                else if(child is TextBox)
                {
                    var textbox = child as TextBox;
                    if (_summary == null)
                    {
                        _summary = textbox.Text ;
                    }
                    break;                    
                }
                else
                    FindControl(child as DependencyObject);
            }
        }

        /// <summary>
        /// Calls the summary property changed.
        /// </summary>
        public void CallSummaryPropertyChanged()
        {
            // Rebuilds the summary first, so that the DisplayContent notification reads the new
            // value; Summary itself is not raised, and bindings see it through DisplayContent.
            UpdateSummary();
            OnPropertyChanged("Changed");
            OnPropertyChanged("IsNotDefault");
            OnPropertyChanged("Overwrite");
            OnPropertyChanged("DisplayContent");
        }

        /// <summary>
        /// Fallback for DisplayName while Title is null.
        /// </summary>
        private string _displayName = JobPropertyStrings.Summary_Unknown;
        public string DisplayContent
        {
            get
            {
                // Reading Summary can run UpdateSummary; only a null summary, such as one for an
                // unsupported KeyName, shows the fallback.
                if (Summary == null)
                    return _displayContent;
                else
                    return Summary;
            }
            // The setter changes only the fallback; a non-null Summary still takes priority.
            set { _displayContent = value; }
        }
        /// <summary>
        /// Fallback for DisplayContent, used when the summary is null.
        /// </summary>
        private string _displayContent = JobPropertyStrings.SummaryListItemValue_Default;
        public string DisplayName
        {
            get 
            {
                // A set Title always wins over the value stored by the setter.
                if (Title == null)
                    return _displayName;
                else
                    return Title;
            }
           set { _displayName = value; }
        }

        /// <summary>
        /// Copies the self.
        /// </summary>
        /// <returns></returns>
        public PropertyItemUnit CopySelf()
        {
            // A new unit with this unit's settings and its summary as it is now. Content, the effect
            // icons and the PropertyChanged subscribers stay with this unit, as an element lives in
            // one tree only.
            var copy = new PropertyItemUnit
            {
                KeyName = KeyName,
                Title = Title,
                IsEnabled = IsEnabled,
                PreIconType = PreIconType,
                PreIcon = PreIcon,
                IsPreIconEnabled = IsPreIconEnabled,
                EffectIconsSelectedValue = EffectIconsSelectedValue,
                Category = Category,
                ItemClassType = ItemClassType,
                ItemModel = ItemModel,
                Changed = Changed,
                IsNotDefault = IsNotDefault,
                Overwrite = Overwrite
            };
            // The fallback texts live in private fields, so they are copied here and not through
            // the initializer.
            copy._displayName = _displayName;
            copy._displayContent = _displayContent;
            // The summary is computed from this unit's Content now, because the copy has no
            // Content. If it is null or empty, the copy's own getter rebuilds it later and finds
            // no Content; that gives Summary_Unknown, or null for the unsupported keys.
            copy._summary = Summary;
            return copy;
        }
    }
}
