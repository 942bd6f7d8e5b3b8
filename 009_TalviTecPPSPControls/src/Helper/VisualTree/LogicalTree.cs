/*
 * Coordinates two process-wide notifications, ComponentInitialized and Constract, through static
 * events and static lists of registered controls, so every LogicalTree instance shares one state.
 * Controls register a handler with one of the Add methods and unregister through
 * RemoveComponentInitializedEventHandler, which clears both registrations at once.
 * FinishInitializing raises ComponentInitialized only for the first registered control, and raises
 * Constract when no such registration is left. FinishConstruct keeps raising Constract while
 * handlers remain, no ComponentInitialized registration exists and no raise is in progress.
 * Handlers receive the LogicalTree instance as sender, not the control.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Markup;
using Telerik.Windows.Controls;

//===================================================================
namespace TalviTec.PPSP.Controls.Helper.VisualTree
{
    /// <summary>
    /// LogicalTree
    /// </summary>
    internal class LogicalTree
    {
        #region Delegate | Event

        public delegate void RoutedConstructEventHandler(object sender);

        /// <summary>
        /// コンポーネントをインスタンスを作成します。
        /// </summary>
        private static event LogicalTree.RoutedConstructEventHandler ComponentInitialized;

        /// <summary>
        /// 必要な変数の初期化をインスタンスを作成します。
        /// </summary>
        private static event LogicalTree.RoutedConstructEventHandler Constract;

        #endregion

        #region constant

        #endregion

        #region PrivateMember
        /// <summary>
        /// Order matters: only the control at index 0 can trigger ComponentInitialized, and a
        /// control added twice appears twice.
        /// </summary>
        private static System.Collections.Generic.List<object> componentInitializedHandlerControl = new System.Collections.Generic.List<object>();
        private static System.Collections.Generic.List<object> constructHandlerControl = new System.Collections.Generic.List<object>();
        /// <summary>
        /// Guards FinishConstruct against re-entry: a call made from inside a Constract handler
        /// sees true and returns without raising again.
        /// </summary>
        private static bool initializing;
        
        #endregion

        #region public method

        /// <summary>
        /// ハンドラーを追加(登録)
        /// </summary>
        /// <param name="handler">ハンドラー</param>
        /// <param name="control">コントロール</param>
        public void AddComponentInitializedEventHandler(RoutedConstructEventHandler handler, object control)
        {
            LogicalTree.componentInitializedHandlerControl.Add(control);
            ComponentInitialized += handler;
        }

        /// <summary>
        /// ハンドラーを追加(登録)
        /// </summary>
        /// <param name="handler">ハンドラー</param>
        /// <param name="control">コントロール</param>
        public void AddConstructEventHandler(RoutedConstructEventHandler handler, object control)
        {
            LogicalTree.constructHandlerControl.Add(control);
            Constract += handler;
        }

        /// <summary>
        /// ハンドラーを削除(解除)
        /// </summary>
        /// <param name="handler">ハンドラー</param>
        /// <param name="control">コントロール</param>
        public void RemoveComponentInitializedEventHandler(RoutedConstructEventHandler handler, object control)
        {
            // List.Remove drops only the first matching entry and does nothing when the control is
            // absent. Unsubscribing a handler that isn't attached also has no effect, so this
            // works for a control registered through only one Add method.
            LogicalTree.componentInitializedHandlerControl.Remove(control);
            LogicalTree.constructHandlerControl.Remove(control);
            ComponentInitialized -= handler;
            Constract -= handler;
        }

        /// <summary>
        /// 配置されたイベントハンドラとと初期化処理を制御する
        /// </summary>
        /// <param name="control">コントロール</param>
        public void FinishInitializing(object control)
        {
            //コンポーネントのハンドラーが存在していた場合
            if (LogicalTree.componentInitializedHandlerControl.Count > 0)
            {
                // Example: with controls A then B registered, FinishInitializing(B) does nothing,
                // and FinishInitializing(A) raises the event to every subscribed handler,
                // including B's.
                if (LogicalTree.componentInitializedHandlerControl[0].Equals(control))
                {
                    //コンポーネントの初期化耳処理呼び出し
                    this.GenerateComponentInitializedEvent();
                }
            }
            else
            {
                // Constとのハンドラーイベントの呼び出し
                GenerateConstructEvent();
            }
        }

        /// <summary>
        /// 反映するしないを制御する
        /// </summary>
        /// <param name="control">コントロール</param>
        public void FinishConstruct(object control)
        {
            //Listの中にコンポーネントのハンドラーが入っていない場合　&& 初期化処理が実行されていない状態
            while (LogicalTree.Constract != null && LogicalTree.componentInitializedHandlerControl.Count == 0 && LogicalTree.initializing == false)
            {
                //初期化処理実行中にロック
                LogicalTree.initializing = true;

                //コンストラクタのイベント呼び出し
                GenerateConstructEvent();
                
                //コンストラクタの処理が終了したらロック解除
                LogicalTree.initializing = false;
            }

        }

        /// <summary>
        /// Both raisers test for null first, because a static event with no subscribers is null.
        /// </summary>
        public void GenerateComponentInitializedEvent()
        {
            if (LogicalTree.ComponentInitialized != null)
            {
                LogicalTree.ComponentInitialized(this);
            }
        }

        public void GenerateConstructEvent()
        {
            if (LogicalTree.Constract != null)
            {
                LogicalTree.Constract(this);
            }
        }

        #endregion
    }
}
