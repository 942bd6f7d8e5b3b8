/*
 * Command that opens the imposition template list dialog. It can always execute, and it creates
 * the dialog factory on the first Execute and reuses it afterwards.
 */
using System;
using System.Windows.Input;

namespace TalviTec.PPSP.ResourceManager.Job.ViewModels
{
    /// <summary>
    /// 面付けテンプレート一覧ダイアログを開くコマンド
    /// </summary>
    public class ImpositionCommand : ICommand
    {
        ImpositionFactory impositionDlg;
        public void RaiseCanExecuteChanged()
        {
            EventHandler canExecuteChanged = CanExecuteChanged;
            if (canExecuteChanged != null)
                canExecuteChanged(this, EventArgs.Empty);
        }

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public event EventHandler CanExecuteChanged;

        public void Execute(object parameter)
        {
            // The ?? keeps one factory per command instance, so repeated clicks reuse it.
            impositionDlg = impositionDlg ?? new ImpositionFactory();
            impositionDlg.ShowDialog();
        }
    }
}
