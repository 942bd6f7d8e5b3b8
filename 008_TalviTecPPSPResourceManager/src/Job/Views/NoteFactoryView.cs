/*
 * Declares the note list view based on SettingCommonView.
 */
using System.Windows.Controls;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    public class NoteFactoryView : SettingCommonView
    {
        public NoteFactoryView()
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="viewModel">ビューモデル</param>
        public NoteFactoryView(ViewModels.NoteVM viewModel)
        {
            this.InitializeComponent();
            this.vm = viewModel;

            this.searchTextBox.TextChanged += new System.Windows.Controls.TextChangedEventHandler(searchTextBox_TextChanged);
        }

    }
}
