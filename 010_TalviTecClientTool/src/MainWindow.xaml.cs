/*
 * Builds the server address from the host and port fields, sets the mode from the standalone
 * checkbox, then asks App to connect with the entered template.
 */
using System;
using System.Windows;

using TalviTec.PPSP.Services;

namespace TalviTec.ClientTool
{
    /// <summary>
    /// 接続先とテンプレートを指定して、プロパティダイアログを開くウィンドウ
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
        }

        private void PropButton_Click(object sender, RoutedEventArgs e)
        {
            PropClicked();
        }

        /// <summary>
        /// 入力されたサーバとモードで接続を開始し、テンプレートのプロパティダイアログを開く
        /// </summary>
        public void PropClicked()
        {
            App app = (App)Application.Current;

            ServiceBase.SetServerAddress(new Uri("http://" + serverAddrTextBox.Text + ":" + portTextBox.Text + "/"));
            // IsChecked is a nullable bool, so an indeterminate checkbox counts as not standalone.
            app.SetApplicationMode(standaloneCheckBox.IsChecked == true);
            app.StartServerConnection(TemplateTextBox.Text);
        }
    }
}
