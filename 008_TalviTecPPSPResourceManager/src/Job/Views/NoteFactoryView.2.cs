/*
 * Creates the note list view. The view-model constructor loads the component, keeps the NoteVM in
 * vm and hooks text changes in the search box, while the parameterless constructor does none of
 * this.
 */
using System.Windows;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Controls.Modern;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using Telerik.Windows.Controls;


namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    /// <summary>
    /// NoteFactoryView Class
    /// </summary>
    public class NoteFactoryView : SettingCommonView
    {

        public NoteFactoryView() { }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="viewModel">ビューモデル</param>
        public NoteFactoryView(NoteVM viewModel)
        {
            this.InitializeComponent();
            this.vm = viewModel;

            // The handler is attached only in this constructor, after vm is set.
            this.searchTextBox.TextChanged += new System.Windows.Controls.TextChangedEventHandler(searchTextBox_TextChanged);
        }

    }
}
