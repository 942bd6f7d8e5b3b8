/*
 * Shows the name of the resource set selected in the shared list
 * (ResourceSetInfo.Current.RscSetList) and offers a command that opens the resource set dialog.
 * The constructor first subscribes to the list's change event. It then starts an asynchronous load
 * and keeps IsBusyState true until the load callback runs. The selected name is read from the list
 * on every get, so the view model stores no copy of it. The dialog members Apply, Reset, Cancel
 * and Modified do no work here.
 */
using System.Windows;
using System.Windows.Input;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.ResourceSet;
using TalviTec.PPSP.Framework.ResourceSet.Models;
using TalviTec.PPSP.Framework.ViewModels;

namespace TalviTec.PPSP.ResourceManager.ResourceSet.ViewModels
{

    public class ResourceSetBarVM :DialogViewModel
    {
        
        public ResourceSetBarVM() : base()
        {
            var model = ResourceSetInfo.Current.RscSetList;
            // The handler holds this view model only weakly, so the shared list does not keep it
            // alive.
            var weakSelf = new System.WeakReference(this);
            // SelectedResourceSet has no backing field, so raising its PropertyChanged is the only
            // way bound views learn to read the getter again.
            model.ResourceSetChanged += (s,e) => { 
                var self = weakSelf.Target as ResourceSetBarVM;
                // Target is null once the view model has been collected, and the event is then
                // ignored.
                if (self != null)
                {
                    self.OnPropertyChanged("SelectedResourceSet");
                }
            };

            // Set before LoadAsync so the busy state already holds while the load runs.
            IsBusyState = true;
            model.LoadAsync((result =>
            {
                // The callback ignores its result argument, so the busy state is cleared whether
                // or not the load succeeded.
                IsBusyState = false;
                // The load may have set the selection, so bound views are told to read the name
                // again.
                OnPropertyChanged("SelectedResourceSet");
            }));
        }

        public string SelectedResourceSet
        {
            get
            {
                return ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
            }
        }

        private ICommand _settingCommand;

        public ICommand SettingCommand
        {
            get
            {
                // Built once on the first get and reused by every later get.
                return _settingCommand ??
                    (_settingCommand = new DelegateCommand(() =>
                    {
                        // A new factory is created on each execution, so no dialog state carries
                        // over between runs.
                        ResourceSetFactory factory = new ResourceSetFactory();
                        factory.ShowDialog();
                    }, null));
            }
        }

        #region ** DialogViewModelの実装メソッド群 **

        /// <summary>
        /// ダイアログの設定を適用します（しかし、このダイアログは持っていないので、実装しないでください）。
        /// </summary>
        /// <param name="completed">完了時の処理</param>
        public override void Apply(System.Action<bool> completed)
        {

        }

        /// <summary>
        /// ダイアログの設定をリセットします（しかし、このダイアログは持っていないので、実装しないでください）。
        /// </summary>
        /// <param name="completed">完了時の処理</param>
        public override void Reset(System.Action<bool> completed)
        {
        }

        /// <summary>
        /// ダイアログの設定をキャンセルします（しかし、このダイアログは持っていないので、実装しないでください）。
        /// </summary>
        /// <param name="completed">完了時の処理</param>
        public override void Cancel(System.Action<bool> completed)
        {

        }

        /// <summary>
        /// ダイアログで変更があった場合にはtrue 、そうでない場合はfalse を返します（しかし、このダイアログは持っていないので、実装しないでください）。
        /// </summary>
        public override bool Modified
        {
            get { return false; }
        }
        #endregion
    }
}
