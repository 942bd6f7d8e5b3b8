/*
 * A tab control that merges a fixed resource dictionary from this assembly into its own resources
 * when it is constructed.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Controls.Helper;
using TalviTec.PPSP.Controls.Helper.DependencyInjection;
using TalviTec.PPSP.Controls.Helper.Reflection;

namespace TalviTec.PPSP.Controls
{
    /// <summary>
    /// Tab Navigator
    /// </summary>
    public class ButtonTabControl : TabControl
    {
        #region Constructors
        public ButtonTabControl()
        {
            // Adding to MergedDictionaries keeps any resources set directly on this control, and
            // those win over keys from the merged dictionary.
            ResourceDictionary resource = new ResourceDictionary();
            resource.Source = new Uri("/TalviTec.PPSP.Controls;component/ButtonTabControlResourceDictionary.xaml", UriKind.RelativeOrAbsolute);
            this.Resources.MergedDictionaries.Add(resource);
        }
        #endregion

    }

}
