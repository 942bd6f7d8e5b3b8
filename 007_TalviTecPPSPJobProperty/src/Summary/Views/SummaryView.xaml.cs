/*
 * Code-behind for the summary list of job settings. Each time a JobPropsViewModel becomes the
 * DataContext, it shows, hides and renames the grid columns from the job's option kind,
 * ServiceLocator.Standalone and the comma-separated SummaryColumnSetting, then clears the search
 * box. Double-click and selection change go to the view model's SummaryEditCommand. Search text is
 * written to FilteredSummaryItemListAll.SearchKeyword. The display-setting button opens the column
 * dialog and applies the column rules again when the dialog reports a change.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using TalviTec.PPSP.Foundation.Resources.Messages.JobProperty;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.JobProperty.ViewModels;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.JobProperty.Summary.Views
{
    partial class SummaryView
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SummaryView()
        {
            InitializeComponent();
            // Subscribing here means the column rules are applied again whenever a new view model
            // is attached, not just once at construction.
            this.DataContextChanged += SummaryView_DataContextChanged;
        }
        /// <summary>
        //  DataContext変更通知に使用するイベント関数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SummaryView_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            JobPropsViewModel viewModel = this.DataContext as JobPropsViewModel;
            if (viewModel != null)
            {
                // Columns are set first; the search box is then reset for the new context.
                InitializeColumn();

                // The handler is detached while the text is cleared, so this reset does not write
                // an empty keyword into the model. The model's SearchKeyword keeps its value even
                // though the box now shows nothing.
                this.searchTextBox.TextChanged -= this.searchTextBox_TextChanged;
                this.searchTextBox.Text = "";
                this.searchTextBox.TextChanged += this.searchTextBox_TextChanged;
            }
        }

        /// <summary>
        /// カラムの有効、無効をセットする。
        /// </summary>
        private void InitializeColumn()
        {
            // Normal is used as the fallback when the DataContext is not a JobPropsViewModel.
            PrintOptionKind optionKind = PrintOptionKind.Normal;
            JobPropsViewModel viewModel = this.DataContext as JobPropsViewModel;

            if (viewModel != null)
            {
                optionKind = viewModel.Model.OptionKind;
            }

            // Entry 0 controls the modified column and entry 1 the not-default column. For
            // example, "1,0" shows the modified column (outside Template and MultiSelection) and
            // hides the not-default column. Each branch that reads an entry needs the setting to
            // have at least that many entries.
            string[] setting = AppSettings.Current.SummaryColumnSetting.Split(',');
            foreach (DataGridColumn column in this.summaryDataGrid.Columns)
            {
                // Headers are matched against either of two captions because this loop rewrites
                // headers itself. A column renamed on an earlier run still matches on the next
                // run.
                if ((column.Header.ToString() == JobPropertyStrings.SummaryListItemModifiedHeader) ||
                    (column.Header.ToString() == JobPropertyStrings.SummaryListItemBuildJobModifiedTargetHeader))
                {
                    // The order of these checks decides the result. Template and MultiSelection
                    // are tested before setting[0], so the saved setting has no effect for them.
                    // For example, BuildJob with "0,1" ends up hidden because the setting check
                    // comes before the BuildJob branch.
                    if (optionKind == PrintOptionKind.Template)
                    {
                        column.Visibility = Visibility.Hidden;                      // テンプレートのとき：非表示
                    }
                    else if (optionKind == PrintOptionKind.MultiSelection)
                    {
                        column.Visibility = Visibility.Visible;                     // Client経由で複数ジョブ：一時的に値を表示
                        column.Header = JobPropertyStrings.SummaryListItemBuildJobModifiedTargetHeader;
                    }
                    else if (setting[0] == "0")
                    {
                        column.Visibility = Visibility.Hidden;
                    }
                    else if ((optionKind == PrintOptionKind.BuildJob))
                    {
                        column.Visibility = Visibility.Visible;                   // Client経由印刷のとき： 表示（一時的に値を表示）Clientが値をセットしてない
                        column.Header = JobPropertyStrings.SummaryListItemModifiedHeader;
                    }
                    else
                    {
                        column.Visibility = Visibility.Visible;                   // USB,IPP印刷のとき：表示
                        column.Header = JobPropertyStrings.SummaryListItemModifiedHeader;
                    }
                }
                else if ((column.Header.ToString() == JobPropertyStrings.SummaryListItemOverwriteHeader) ||
                    (column.Header.ToString() == JobPropertyStrings.SummaryListItemBuildJobOverwriteHeader))
                {
                    // The overwrite column depends only on the option kind; SummaryColumnSetting
                    // is not read for it.
                    if (optionKind == PrintOptionKind.Template)
                    {
                        column.Visibility = Visibility.Visible;                     // テンプレートのとき：表示（上書き不可）
                        column.Header = JobPropertyStrings.SummaryListItemOverwriteHeader;
                    }
                    else if (optionKind == PrintOptionKind.MultiSelection)
                    {
                        column.Visibility = Visibility.Hidden;                      // Client経由複数ジョブ印刷：非表示
                    }
                    else if (optionKind == PrintOptionKind.BuildJob)
                    {
                        column.Visibility = Visibility.Visible;                     // Client経由印刷：表示（一時的に値を表示）　Overwriteは本来使用しない（単独制御の内部状態）
                        column.Header = JobPropertyStrings.SummaryListItemBuildJobOverwriteHeader;
                    }
                    else
                    {
                        column.Visibility = Visibility.Hidden;                      // USB,IPP印刷のとき：非表示
                    }
                }
                else if (column.Header.ToString() == JobPropertyStrings.SummaryListItemIsNotDefaultHeader)
                {
                    JobPropsViewModel jobPropsViewModel = this.DataContext as JobPropsViewModel;
                    // For Driver and DropUtility in standalone mode, the column is hidden no
                    // matter what setting[1] says. The continue skips the setting check below.
                    if (jobPropsViewModel.Model.OptionKind == PrintOptionKind.Driver ||
                        jobPropsViewModel.Model.OptionKind == PrintOptionKind.DropUtility)
                    {
                        if (ServiceLocator.Standalone)
                        {
                            column.Visibility = Visibility.Hidden;                         // Ｄｒｉｖｅｒ、ドロップユーティリティ非表示
                            continue;
                        }
                    }
                    // Every other case follows entry 1 of the saved setting: "0" hides the column,
                    // and any other value shows it.
                    if (setting[1] == "0")
                    {
                        column.Visibility = Visibility.Hidden;
                    }
                    else
                    {
                        column.Visibility = Visibility.Visible;                              // その他はサマリー表示の設定による
                    }
                }
            }
        }

        /// <summary>
        /// ダブルクリック時の編集処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGrid_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            JobPropsViewModel viewModel = this.DataContext as JobPropsViewModel;
            if (viewModel != null)
            {
                // The whole DataContext is passed as the command parameter.
                viewModel.SummaryEditCommand.Execute(this.DataContext);
            }
        }

        /// <summary>
        /// 削除ボタンのEnable制御用
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            JobPropsViewModel viewModel = this.DataContext as JobPropsViewModel;
            if (viewModel != null)
            {
                // Asks the command to re-check whether it can run, so controls bound to it update
                // when the selection changes.
                viewModel.SummaryEditCommand.OnCanExecuteChanged();
            }
        }

        /// <summary>
        /// 検索の入力が変更された場合
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void searchTextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            JobPropsViewModel viewModel = this.DataContext as JobPropsViewModel;
            SummaryView view = this;

            string keyword = view.searchTextBox.Text;

            // Each keystroke assigns the full current text. The filtering itself happens in the
            // filtered list.
            viewModel.Model.FilteredSummaryItemListAll.SearchKeyword = keyword;
        }

        /// <summary>
        /// 表示設定ボタン押下時の処理．
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DisplaySetting_Button_Click(object sender, RoutedEventArgs e)
        {
            bool isClientUI = false;
            JobPropsViewModel viewModel = this.DataContext as JobPropsViewModel;
            if (viewModel != null)
            {
                PrintOptionKind kind = viewModel.Model.OptionKind;
                // The same Driver/DropUtility test decides the client-UI flag that
                // SummaryColumnViewModel uses for its visibility properties.
                if (kind == PrintOptionKind.Driver || kind == PrintOptionKind.DropUtility)
                {
                    isClientUI = true;
                }
            }

            SummaryColumnDialogFactory factory = new SummaryColumnDialogFactory(isClientUI);
            factory.ShowDialog((res, column) =>
                {
                    // The second callback argument is cast to bool. When it is true, the column
                    // rules are applied again so the new setting shows at once.
                    if ((bool)column)
                    {
                        this.InitializeColumn();
                    }
                });
        }
    }
}
