/*
 * View for form selection that stores the FormVM it is given and attaches a handler for text
 * changes in the search box. The parameterless constructor does neither.
 */
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.ResourceManager.Job;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Portability;
using TalviTec.PPSP.Services;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System;
using System.Windows.Input;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    /// <summary>
    /// "用紙選択" を表すビューです。
    /// </summary>
    public class FormFactoryView : SettingCommonView
    {
        /// <summary>
        /// インスタンスを初期化します。
        /// </summary>
        public FormFactoryView()
        {

        }

        /// <summary>
        /// インスタンスを初期化します。
        /// </summary>
        public FormFactoryView( FormVM viewModel )
        {
            this.vm = viewModel;
            // The handler is attached only in this constructor, so a view built without a view
            // model does not react to typing in the search box.
            this.searchTextBox.TextChanged += new System.Windows.Controls.TextChangedEventHandler( this.searchTextBox_TextChanged );
        }
    }
}
