/*
 * Backs a paper selection dialog: it holds a paper resource list and the chosen item, and on Apply
 * hands the choice back to the PaperSelectFactory that created it. Reload fills the list
 * asynchronously, and SelectedItem is set from outside. Apply either warns about a missing choice
 * or passes the resource name and its property dictionary to the factory.
 */
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    /// <summary>
    /// The paper select model.
    /// </summary>
    public class PaperSelectModel : DefaultDialogModel
    {
        /// <summary>
        /// Instance of the factory that generate this model.
        /// </summary>
        private PaperSelectFactory _factory;

        /// <summary>
        /// Null means nothing is selected, and Apply rejects that case.
        /// </summary>
        private PaperResourceItem _selectedItem;

        /// <summary>
        /// Initializes a new instance of the <see cref="PaperSelectModel"/> class.
        /// </summary>
        /// <param name="factory">
        /// The factory.
        /// </param>
        public PaperSelectModel(PaperSelectFactory factory)
        {
            _factory = factory;
            // The list is created here but not loaded; Reload starts the load.
            this.PaperItems = new PaperResourceListModel();
        }

        /// <summary>
        /// Reloads this instance.
        /// </summary>
        public void Reload()
        {
            // The completion callback ignores its result, so a failed load is not reported from
            // here.
            this.PaperItems.LoadAsync((_) => { });
        }

        /// <summary>
        /// Apply the changed into factory.
        /// </summary>
        /// <param name="completed">
        /// The action should be invoked when this job completed.
        /// </param>
        public override void Apply(System.Action<bool> completed)
        {
            // With no selection, the user gets a warning with a Yes button, the factory is left
            // untouched and completed receives false.
            if (SelectedItem == null)
            {
                AsyncMessage.ShowWarningMessage(null, MessageButtons.Yes, "imposition_paper_notSelect");
                completed(false);
                return;
            }
            _factory.SetFactoryProps(this.SelectedItem.ResourceName, this.SelectedItem.ToPropDict());
            completed(true);
        }

		/// <summary>
        /// Gets the paper list.
        /// </summary>
        /// <value>The paper list.</value>
        public PaperResourceListModel PaperItems
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets or sets the selected item.
        /// </summary>
        /// <value>The selected item.</value>
        public PaperResourceItem SelectedItem
        {
            get
            {
                return _selectedItem;
            }
            set
            {
                // Setting the same item again raises no change notification.
                if (_selectedItem == value)
                {
                    return;
                }
                _selectedItem = value;
                OnPropertyChanged("SelectedItem");
            }
        }
	}
}
