/*
 * 画面モデルのボタン用コマンド。実行処理と実行可否判定を受け取り、RaiseCanExecuteChanged で
 * ボタンの有効状態を更新させる。TOwner はコマンドを持つビューモデルの型。
 * CalibrationCommand と StockLibCommand は同じコマンドを別の名前で使う画面のためのもの。
 */
using System;
using TalviTec.PPSP.Framework.ViewModels;

namespace TalviTec.PPSP.ResourceManager
{
    /// <summary>
    /// Execution and availability are both delegated to the two functions supplied at construction;
    /// the class keeps no other state.
    /// </summary>
    public class RelayCommand<TOwner> : CommandBase
    {
        private readonly Action<object> _execute;
        private readonly Func<object, bool> _canExecute;

        public RelayCommand(Action<object> execute, Func<object, bool> canExecute = null)
        {
            // A null action is rejected here, so Execute can call it without checking.
            if (execute == null)
            {
                throw new ArgumentNullException("execute");
            }
            _execute = execute;
            _canExecute = canExecute;
        }

        public override bool CanExecute(object parameter)
        {
            // With no predicate the command is always available. Otherwise the binding's parameter
            // is passed to the predicate on every query.
            return _canExecute == null || _canExecute(parameter);
        }

        public override void Execute(object parameter)
        {
            _execute(parameter);
        }

        public void RaiseCanExecuteChanged()
        {
            // Call this after any state the predicate reads has changed. It raises the base class
            // change event so that bound controls query CanExecute again.
            OnCanExecuteChanged();
        }
    }

    /// <summary>
    /// This adds nothing to RelayCommand; construction and behaviour are identical, as for
    /// StockLibCommand.
    /// </summary>
    public class CalibrationCommand<TOwner> : RelayCommand<TOwner>
    {
        public CalibrationCommand(Action<object> execute, Func<object, bool> canExecute = null)
            : base(execute, canExecute)
        {
        }
    }

    public class StockLibCommand<TOwner> : RelayCommand<TOwner>
    {
        public StockLibCommand(Action<object> execute, Func<object, bool> canExecute = null)
            : base(execute, canExecute)
        {
        }
    }
}
