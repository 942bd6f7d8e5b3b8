/*
 * Subclasses Telerik's RadAutoCompleteBox and replaces its handling of an items-source change with
 * nothing.
 */
using Telerik.Windows.Controls;

namespace TalviTec.PPSP.Controls
{
    /// <summary>
    /// コンボボックスクラス
    /// </summary>
    public class AutoCompleteBox : RadAutoCompleteBox
    {
        #region OverrideMethod | OverrideProperty
        
        /// <summary>
        /// The body is empty and makes no base call, so changing ItemsSource runs none of the base
        /// handling.
        /// </summary>
        protected override void OnItemsSourceChanged(object newValue, object oldValue)
        {
        }

        #endregion

        #region Constructor || Destructor
        public AutoCompleteBox()
        {
        }
        #endregion
    }
}
