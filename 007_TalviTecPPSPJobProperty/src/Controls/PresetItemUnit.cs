/*
 * Shows one preset entry as a two-column grid: an overwrite icon sits top-left, and an expander
 * fills the right column with a title header and a content element. Dependency property callbacks
 * copy Title, IsEnabled and Content into the child controls. The icon key is chosen in one shared
 * callback from three inputs: PreIconType, PreIcon and IsPreIconEnabled. Clicking the icon flips
 * PreIcon, which runs that callback again and so redraws the icon.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.ComponentModel;
using System.Windows.Input;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.Controls
{
    /// <summary>
    /// This class provides a item of preset views using the Expander
    /// </summary>
    public class PresetItemUnit : TalviTec.PPSP.Controls.Grid, INotifyPropertyChanged
    {
        /// <summary>
        /// These keys are assigned to overwriteIcons.SelectedValue. The plain keys are used while
        /// IsPreIconEnabled is true and the _DISABLED keys while it is false.
        /// </summary>
        private const string MULTIEDIT_ON = "MULTIEDIT_ON";
        private const string MULTIEDIT_OFF = "MULTIEDIT_OFF";
        private const string BUILDJOB_ON = "BUILDJOB_ON";
        private const string BUILDJOB_OFF = "BUILDJOB_OFF";
        private const string MULTIEDIT_ON_DISABLED = "MULTIEDIT_ON_DISABLED";
        private const string MULTIEDIT_OFF_DISABLED = "MULTIEDIT_OFF_DISABLED";
        private const string BUILDJOB_ON_DISABLED = "BUILDJOB_ON_DISABLED";
        private const string BUILDJOB_OFF_DISABLED = "BUILDJOB_OFF_DISABLED";

        ///*****************************************************************************
        /// <summary>
        /// Class Name  : PresetItemUnit
        /// Function    : Constructor
        /// Argument    : NONE
        /// Return value: NONE
        /// Outline       <Change the Expander component to an item of the Preset views>
        ///*****************************************************************************/
        internal TalviTec.PPSP.Controls.Expander _expander = new TalviTec.PPSP.Controls.Expander();
        /// <summary>
        /// Added to the grid without a row or column, so it sits in row 0, column 0, the auto-sized
        /// corner beside the expander.
        /// </summary>
        public OverwriteIcons overwriteIcons = new OverwriteIcons();
        /// <summary>
        /// One label instance is reused: each Title change replaces its content and sets it again
        /// as the expander header.
        /// </summary>
        internal TalviTec.PPSP.Controls.Label titleLabel = new LabelEx();
                
        /// <summary>
        /// Setting IsPreIconEnabled and IsEnabled to true changes them from their false defaults,
        /// so both callbacks run here. With PreIconType still 0, the icon key becomes "", and the
        /// expander and label start enabled.
        /// </summary>
        public PresetItemUnit()
        {
            IsPreIconEnabled = true;
            IsEnabled = true;
            // Row 0 and column 0 size to their content, so the icon keeps its minimum 24x24 size.
            // Row 1 and column 1 take the remaining space.
            RowDefinitions.Add(new RowDefinition(){Height = new GridLength(1, GridUnitType.Auto)});
            RowDefinitions.Add(new RowDefinition() { Height = new GridLength(1, GridUnitType.Star) });
            ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(1, GridUnitType.Auto) });
            ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(1, GridUnitType.Star) });

            overwriteIcons.VerticalAlignment = System.Windows.VerticalAlignment.Center;
            overwriteIcons.MinHeight = 24;
            overwriteIcons.MinWidth = 24;
            overwriteIcons.MouseLeftButtonDown += new MouseButtonEventHandler(myImage_MouseLeftButtonDown);
            Children.Add(overwriteIcons);

            // The as cast yields null if this resource is not a Style.
            _expander.Style = Application.Current.Resources["FxNonBorderExpanderStyle"] as Style;
            _expander.IsExpanded = true;
            // Column 1 with a span of both rows lets the expander grow down the full height while
            // the icon occupies only the top-left cell.
            System.Windows.Controls.Grid.SetColumn(_expander, 1);
            System.Windows.Controls.Grid.SetRowSpan(_expander, 2);
            Children.Add(_expander);
        }

        #region Dependency Property
        public string Title
        {
            get { return (string)GetValue(TitleProperty); }
            set { SetValue(TitleProperty, value); }
        }
        public static readonly DependencyProperty TitleProperty = 
            DependencyProperty.Register("Title", typeof(string), typeof(PresetItemUnit), 
            new PropertyMetadata(OnTitlePropertyChanged));
        
        /// <summary>
        /// Wraps the title text in a new TextBlock on each change and reassigns the label as
        /// header. It also copies KeyName and the current IsEnabled so the header matches the unit
        /// even when Title is set after disabling.
        /// </summary>
        private static void OnTitlePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            PresetItemUnit view = d as PresetItemUnit;
            if (view != null)
            {
                string strTitle = (string)d.GetValue(TitleProperty);
                System.Windows.Controls.TextBlock tb = new System.Windows.Controls.TextBlock() { Text = strTitle };
                view.titleLabel.Content = tb;
                view.titleLabel.KeyName = view.KeyName;
                view.titleLabel.IsEnabled = view.IsEnabled;
                view._expander.Header = view.titleLabel;
            }
        }

        public bool IsEnabled
        {
            get { return (bool)GetValue(IsEnabledProperty); }
            set { SetValue(IsEnabledProperty, value); }
        }
        public static readonly DependencyProperty IsEnabledProperty = 
            DependencyProperty.Register("IsEnabled", typeof(bool), typeof(PresetItemUnit), 
            new PropertyMetadata(OnIsEnabledPropertyChanged));
        
        /// <summary>
        /// Only the expander and title label follow this flag; overwriteIcons keeps its own enabled
        /// state, and its look comes from IsPreIconEnabled instead.
        /// </summary>
        private static void OnIsEnabledPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            PresetItemUnit view = d as PresetItemUnit;
            if (view != null)
            {
                view._expander.IsEnabled = (bool)d.GetValue(IsEnabledProperty);
                view.titleLabel.IsEnabled = (bool)d.GetValue(IsEnabledProperty);
            }
        }
        
        /// <summary>
        /// The element is passed straight to the expander's Content, so it shows inside the
        /// collapsible area.
        /// </summary>
        public FrameworkElement Content
        {
            get { return (FrameworkElement)GetValue(ContentProperty); }
            set { SetValue(ContentProperty, value); }
        }
        public static readonly DependencyProperty ContentProperty = 
            DependencyProperty.Register("Content", typeof(FrameworkElement), typeof(PresetItemUnit), 
            new PropertyMetadata(OnContentPropertyChanged));

        private static void OnContentPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            PresetItemUnit view = d as PresetItemUnit;
            if (view != null)
            {
                view._expander.Content = (FrameworkElement)d.GetValue(ContentProperty);
            }
        }

        /// <summary>
        /// The on/off state shown by the icon. It shares the icon callback, so setting it redraws
        /// the icon.
        /// </summary>
        public bool PreIcon
        {
            get { return (bool)GetValue(PreIconProperty); }
            set { SetValue(PreIconProperty, value); }
        }
        public static readonly DependencyProperty PreIconProperty = 
            DependencyProperty.Register("PreIcon", typeof(bool), typeof(PresetItemUnit), 
            new PropertyMetadata(OnPreIconTypePropertyChanged));

        public int PreIconType
        {
            get { return (int)GetValue(PreIconTypeProperty); }
            set { SetValue(PreIconTypeProperty, value); }
        }

        /// <summary>
        /// Type 2 selects the MULTIEDIT keys, type 3 the BUILDJOB keys, and any other value gives
        /// an empty key.
        /// </summary>
        public static readonly DependencyProperty PreIconTypeProperty = 
            DependencyProperty.Register("PreIconType", typeof (int), typeof (PresetItemUnit), 
            new PropertyMetadata(OnPreIconTypePropertyChanged));

        /// <summary>
        /// Runs for PreIcon, PreIconType and IsPreIconEnabled, and re-reads all three each time.
        /// For example, type 3 with PreIcon true gives BUILDJOB_ON; after IsPreIconEnabled becomes
        /// false the same values give BUILDJOB_ON_DISABLED. Type 1 gives "" even though clicks
        /// still toggle PreIcon.
        /// </summary>
        private static void OnPreIconTypePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            PresetItemUnit view = d as PresetItemUnit;
            if ((bool)d.GetValue(PresetItemUnit.IsPreIconEnabledProperty))
            {
                if (view.PreIconType == 2)
                {
                    view.overwriteIcons.SelectedValue =
                        (bool) d.GetValue(PresetItemUnit.PreIconProperty) ? MULTIEDIT_ON : MULTIEDIT_OFF;
                }
                else if (view.PreIconType == 3)
                {
                    view.overwriteIcons.SelectedValue =
                        (bool) d.GetValue(PresetItemUnit.PreIconProperty) ? BUILDJOB_ON : BUILDJOB_OFF;
                }
                else
                {
                    view.overwriteIcons.SelectedValue = "";
                }
            }
            else
            {
                if (view.PreIconType == 2)
                {
                    view.overwriteIcons.SelectedValue =
                        (bool) d.GetValue(PresetItemUnit.PreIconProperty) ? MULTIEDIT_ON_DISABLED : MULTIEDIT_OFF_DISABLED;
                }
                else if (view.PreIconType == 3)
                {
                    view.overwriteIcons.SelectedValue =
                        (bool) d.GetValue(PresetItemUnit.PreIconProperty) ? BUILDJOB_ON_DISABLED : BUILDJOB_OFF_DISABLED;
                }
                else
                {
                    view.overwriteIcons.SelectedValue = "";
                }
            }

        }

        /// <summary>
        /// A click changes PreIcon only when icons are enabled and the type is 1, 2 or 3. The
        /// toggle goes through the dependency property, so OnPreIconTypePropertyChanged then
        /// updates the icon key.
        /// </summary>
        private void myImage_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (IsPreIconEnabled)
            {
                if ((PreIconType == 1) || (PreIconType == 2) || (PreIconType == 3))
                {
                    PreIcon = !PreIcon;
                }
            }
        }

        public bool IsPreIconEnabled
        {
            get { return (bool)GetValue(IsPreIconEnabledProperty); }
            set { SetValue(IsPreIconEnabledProperty, value); }
        }
        /// <summary>
        /// Registered with the icon callback so that switching it swaps between the plain and
        /// _DISABLED keys immediately.
        /// </summary>
        public static readonly DependencyProperty IsPreIconEnabledProperty = 
            DependencyProperty.Register("IsPreIconEnabled", typeof(bool), typeof(PresetItemUnit), 
            new PropertyMetadata(OnPreIconTypePropertyChanged));

        #endregion
        #region INotifyPropertyChanged
        /// <summary>
        /// Occurs when [property changed].
        /// </summary> 

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the <see cref="PropertyChanged"/> event.
        /// </summary>
        /// <param name="propertyName"></param>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Reading the delegate into a local means a handler removed between the null check and
            // the call cannot cause a null invocation.
            PropertyChangedEventHandler changed = PropertyChanged;
            if (changed != null)
            {
                changed(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion/*INotifyPropertyChanged*/

        /// <summary>
        /// Copies the self.
        /// </summary>
        public PresetItemUnit CopySelf()
        {
            // MemberwiseClone is shallow: the copy's _expander, overwriteIcons and titleLabel
            // fields point to the same child controls as this instance.
            return (PresetItemUnit)this.MemberwiseClone();
        }
    }
}
