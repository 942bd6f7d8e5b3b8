/*
 * Backs a dialog that lists color substitution resources and lets the user pick one. Load fills
 * ColorReplaceCollection either from the local data-mode list or from the resource service,
 * depending on IsLocalDataMode. For each entry it converts the update time to local time for
 * display, then raises a change notification for the collection and reports the outcome through
 * the callback. Apply passes the selected item's name to the factory, if one was given.
 * ShowErrorNames writes a capped list of names into a StringBuilder that the caller supplies.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    public class ColorReplaceModel : PropsDialogModel
    {
        #region Data Member
        /// <summary>
        /// Created with the model; Load clears and refills this same instance and only creates a
        /// new one if the field is null.
        /// </summary>
        private ObservableCollection<ProFileItemModel> _colorReplaceCollection = new ObservableCollection<ProFileItemModel>();
        public ObservableCollection<ProFileItemModel> ColorReplaceCollection
        {
            get { return _colorReplaceCollection; }
        }
        /// <summary>
        /// Stays null with the parameterless constructor; Apply then skips the factory update and
        /// still reports success.
        /// </summary>
        public ColorReplaceFactory _factory { get; set; }

        private ItemModel _selectedItem;
        /// <summary>
        /// Apply casts this to ProFileItemModel to read its Name, so it must hold that type when
        /// set.
        /// </summary>
        public ItemModel SelectedItem
        {
            get { return _selectedItem; }
            set { _selectedItem = value; }
        }

        private bool _isLocalDataMode;
        /// <summary>
        /// Read by Load when it is called to choose between the local list and the resource
        /// service.
        /// </summary>
        public bool IsLocalDataMode
        {
            get { return _isLocalDataMode; }
            set
            {
                _isLocalDataMode = value;
                OnPropertyChanged("IsLocalDataMode");
            }
        }
        #endregion

        #region Constructor
        public ColorReplaceModel(ColorReplaceFactory factory)
        {
            _factory = factory;
        }

        public ColorReplaceModel()
        {
        }

        public ColorReplaceModel(ColorReplaceFactory factory, bool isLocalDataMode)
        {
            _factory = factory;
            this.IsLocalDataMode = isLocalDataMode;
        }
        #endregion

        #region Function
        public override void Load(Action<bool> completed)
        {
            if (IsLocalDataMode)
            {
                // Sets the shared static resource type on CmsCommonUtils to ColorSubst before the
                // local list is requested.
                CmsCommonUtils.CMSResourceType = ResourceType.ColorSubst;

                // An empty search word is passed to the local list query.
                string searchLocalDatabaseWord = string.Empty;
                CmsCommonUtils.GetLocalDataModeList(searchLocalDatabaseWord, (ret, arr) =>
                {
                    if (ret == ResourceResult.OK)
                    {
                        _colorReplaceCollection = _colorReplaceCollection ?? new ObservableCollection<ProFileItemModel>();
                        _colorReplaceCollection.Clear();
                        if (arr.Length > 0)
                        {
                            var modelList = arr.item.Select(x => new ProFileItemModel((PropDict)x));
                            foreach (var model in modelList)
                            {
                                // UpdatedDateTime is converted to the local time zone and then to
                                // the short date-time text of the current international
                                // preference; the result overwrites Updated for display.
                                model.Updated = InternationalPreference.Current.ConvertShortDateTimeString(TimeZoneInfo.ConvertTime(model.UpdatedDateTime, TimeZoneInfo.Local));
                                _colorReplaceCollection.Add(model);
                            }
                        }
                        // Raised even when the result is empty, so bound views also refresh after
                        // the Clear.
                        OnPropertyChanged("ColorReplaceCollection");
                        completed(true);
                    }
                    else
                    {
                        // In local mode a failed query reports false without showing a message of
                        // its own.
                        completed(false);
                    }
                });

            }
            else
            {
                ResourceProxy.GetColorSubstListData(null, (result, array) =>
                {
                    if (result == ResourceResult.OK)
                    {
                        _colorReplaceCollection = _colorReplaceCollection ?? new ObservableCollection<ProFileItemModel>();
                        _colorReplaceCollection.Clear();
                        if (array.Length > 0)
                        {
                            var modelList = array.item.Select(x => new ProFileItemModel((PropDict)x));
                            foreach (var model in modelList)
                            {
                                model.Updated = InternationalPreference.Current.ConvertShortDateTimeString(TimeZoneInfo.ConvertTime(model.UpdatedDateTime, TimeZoneInfo.Local));
                                _colorReplaceCollection.Add(model);
                            }
                        }

                        OnPropertyChanged("ColorReplaceCollection");

                        completed(true);
                    }
                    else
                    {
                        // The service branch shows serviceCall_error before reporting failure.
                        AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                        completed(false);
                    }
                });
            }
        }

        public override void Apply(Action<bool> completed)
        {
            if (SelectedItem != null)
            {
                if (_factory != null)
                {
                    // Only the selected item's Name is passed to the factory; the first argument
                    // is null.
                    this._factory.SetFactoryProps(null, ((ProFileItemModel)SelectedItem).Name);
                }
                completed(true);
            }
            else
            {
                // With nothing selected the user is warned, the factory is not touched and
                // completion reports false.
                AsyncMessage.ShowWarningMessage(null, 1, "cmykInputProfile_notSelect");
                completed(false);
            }
        }

        public void ShowErrorNames(StringBuilder _errorNames, List<string> _errorList)
        {
            // Lists at most five names. For example, seven names give five lines, then one line
            // formatted from profile_deleteFiveOver_Comfirm with 7 - 5 = 2, and the loop stops
            // there.
            int itemCount = 5;
            // Clears the builder so earlier content never carries over; with a null list it stays
            // empty.
            _errorNames.Length = 0;
            if (_errorList != null)
            {
                for (int i = 0; i < _errorList.Count; i++)
                {
                    if (i < itemCount)
                    {
                        _errorNames.AppendLine(_errorList[i]);
                    }
                    else
                    {
                        _errorNames.AppendLine(string.Format(MessageStrings.profile_deleteFiveOver_Comfirm, _errorList.Count - itemCount));
                        break;
                    }
                }
            }
        }
        #endregion
    }
}
