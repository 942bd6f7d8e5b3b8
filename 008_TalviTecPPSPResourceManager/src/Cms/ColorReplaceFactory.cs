/*
 * Opens the color-replace manager dialog. The constructors set the title, an 800x600 size and the
 * button set for the calling page. Each ShowDialog loads a ColorReplaceModel asynchronously and,
 * only if loading succeeds, builds a ColorReplaceVM and the dialog view; otherwise it cancels the
 * opening. The callback overload passes the factory itself and, for job-property callers, the
 * local-data flag into the model, and can preselect a profile by name once the view has loaded.
 * PageFrom is read again at show time, so changing it after construction changes the model and
 * view model chosen but not the buttons.
 */
using System;

using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework.Views;

namespace TalviTec.PPSP.ResourceManager.Cms
{
    /// <summary>
    /// The generic arguments tie the factory to ColorReplaceModel, ColorReplaceVM and
    /// ColorReplaceView; StartOpening, CancelOpening, CreateDialogView and _dialogView used below
    /// come from the DialogFactory base.
    /// </summary>
    public class ColorReplaceFactory : DialogFactory<ColorReplaceModel, ColorReplaceVM, ColorReplaceView>
    {
        /// <summary>
        /// Chains with OTHER, so a default factory gets the four-button set and _isLocalDataMode
        /// stays false.
        /// </summary>
        public ColorReplaceFactory()
            : this(WHERE_FROM_ENUM.OTHER)
        {
        }

        public ColorReplaceFactory(WHERE_FROM_ENUM showFromPage)
            : base()
        {
            this.Title = ApplicationStrings.colorReplaceManager_title;
            this.Width = 800;
            this.Height = 600;
            this.PageFrom = showFromPage;
            // Job-property callers get only OK and Cancel; every other page, OTHER included, also
            // gets Apply and Help. The flags are combined and then stored as an int.
            if (this.PageFrom == WHERE_FROM_ENUM.JOBPROPERTY)
            {
                this.Buttons = (int)(DialogViewButtons.OK | DialogViewButtons.Cancel);
            }
            else
            {
                this.Buttons = (int)(DialogViewButtons.OK | DialogViewButtons.Apply | DialogViewButtons.Cancel | DialogViewButtons.Help);
            }
        }

        /// <summary>
        /// Same setup as the one-argument constructor, plus the local-data flag, which is read only
        /// when ShowDialog(callerback, selectName) runs with PageFrom set to JOBPROPERTY.
        /// </summary>
        public ColorReplaceFactory(WHERE_FROM_ENUM showFromPage, bool isLocalDataMode)
            : base()
        {
            this.Title = ApplicationStrings.colorReplaceManager_title;
            this.Width = 800;
            this.Height = 600;
            this.PageFrom = showFromPage;
            if (this.PageFrom == WHERE_FROM_ENUM.JOBPROPERTY)
            {
                this.Buttons = (int)(DialogViewButtons.OK | DialogViewButtons.Cancel);
            }
            else
            {
                this.Buttons = (int)(DialogViewButtons.OK | DialogViewButtons.Apply | DialogViewButtons.Cancel | DialogViewButtons.Help);
            }
            this._isLocalDataMode = isLocalDataMode; 
        }

        /// <summary>
        /// Open dialog
        /// </summary>
        public  override void ShowDialog()
        {
            // When StartOpening returns true, nothing is loaded and no view is created.
            if (this.StartOpening()) return;
            // This overload builds the model without the factory or the local-data flag and passes
            // no callback, so PageFrom affects only the buttons here.
            var colorReplaceModel = new ColorReplaceModel();
            colorReplaceModel.Load(
                result =>
                {
                    // Load reports success through this callback; on failure CancelOpening is
                    // called instead of creating a view.
                    if (result)
                    {
                        var viewModel = new ColorReplaceVM(colorReplaceModel);
                        this.CreateDialogView(viewModel, (Action<string, object>)null);
                    }
                    else
                    {
                        CancelOpening();
                    }
                });
        }

        /// <summary>
        /// Open dialog
        /// </summary>
        /// <param name="callerback">The callerback when the dialog are closed by the OK button or the Cancel button.
        /// The callerback have the button text and the result model as parameters.
        /// The result model is ColorReplaceProFileItemModel.
        /// </param>
        public override void ShowDialog(Action<string, object> callerback)
        {
            ShowDialog(callerback, null);
        }

        /// <summary>
        /// Open dialog
        /// </summary>
        /// <param name="callerback">The callerback when the dialog are closed by the OK button or the Cancel button.
        /// The callerback have the button text and the result model as parameters.
        /// The result model is ColorReplaceProFileItemModel.
        /// </param>
        /// <param name="selectName">The name of profile file that will be selected initially</param>
        public void ShowDialog(Action<string, object> callerback, string selectName)
        {
            if (this.StartOpening()) return;

            ColorReplaceModel colorReplaceModel = null;
            if (this.PageFrom == WHERE_FROM_ENUM.JOBPROPERTY)
            {
                // Only job-property callers pass _isLocalDataMode to the model; other pages use
                // the constructor that takes just the factory.
                colorReplaceModel = new ColorReplaceModel(this, _isLocalDataMode);
            }
            else
            {
                colorReplaceModel = new ColorReplaceModel(this);
            }
            colorReplaceModel.Load(
                result =>
                {
                    if (result)
                    {
                        ColorReplaceVM viewModel = null;
                        if (this.PageFrom == WHERE_FROM_ENUM.JOBPROPERTY)
                        {
                            viewModel = new ColorReplaceVM(colorReplaceModel, WHERE_FROM_ENUM.JOBPROPERTY);
                        }
                        else
                        {
                            viewModel = new ColorReplaceVM(colorReplaceModel, WHERE_FROM_ENUM.OTHER);
                        }
                        this.CreateDialogView(viewModel, callerback);

                        // Preselection waits for the view's Loaded event. A null selectName skips
                        // it, and when no name matches, SelectedItem is left as it was. The loop
                        // does not stop at a match, so with items A, B, A and selectName A, the
                        // third item ends up selected.
                        this._dialogView.Loaded += (s, e) =>
                        {
                            if (selectName != null)
                            {
                                foreach (ProFileItemModel item in viewModel.ColorReplaceCollection)
                                {
                                    if (item.Name == selectName)
                                    {
                                        viewModel.SelectedItem = item;
                                    }
                                }
                            }
                        };
                    }
                    else
                    {
                        CancelOpening();
                    }
                });
        }

        /// <summary>
        /// Set by the constructors but read again in ShowDialog, so a later change switches the
        /// model and view-model constructors but leaves Buttons as set.
        /// </summary>
        public WHERE_FROM_ENUM PageFrom { get; set; }
        private bool _isLocalDataMode;
    }
}
