/*
 * Loads the spot color user tint list from the resource service into an observable collection and,
 * on apply, either finishes at once or passes the chosen tint name to the factory. Load requests
 * the list through ResourceProxy, clears and refills Collection, and in QUOTA mode also selects
 * the entry whose Name equals DotGainCurveTextValue. Apply reads PageFrom again. MANAGER succeeds
 * directly, while QUOTA needs SelectedItem to be set and hands its name to SetFactoryProps.
 * PageFrom and DotGainCurveTextValue must be set before Load runs, or no entry is preselected.
 */
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Services;
using System;
using TalviTec.PPSP.PrintService;
using System.Collections.ObjectModel;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using System.Collections.Generic;
using System.Collections;
using TalviTec.PPSP.Framework.Views;
using System.Linq;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    /// <summary>
    /// Spot Color HalftoneManager Model.
    /// </summary>
    public class SpotColorHalftoneManagerModel : PropsDialogModel
    {
        /// <summary>
        /// Enumeration of HalftoneManagerFrom.
        /// </summary>
        public enum HalftoneManagerFrom
        {
            /// <summary>
            /// From Console Manager page.
            /// </summary>
            MANAGER,

            /// <summary>
            /// From Pattern Halftone Quota page.
            /// </summary>
            QUOTA
        }

        #region field
        /// <summary>
        /// Factory given to the constructor; in QUOTA mode Apply passes the chosen tint name to it
        /// through SetFactoryProps.
        /// </summary>
        private SpotColorHalftoneManagerFactory _spotColorHalftoneManagerFactory;
        private ObservableCollection<SpotColorHalftoneManagerListItemModel> _collection = new ObservableCollection<SpotColorHalftoneManagerListItemModel>();
        /// <summary>
        /// Decides both whether Load preselects an entry and which branch Apply takes; as an enum
        /// field it defaults to MANAGER, the member with value 0.
        /// </summary>
        private HalftoneManagerFrom _pageFrom;
        /// <summary>
        /// Name of the tint to preselect in QUOTA mode; Load compares it with each loaded item's
        /// Name using ordinal, case-sensitive string equality.
        /// </summary>
        public string DotGainCurveTextValue;
        private ItemModel _selectedItem;
        private IList _selectedItems;
        private List<string> _nameList = new List<string>();
        #endregion

        #region properties
        /// <summary>
        /// HalftoneManagerFrom.
        /// </summary>
        public HalftoneManagerFrom PageFrom
        {
            get
            {
                return this._pageFrom;
            }
            set
            {
                this._pageFrom = value;
            }
        }

        /// <summary>
        /// Collection.
        /// </summary>
        public ObservableCollection<SpotColorHalftoneManagerListItemModel> Collection { get { return _collection; } }
        

        /// <summary>
        /// SelectedItem.
        /// </summary>
        public ItemModel SelectedItem
        {
            get
            {
                return _selectedItem;
            }
            set
            {
                // The inequality check keeps the change notification from firing when the same
                // item is assigned again.
                if (this._selectedItem != value)
                {
                    this._selectedItem = value;
                    OnPropertyChanged("SelectedItem");
                }
            }
        }

        /// <summary>
        /// SelectedItems.
        /// </summary>
        public IList SelectedItems
        {
            get
            {
                return _selectedItems;
            }
            set
            {
                _selectedItems = value;
            }
        }

        /// <summary>
        /// NameList.
        /// </summary>
        public List<string> NameList
        {
            get
            {
                return _nameList;
            }
            set
            {
                _nameList = value;
            }
        }
        #endregion

        /// <summary>
        /// constructor.
        /// </summary>
        public SpotColorHalftoneManagerModel(SpotColorHalftoneManagerFactory factory)
        {
            this._spotColorHalftoneManagerFactory = factory;
        }

        #region override method
        /// <summary>
        /// Load Data.
        /// </summary>
        /// <param name="completed">completed</param>
        public override void Load(Action<bool> completed)
        {
            // The request carries no attributes.
            PropDict requestAttrs = new PropDict();

            ResourceProxy.GetSpotColorUserTintListData(requestAttrs, delegate(ResourceResult result, PropArray array)
            {
                if (result == ResourceResult.OK)
                {
                    if (this._collection == null)
                    {
                        this._collection = new ObservableCollection<SpotColorHalftoneManagerListItemModel>();
                    }

                    // Clearing first means a repeated Load replaces the list instead of appending
                    // to it.
                    this._collection.Clear();
                    
                    
                    if (array.Length != 0)
                    {
                        // The query is deferred, so one list item model per dictionary in
                        // array.item is built only as the loops below enumerate values.
                        IEnumerable<SpotColorHalftoneManagerListItemModel> values = from PropDict x
                                                              in array.item
                                                                                    select new SpotColorHalftoneManagerListItemModel(x);
                        if (this._pageFrom == HalftoneManagerFrom.MANAGER)
                        {

                            foreach (SpotColorHalftoneManagerListItemModel item in values)
                            {
                                this._collection.Add(item);
                            }
                        }
                        else
                        {
                            // idx starts at -1 and is raised right after each Add, so it always
                            // equals the index of the item just added; the third item lands at
                            // index 2 and idx becomes 2. If several names match, the last match
                            // stays selected.
                            int idx = -1;
                            foreach (SpotColorHalftoneManagerListItemModel item in values)
                            {
                                this._collection.Add(item);
                                idx++;
                                if (this.DotGainCurveTextValue == item.Name)
                                {
                                    this.SelectedItem = this.Collection[idx];
                                }
                            }

                        }
                    }


                    // Both notifications are raised once, after the whole list is filled.
                    this.OnPropertyChanged("Collection");
                    this.OnPropertyChanged("Files");
                    completed(true);
                }
                else
                {
                    // On any non-OK result the collection is left as it was, an error message is
                    // shown and completion reports false.
                    AsyncMessage.ShowErrorMessage(null, "spotColorUserTint_List_error");
                    completed(false);
                }
            });
        }


        /// <summary>
        /// Apply.
        /// </summary>
        /// <param name="completed">completed</param>
        public override void Apply(Action<bool> completed)
        {
            // Apply sends no request in either mode; only the QUOTA branch can fail and only it
            // passes a value on.
            switch (PageFrom)
            {
                    // from my data
                case HalftoneManagerFrom.MANAGER:
                    completed(true);
                    break;

                    // form pattern halftone quota
                case HalftoneManagerFrom.QUOTA:
                        // A missing selection in QUOTA mode shows an error and reports false.
                        if (this.SelectedItem == null)
                        {
                                AsyncMessage.ShowErrorMessage(null, "spotColorHalftone_Quota_failed");
                                completed(false);
                                break;
                        }
                        else
                        {
                            // SelectedItem is typed ItemModel, so it is cast back to the list item
                            // type to read its Name.
                            SpotColorHalftoneManagerListItemModel colorTempVal = this.SelectedItem as
                            SpotColorHalftoneManagerListItemModel;

                        // The completion callback runs before the name is handed to the factory.
                        completed(true);
                        this._spotColorHalftoneManagerFactory.SetFactoryProps(null, colorTempVal.Name);
                        break;
                        }

                // Reached only when PageFrom holds a value outside the two enum members, such as
                // an integer cast to the enum.
                default:
                    AsyncMessage.ShowErrorMessage(null, "errorWindow_introductory_lbl");
                    completed(false);
                    break;
            }
        }
        #endregion
    }
}
