/*
 * View model for a dialog that picks one imposition resource from a list and then either imports
 * it into the editor model or overwrites it with the editor's current settings. The dialog shares
 * the editor model, which holds the set names, the selected set index and the target name and
 * comment. A private manager model feeds the resource list. Apply checks that an item is selected,
 * asks the model for read permission, copies the choice into the model and then loads or
 * overwrites according to Mode. Every outcome is reported through the completed callback.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Models;
using TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Models;
using VM = TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Portability.Controls;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Preview.ViewModels;
using TalviTec.PPSP.Foundation;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels
{
    public class ResourceSelectVM : VM.PropsDialogViewModel<ImpositionEditorModel>
    {
        /// <summary>
        /// Fixed at construction; Apply imports in Read mode, overwrites in Write mode and reports
        /// false for any other value.
        /// </summary>
        public RscEditMode Mode { get; private set; }
        public System.Collections.Generic.IList<string> JobRecSet
        {
            get
            {
                return Model.ResourceSetList;
            }
        }

        /// <summary>
        /// The index lives on the editor model; setting any non-negative value also reloads the
        /// list, while -1 only stores the value.
        /// </summary>
        public int JobRecSetIndex
        {
            get
            {
                return Model.SelectedItemIndex;
            }
            set
            {
                Model.SelectedItemIndex = value;
                if (value >= 0)
                {
                    JobRecList.LoadAsync((result) => { });
                }
            }
        }

        public ImpositionListModel JobRecList { get; set; }
        /// <summary>
        /// Apply needs both this index to be 0 or more and JobRscListSelect to be non-null before
        /// it contacts the model.
        /// </summary>
        public int JobRecListIndex { get; set; }
        public ImpositionListItemModel JobRscListSelect { get; set; }

        /// <summary>
        /// Copies IsJobProp and JobPropResourceSet from the editor's current manager once, at
        /// construction, so the list loads the same kind of resources; later changes on that
        /// manager are not seen.
        /// </summary>
        readonly ImpositionManagerModel _mgrModel;

        public ResourceSelectVM(ImpositionEditorModel model, RscEditMode mode)
            : base(model)
        {
            Mode = mode;

            _mgrModel = new ImpositionManagerModel();
            _mgrModel.IsJobProp = model.GetCurrentMgrInstance().IsJobProp;
            _mgrModel.JobPropResourceSet = model.GetCurrentMgrInstance().JobPropResourceSet;

            JobRecList = new ImpositionListModel(_mgrModel);
            // When the editor model has at least one set name, the list is loaded a second time
            // after the first load; neither result is checked.
            JobRecList.LoadAsync((result) =>
            {
                if (model.ResourceSetList.Count > 0)
                {
                    JobRecList.LoadAsync((bool res) => { });
                }
            });
        }

        public override void Apply(Action<bool> completed)
        {
            // A missing selection shows the error message and reports false without calling the
            // model.
            if (JobRecListIndex < 0 || JobRscListSelect == null)
            {
                AsyncMessage.ShowErrorMessage(null, "imposition_template_not_selected_error");
                completed(false);
                return;
            }

            // For server, checks that data for registered data can be read.
            Model.IsReadPermitSelectedRsc(
                JobRscListSelect.JobRecListName,
                (bool permit, string msg, object[] args) =>
                {
                    // On denial the returned message and its arguments are shown, and false is
                    // reported from the message's callback rather than straight away.
                    if (!permit)
                    {
                        AsyncMessage.ShowWarningMessage(
                            (_s, _e) =>
                            {
                                if (completed != null)
                                {
                                    completed(false);
                                }
                            },
                                1, msg, args);
                        return;
                    }

                    // Copied before the mode switch so that both the import and the overwrite act
                    // on the selected resource.
                    Model.ResourceName = JobRscListSelect.JobRecListName;
                    Model.Comment = JobRscListSelect.JobRecListComment;
                    switch (Mode)
                    {
                        case RscEditMode.Read:
                            // Marks the load as a template import; the completed callback is
                            // handed on and reports the load's result.
                            Model.IsTemplateImport = true;
                            Model.LoadResourceSetting(completed);
                            break;
                        case RscEditMode.Write:
                            // The template name and normal mode are set once the
                            // overwrite has succeeded.
                            Model.OverwirteResource((bool ok) =>
                            {
                                // A failed overwrite leaves the template name and mode unchanged
                                // and reports false.
                                if (ok)
                                {
                                    Model.ImpositionTemplate = Model.ResourceName;
                                    Model.ImpositionMode = Services.CommonInfoEnum.COMM_SETTING_TEMPLATE_MODE.COMM_SETTING_TEMPLATE_MODE_NOMAL;
                                }
                                if (completed != null)
                                {
                                    completed(ok);
                                }
                            });
                            break;
                        default:
                            completed(false);
                            break;
                    }
                });
        }

        /// <summary>
        /// Reloads the list for RefreshCommand, ignoring the result.
        /// </summary>
        public void GetJobRecListReload()
        {
            JobRecList.LoadAsync((result) =>
            {
            });
        }

        VM.DelegateCommand _refreshCommand;
        public System.Windows.Input.ICommand RefreshCommand
        {
            get
            {
                // Created on first read and reused after that.
                if (_refreshCommand == null)
                {
                    _refreshCommand = new VM.DelegateCommand(() =>
                    {
                        GetJobRecListReload();
                    }, null);
                }
                return _refreshCommand;
            }
        }

        /// <summary>
        /// Starts collapsed; the setter only stores a value that differs and raises no change
        /// event.
        /// </summary>
        Visibility _IsVisibleRscSet = Visibility.Collapsed;
        public Visibility IsVisibleRscSet
        {
            get { return _IsVisibleRscSet; }
            set
            {
                if (_IsVisibleRscSet != value)
                {
                    _IsVisibleRscSet = value;
                }
            }
        }

        /// <summary>
        /// Starts as Visibility.Visible, the enum's zero value, because it has no initializer.
        /// </summary>
        private Visibility _IsVisibleRscRefreshButton;
        public Visibility IsVisibleRscRefreshButton
        {
            get { return _IsVisibleRscRefreshButton; }
            set
            {
                if (_IsVisibleRscRefreshButton != value)
                {
                    _IsVisibleRscRefreshButton = value;
                }
            }
        }
    }
}
