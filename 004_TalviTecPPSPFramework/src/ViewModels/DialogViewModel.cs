/*
 * Adds a third extra-button command and a normal-display Visibility to the shared dialog base. The
 * command is built once per instance around an empty action, so executing it has no effect.
 * IsVisibleNormal starts Collapsed.
 */
using System.Windows;
using System.Windows.Input;

namespace TalviTec.PPSP.Framework.ViewModels
{
    /// <summary>
    /// ダイアログ用ビューモデルの基底クラス。
    /// OK/適用/リセット/キャンセルのコマンド、ビジー表示、アイコン表示は ColorDialogViewModel と共通で、
    /// DialogView の 3 つ目の追加ボタンのコマンドと通常表示の切り替えを加える。
    /// </summary>
    public abstract class DialogViewModel : ColorDialogViewModel
    {
        private Visibility _IsVisibleNormal = Visibility.Collapsed;

        private readonly ICommand _thirdExtraCmd = new DelegateCommand(() => { });

        /// <summary>
        /// 3 つ目の追加ボタンのコマンド。DialogView は常にこれを実行するが、設定する呼び出し元はないので何もしない。
        /// </summary>
        public ICommand ThirdExtraCommand
        {
            get { return _thirdExtraCmd; }
        }

        /// <summary>
        /// タイトルが指定された時に表示される通常表示
        /// </summary>
        public Visibility IsVisibleNormal
        {
            get { return _IsVisibleNormal; }
            set
            {
                // Comparing first keeps a repeated set of the same value from raising
                // PropertyChanged.
                if (_IsVisibleNormal != value)
                {
                    _IsVisibleNormal = value;
                    // The string must match the property name exactly, or bindings will not
                    // refresh.
                    OnPropertyChanged("IsVisibleNormal");
                }
            }
        }
    }
}
