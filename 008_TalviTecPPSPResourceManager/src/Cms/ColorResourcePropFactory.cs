/*
 * Opens the color replacement property dialog for a profile given by name. ShowDialog picks the
 * title from whether Name is set, builds a ColorReplacePropModel from ProfileName and loads it
 * asynchronously. A successful load creates the view model and view; a failed one shows the
 * service call error and cancels the opening. ProfileName and Name must be set before ShowDialog
 * is called.
 */
namespace TalviTec.PPSP.ResourceManager.Cms
{
    using TalviTec.PPSP.Framework;
    using TalviTec.PPSP.Framework.Models;
    using TalviTec.PPSP.Framework.ViewModels;
    using TalviTec.PPSP.ResourceManager.Cms.Models;
    using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
    using TalviTec.PPSP.ResourceManager.Cms.Views;

    /// <summary>
    /// カラー置換Prop 
    /// </summary>
    public class ColorResourcePropFactory : DialogFactory<ColorReplacePropModel, ColorReplacePropVM, ColorReplacePropView>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ColorResourcePropFactory"/> class.
        /// </summary>
        public ColorResourcePropFactory()
        {
        }

        /// <summary>
        /// Gets or sets profileName
        /// </summary>
        public string ProfileName { get; set; }

        /// <summary>
        /// Gets or sets Name display on dialog
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// ダイアログを表示します。
        /// </summary>
        public override void ShowDialog()
        {
            // If StartOpening returns true the call ends here, before the title or the model is
            // touched.
            if (this.StartOpening())
            {
                return;
            }

            // Only null counts as no name, so an empty string still selects the edit title.
            if (this.Name == null)
            {
                this.Title = Foundation.Resources.Messages.ApplicationStrings.colorReplaceProp_title;
            }
            else
            {
                this.Title = Foundation.Resources.Messages.ApplicationStrings.colorReplaceEdit_title;
            }
            
            // Create model
            var model = new ColorReplacePropModel(this.ProfileName);
            model.Load(
                result =>
                {
                    if (result)
                    {
                        var vm = new ColorReplacePropVM(model);
                        this.CreateDialogView(vm, null, false);
                    }
                    else
                    {
                        // サービスコールが失敗した
                        AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                        // Every failed load ends here with the message; unlike
                        // ColorReplacePropFactory there is no separate missing-resource case.
                        this.CancelOpening();
                    }
                });
        }
    }
}
