/*
 * A grid that carries imposition-property metadata as dependency properties, so markup can set or
 * bind a menu, a category, a property name and a layout-support code. The Changed flag sits beside
 * them as a plain property, so it takes no part in binding or styling.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    public class ImpositionPropertyUnit : TalviTec.PPSP.Controls.Grid
    {
        /// <summary>
        /// These are the values for SupportLayout. SupportLayoutNormalBind is also the registered
        /// default, so a unit with nothing set reports 1.
        /// </summary>
        public const int SupportLayoutNormalBind = 1;
        public const int SupportLayoutCustom = 2;

        /// <summary>
        /// The three string properties default to an empty string rather than null, so an unset
        /// unit reads back as empty text.
        /// </summary>
        public static readonly DependencyProperty MenuProperty =
            DependencyProperty.Register("Menu", typeof(string), typeof(ImpositionPropertyUnit), new PropertyMetadata(""));
        public static readonly DependencyProperty CategoryProperty =
            DependencyProperty.Register("Category", typeof(string), typeof(ImpositionPropertyUnit), new PropertyMetadata(""));
        public static readonly DependencyProperty PropertyNameProperty =
            DependencyProperty.Register("PropertyName", typeof(string), typeof(ImpositionPropertyUnit), new PropertyMetadata(""));
        public static readonly DependencyProperty SupportLayoutProperty =
            DependencyProperty.Register("SupportLayout", typeof(int), typeof(ImpositionPropertyUnit), new PropertyMetadata(SupportLayoutNormalBind));

        public ImpositionPropertyUnit()
        {
        }

        public String Menu
        {
            get { return (string)GetValue(MenuProperty); }
            set { SetValue(MenuProperty, value); }
        }

        public String Category
        {
            get { return (string)GetValue(CategoryProperty); }
            set { SetValue(CategoryProperty, value); }
        }

        public String PropertyName
        {
            get { return (string)GetValue(PropertyNameProperty); }
            set { SetValue(PropertyNameProperty, value); }
        }

        // 何の配置を対象にサポートしているか
        public int SupportLayout
        {
            get { return (int)GetValue(SupportLayoutProperty); }
            set { SetValue(SupportLayoutProperty, value); }
        }

        // 配置変更するかどうか（Valueが通常とちがうかどうか）
        public Boolean Changed
        {
            // This is an auto-property with no change notification, so setting it updates no
            // bindings.
            get;
            set;
        }
    }
}
