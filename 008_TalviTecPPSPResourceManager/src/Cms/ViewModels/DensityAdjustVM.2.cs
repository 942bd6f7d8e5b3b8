/*
 * Drives the density-adjustment profile list screen. Each Create*Command override wires a
 * RelayCommand to a paired Execute/CanExecute method. The Execute methods open a dialog factory,
 * reload the list when the dialog reports back, then reselect the affected entries by name from
 * Files. Copying runs as a chain of asynchronous calls over an enumerator, where each
 * ResourceProxy callback starts the next item. The shared CopyName field carries the generated
 * target name from FindName through the proxy request to the selection made after reload. Edit,
 * copy and export are refused for default-flagged items when the first device's engine type is
 * 102.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Collections.ObjectModel;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Job.Imposition;
using System.Linq.Expressions;
using System.Diagnostics;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.ResourceManager.Cms.DensityAdjust;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    public class DensityAdjustVM : ColorResourceManagerVM
    {
        /// <summary>
        /// Keys for the PropDict of the copy request and property names raised through
        /// OnPropertyChanged; FROMNAME, TONAME, COMMENT, UPDATED and BFORCE together form the copy
        /// request.
        /// </summary>
        private const string NAME       = "Name";
        private const string BFORCE     = "bForce";
        private const string COMMENT    = "Comment";
        private const string UPDATED    = "Updated";
        private const string FROMNAME   = "FromName";
        private const string TONAME     = "ToName";
        private const string SHOWPAGEKIND = "ShowPageKind";
        private const string SELECTEDITEM = "SelectedItem";
        private const string SELECTEDITEMS = "SelectedItems";
        private const int FIVEFILES = 5;

        /// <summary>
        /// Threshold in ImportExecute that separates selecting a single imported name from
        /// selecting several.
        /// </summary>
        private const int ONE_ITEM   = 1;

        public DensityAdjustModel model;
        /// <summary>
        /// Target name of the copy in progress. FindName writes it for each item, and it is read
        /// afterwards by the proxy request, the error messages and the selection after reload. With
        /// several items it ends up holding the last item's name.
        /// </summary>
        private string CopyName = string.Empty;
        private string _KeyName = "DensityAdjustManagerView";

        private List<string> errorList = new List<string>();

        /// <summary>
        /// Keeps the typed model for the model.Load calls and sets KeyName to the view key used by
        /// this screen.
        /// </summary>
        public DensityAdjustVM(DensityAdjustModel model)
            : base(model)
        {
            this.model = model;
            KeyName = _KeyName;
        }

        public DensityAdjustVM(DensityAdjustModel model, int buttons)
            : base(model, buttons, false)
        {
            this.model = model;
            KeyName = _KeyName;
        }

        /// <summary>
        /// Selects the first Files entry whose name equals name exactly (case-sensitive) and raises
        /// the SelectedItem change explicitly. If no entry matches, the selection is left
        /// unchanged. A null name throws on the Equals call.
        /// </summary>
        public void PitchOnSelectedItem(string name)
        {
            foreach (ColorResourceListItemModel item in Files)
            {
                if (name.Equals(item.Name))
                {
                    this.SelectedItem = item;
                    this.OnPropertyChanged(SELECTEDITEM);
                    break;
                }
            }
        }

        /// <summary>
        /// Collects the Files entries named in nameList, in Files order, then makes the last one
        /// SelectedItem and reports all of them through OnSelectedItemsChanged. nameList is
        /// consumed: each matched name is removed, so the caller's list shrinks and the scan stops
        /// once it is empty. Example: names [b, a] over Files [a, b, c] yields items [a, b],
        /// SelectedItem b, and an emptied nameList.
        /// </summary>
        public void PitchOnSelectedItems(List<string> nameList)
        {
            // 选中插入文件
            List<ColorResourceListItemModel> items = new List<ColorResourceListItemModel>();
            foreach (ColorResourceListItemModel item in Files)
            {
                if (nameList.Count == 0)
                {
                    break;
                }
                foreach (string name in nameList)
                {
                    if (item.Name.Equals(name))
                    {
                        items.Add(item);
                        // Removing inside the foreach works only because break follows at once;
                        // continuing to enumerate the modified list would throw.
                        nameList.Remove(name);
                        break;
                    }
                }
            }
            SelectedItem = items[items.Count - 1];
            OnSelectedItemsChanged(this, new LayoutItemOrderChangedEventArgs() { MovedItemd = items });
        }

        /// <summary>
        /// Initialized with an empty delegate so it can be raised without a null check even when no
        /// handler is attached.
        /// </summary>
        public event EventHandler<LayoutItemOrderChangedEventArgs> OnSelectedItemsChanged = delegate { };

        /// <summary>
        /// CreateNewCommand
        /// </summary>
        public override void CreateNewCommand()
        {
            _newCommand = new RelayCommand<ColorResourceManagerVM>(NewExecute, NewCanExecute);
        }

        /// <summary>
        /// Opens the property dialog in NEW mode. When the dialog closes, the model list is
        /// reloaded. If the dialog returned a value, that value is cast to the new profile's name
        /// and selected.
        /// </summary>
        public void NewExecute(object parameter)
        {
            PropDict props = new PropDict();
            props.Add(SHOWPAGEKIND, DensityAdjust.Models.DensityAdjustPropModel.ShowPageKind.NEW);
            DensityAdjustPropFactory propFactory = new DensityAdjustPropFactory(DensityAdjust.Models.DensityAdjustPropModel.ShowPageKind.NEW, string.Empty, null);
            propFactory.ShowDialog((result, dict) =>
            {
                model.Load((completed) =>
                {
                    if (dict != null)
                    {
                        PitchOnSelectedItem((string)dict);
                    }
                });
            });
        }

        public bool NewCanExecute(object parameter)
        {
            return true;
        }

        /// <summary>
        /// CreateEditCommand
        /// </summary>
        public override void CreateEditCommand()
        {
            _editCommand = new RelayCommand<ColorResourceManagerVM>(EditExecute, EditCanExecute);
        }

        public void EditExecute(object parameter)
        {
            DensityAdjustPropFactory propFactory = new DensityAdjustPropFactory(DensityAdjust.Models.DensityAdjustPropModel.ShowPageKind.EDIT, (((ColorResourceListItemModel)SelectedItem).Name), (ColorResourceListItemModel)SelectedItem);
            propFactory.ShowDialog((result, dict) =>
            {
                model.Load((completed) =>
                {
                    if (dict != null)
                    {
                        PitchOnSelectedItem((string)dict);
                    }
                });
            });
        }

        /// <summary>
        /// Enables editing only for one selected non-default item. The parameter and SelectedItem
        /// must be non-null, a default-flagged item is refused when the first device's engine type
        /// is 102, and a selection of more than one item is refused.
        /// </summary>
        public bool EditCanExecute(object parameter)
        {
            if (null == parameter || this.SelectedItem == null)
            {
                return false;
            }

            if ((UPRTStructuresEnum.UPD_ENGINE)102 == DeviceInfo.Items[0].EngineType
                && ((DensityAdjustListItemModel)this.SelectedItem).DefaultFlag == true)
            {
                return false;
            }

            if (this.SelectedItems != null && SelectedItems.Count > 1)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// CreateCopyCommand
        /// </summary>
        public override void CreateCopyCommand()
        {
            _copyCommand = new RelayCommand<ColorResourceManagerVM>(CopyExecute, CopyCanExecute);
        }

        /// <summary>
        /// Copies every item in SelectedItems, or just SelectedItem when SelectedItems is null;
        /// CopyCanExecute allows at most one selected item, so the list normally holds one entry.
        /// On SS_SUCCESS the list is reloaded and the item named by CopyName is selected.
        /// SS_ENTRY_MAXOVER shows the entry-limit message with CopyName, and any other result shows
        /// the generic copy error.
        /// </summary>
        public void CopyExecute(object parameter)
        {
            List<ColorResourceListItemModel> copyModels = new List<ColorResourceListItemModel>();
            if (SelectedItems != null)
            {
                for (int i = 0; i < SelectedItems.Count; i++)
                {
                    copyModels.Add((ColorResourceListItemModel)SelectedItems[i]);
                }
            }
            else
            {
                copyModels.Add((ColorResourceListItemModel)this.SelectedItem);
            }
            errorList.Clear();
            CopyFiles(copyModels, (result) =>
            {
                switch (result)
                {
                    case ServiceResult.SS_SUCCESS:      // 0k
                        // Selection after reload depends on CopyName still holding the name
                        // generated for the last copied item.
                        model.Load((completed) =>
                        {
                            foreach (ColorResourceListItemModel item in Files)
                            {
                                if (this.CopyName.Equals(item.Name))
                                {
                                    this.SelectedItem = item;
                                    break;
                                }
                            }
                        });
                        break;
                    case ServiceResult.SS_ENTRY_MAXOVER:    // maxover
                        AsyncMessage.ShowErrorMessage((AsyncMessageViewBase.NotifyEventHandler)null, "jobRes_ResourceList_MaxEntry_Copy_Error", CopyName);
                        break;
                    default:    // error
                        AsyncMessage.ShowErrorMessage((AsyncMessageViewBase.NotifyEventHandler)null, "colorReplace_Copy_error");
                        break;
                }
            });
        }

        /// <summary>
        /// Applies the same three guards as EditCanExecute, checked in a different order, and all
        /// of them must pass.
        /// </summary>
        public bool CopyCanExecute(object parameter)
        {
            if (null == parameter || this.SelectedItem == null)
            {
                return false;
            }

            if (this.SelectedItems != null && SelectedItems.Count > 1)
            {
                return false;
            }

            if ((UPRTStructuresEnum.UPD_ENGINE)102 == DeviceInfo.Items[0].EngineType
                            && ((DensityAdjustListItemModel)this.SelectedItem).DefaultFlag == true)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Starts the copy chain by handing the enumerator to _CopySingleFile, which advances it
        /// once per completed copy, so copies run one at a time in list order.
        /// </summary>
        private void CopyFiles(List<ColorResourceListItemModel> _copyList, Action<ServiceResult> completeCallback)
        {
            var copyItems = _copyList;
            var copyEnumerator = copyItems.GetEnumerator();
            _CopySingleFile(copyEnumerator, completeCallback);
        }

        /// <summary>
        /// Copies one item per call and recurses from the proxy callback, so the next copy starts
        /// only after the previous result arrives. Each item gets a fresh unique name from
        /// CreateCopyName before its request is built. When MoveNext returns false, every item has
        /// succeeded and SS_SUCCESS is reported. A failure reports a failure result at once, and
        /// the remaining items are not copied.
        /// </summary>
        private void _CopySingleFile(IEnumerator<ColorResourceListItemModel> enumerator, Action<ServiceResult> completeCallback)
        {
            if (enumerator.MoveNext())
            {
                ColorResourceListItemModel item = enumerator.Current;

                CreateCopyName(item.Name);

                PropDict props = new PropDict();
                props.Add<string>(DensityAdjustVM.FROMNAME, item.Name);
                props.Add<string>(DensityAdjustVM.TONAME, this.CopyName);
                props.Add<string>(DensityAdjustVM.COMMENT, item.Comment);
                // Stamps the copy with the local current time, formatted by the current culture's
                // default DateTime format.
                props.Add<string>(DensityAdjustVM.UPDATED, DateTime.Now.ToString());
                // The first attempt never overwrites; BFORCE becomes true only after the service
                // answers that the target already exists.
                props.Add<bool>(DensityAdjustVM.BFORCE, false);

                ResourceProxy.CopyDensityAdjustProfile(props, (result) =>
                {
                    switch (result)
                    {
                        case ResourceResult.RSC_SUCCESS:
                            _CopySingleFile(enumerator, completeCallback);
                            break;
                        // The target can exist on the service side even though FindName found no
                        // such name in Files. The same request is therefore resent once with
                        // BFORCE true to overwrite it.
                        case ResourceResult.RSC_ALREADY_EXISTS:
                            props.Set<bool>(DensityAdjustVM.BFORCE, true);
                            ResourceProxy.CopyDensityAdjustProfile(props, (result1) =>
                            {
                                switch (result1)
                                {
                                    case ResourceResult.RSC_SUCCESS:
                                        Logger.Debug("DensityAdjustProfile copy succeeded from {0}", result1);
                                        _CopySingleFile(enumerator, completeCallback);
                                        break;
                                    case ResourceResult.RSC_MODIFY_NG:
                                        AsyncMessage.ShowErrorMessage((AsyncMessageViewBase.NotifyEventHandler)null, "jobRes_ResourceList_Modify_NG_Edit_Error", CopyName);
                                        Logger.Error("Profile import failed by RscModifyNG from {0}", result1);
                                        completeCallback(ServiceResult.SS_RSC_MODIFY_NG);
                                        break;
                                    case ResourceResult.RSC_DISK_FULL:
                                        AsyncMessage.ShowErrorMessage((AsyncMessageViewBase.NotifyEventHandler)null, "jobRes_ResourceList_DiskFull_Add_Error", CopyName);
                                        Logger.Error("Profile import failed by DiskFull from {0}", result1);
                                        completeCallback(ServiceResult.SS_RSC_MODIFY_NG);
                                        break;
                                    case ResourceResult.RSC_FAILED:
                                    default:
                                        Logger.Error("DensityAdjustProfile copy failed by Other from {0}", result1);
                                        completeCallback(ServiceResult.SS_RSC_MODIFY_NG);
                                        break;
                                }
                            });
                            break;
                        case ResourceResult.RSC_FAILED:
                            Logger.Error("DensityAdjustProfile copy failed by Other from {0}", result);
                            completeCallback(ServiceResult.SS_RSC_MODIFY_NG);
                            break;
                        case ResourceResult.RSC_MODIFY_NG:
                            AsyncMessage.ShowErrorMessage((AsyncMessageViewBase.NotifyEventHandler)null, "jobRes_ResourceList_Modify_NG_Edit_Error", CopyName);
                            Logger.Error("DensityAdjustProfile copy failed by RscModifyNG from {0}", result);
                            completeCallback(ServiceResult.SS_RSC_MODIFY_NG);
                            break;
                        case ResourceResult.RSC_DISK_FULL:
                            AsyncMessage.ShowErrorMessage((AsyncMessageViewBase.NotifyEventHandler)null, "jobRes_ResourceList_DiskFull_Add_Error", CopyName);
                            Logger.Error("DensityAdjustProfile copy failed by DiskFull from {0}", result);
                            completeCallback(ServiceResult.SS_RSC_MODIFY_NG);
                            break;
                        case ResourceResult.RSC_ERROR:
                        default:
                            Logger.Error("DensityAdjustProfile copy failed by Other from {0}", result);
                            completeCallback(ServiceResult.SS_RSC_MODIFY_NG);
                            break;
                    }
                });
            }
            else
            {
                Logger.Debug("all copy completed");
                completeCallback(ServiceResult.SS_SUCCESS);
            }
        }

        /// <summary>
        /// Builds the first candidate from the jobRes_copyName format and the source name, then
        /// lets FindName make it unique against Files and store it in CopyName.
        /// </summary>
        private void CreateCopyName(string selectedItemName)
        {
            string _copyName = string.Format(ApplicationStrings.jobRes_copyName, selectedItemName);
            FindName(Files, selectedItemName, _copyName);

        }

        /// <summary>
        /// Rescans the whole list each time the candidate collides, switching to the
        /// jobRes_copyName2 format with the source name and a counter starting at 1. Example: if
        /// the first candidate and the counter-1 name both exist but the counter-2 name does not,
        /// two collisions occur and CopyName receives the counter-2 name. Comparison is
        /// case-sensitive, and with an empty list the first candidate is kept unchanged.
        /// </summary>
        private void FindName(ObservableCollection<ColorResourceListItemModel> list, string _nameKey, string _copyName)
        {
            bool bFind = false;
            int i = 1;
            do
            {
                bFind = false;
                for (int index = 0; index < list.Count; index++)
                {
                    ColorResourceListItemModel item = list[index];
                    if (_copyName.Equals(item.Name))
                    {
                        _copyName = string.Format(ApplicationStrings.jobRes_copyName2, _nameKey, i);
                        i++;
                        bFind = true;
                        break;
                    }
                }
            } while (bFind);
            CopyName = _copyName;
        }

        /**
         * Create Refresh Command
         */
        public override void CreateRefreshCommand()
        {
            _refreshCommand = new RelayCommand<ColorResourceManagerVM>(RefreshExecute, RefreshCanExecute);
        }

        /// <summary>
        /// Reloads through the base class, then raises a Files change so bindings pick up the
        /// reloaded collection.
        /// </summary>
        public void RefreshExecute(object parameter)
        {
            base.Load((result) => 
            {
                this.OnPropertyChanged("Files");
            });
        }

        public bool RefreshCanExecute(object parameter)
        {
            return true;
        }

        /**
         * Create Import Command
         */
        public override void CreateImportCommand()
        {
            _importCommand = new RelayCommand<ColorResourceManagerVM>(ImportExecute, ImportCanExecute);
        }

        /// <summary>
        /// After the import dialog closes, the list is reloaded and the returned names, when
        /// non-null, are reselected. One name goes through PitchOnSelectedItem and several go
        /// through PitchOnSelectedItems, while an empty list selects nothing.
        /// </summary>
        public void ImportExecute(object parameter)
        {
            DensityAdjustImportFactory dialogFactory = new DensityAdjustImportFactory();
            dialogFactory.ShowDialog((result, nameList) =>
            {
                this.Load((completed) =>
                {
                    if (null != nameList)
                    {
                        // The callback object is cast directly, so when it is non-null the dialog
                        // must hand back a List<string>.
                        List<string> _nameList = (List<string>)nameList;
                        if (_nameList.Count == ONE_ITEM)
                        {
                            PitchOnSelectedItem(_nameList[0]);
                        }
                        else if (_nameList.Count > ONE_ITEM)
                        {
                            PitchOnSelectedItems(_nameList);
                        }
                    }
                });
            });
        }

        public bool ImportCanExecute(object parameter)
        {
            return true;
        }

        /**
         * Create Export Command
         */
        public override void CreateExportCommand()
        {
            _exportCommand = new RelayCommand<ColorResourceManagerVM>(ExportExecute, ExportCanExecute);
        }

        /// <summary>
        /// Passes only the DensityAdjustListItemModel entries of SelectedItems, together with the
        /// first device's Id, to the export dialog. ResultCallback reloads the list when the dialog
        /// finishes.
        /// </summary>
        public void ExportExecute(object parameter)
        {
            DensityAdjustVM currentVM = (DensityAdjustVM)parameter;
            DensityAdjustExportFactory dialogFactory = new DensityAdjustExportFactory(SelectedItems.OfType<DensityAdjustListItemModel>().ToList<DensityAdjustListItemModel>(), DeviceInfo.Items[0].Id);
            dialogFactory.ShowDialog(ResultCallback);
        }

        /// <summary>
        /// Checks the default-flag rule first, testing SelectedItem for null before the cast.
        /// Otherwise it needs a non-null parameter and a non-null model.SelectedItem.
        /// </summary>
        public bool ExportCanExecute(object parameter)
        {
            // 100系 设备主陲&不能编辑删除Default密度校正表
            if ((UPRTStructuresEnum.UPD_ENGINE)102 == DeviceInfo.Items[0].EngineType
                && this.SelectedItem != null
                && ((DensityAdjustListItemModel)this.SelectedItem).DefaultFlag == true)
            {
                return false;
            }

            if (null == parameter || model.SelectedItem == null)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Unlike PitchOnSelectedItem, this matches names case-insensitively by upper-casing both
        /// sides and raises no explicit property change. Each visited Files entry is cast to
        /// DensityAdjustListItemModel.
        /// </summary>
        public void SetSelectedItem(string name)
        {
            foreach (DensityAdjustListItemModel item in Files)
            {
                if (name.ToUpper().Equals(item.Name.ToUpper()))
                {
                    this.SelectedItem = item;
                    break;
                }
            }
        }

        /// <summary>
        /// Opens the same EDIT dialog as EditExecute but without the EditCanExecute guards, so
        /// callers must ensure SelectedItem is a non-null ColorResourceListItemModel.
        /// </summary>
        public void ShowPropDialog()
        {
            DensityAdjustPropFactory propFactory = new DensityAdjustPropFactory(DensityAdjust.Models.DensityAdjustPropModel.ShowPageKind.EDIT, (((ColorResourceListItemModel)SelectedItem).Name), (ColorResourceListItemModel)SelectedItem);
            propFactory.ShowDialog((result, dict) =>
            {
                model.Load((completed) =>
                {
                    if (dict != null)
                    {
                        PitchOnSelectedItem((string)dict);
                    }
                });
            });
        }

        /// <summary>
        /// Ignores both dialog results and only reloads the list through the base class, so no
        /// entry is reselected after an export.
        /// </summary>
        private void ResultCallback(string result, object nameList)
        {
            base.Load((completed) =>
            {
            });
        }
    }
}
