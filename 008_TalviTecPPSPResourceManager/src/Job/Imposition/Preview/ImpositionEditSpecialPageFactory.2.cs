/*
 * Prepares the dialog for editing a special page of an imposition layout, either to insert a blank
 * sheet or to change paper. The constructor only records the job, page, duplex flag and page range
 * and sizes the dialog by type. ShowDialog loads the model asynchronously and opens the view only
 * on success; after that, the Get methods return the model's original and modified property
 * dictionaries.
 */
using System;
using System.Windows;

using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Portability.Controls;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Preview.Models;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Preview.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Preview.Views;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Preview
{
    public class ImpositionEditSpecialPageFactory : DialogFactory<ImpositionEditSpecialPageModel, ImpositionEditSpecialPageViewModel, ImpositionEditSpecialPageView>
    {
        private ImpositionEditSpecialPageModel.ImpositionSpecialPageType _type;
        private int _pageNo;
        private uint _jobId;
        private bool _isDuplex;
        private string _pageRange;

        private ImpositionEditSpecialPageModel _model;

        public ImpositionEditSpecialPageFactory(ImpositionEditSpecialPageModel.ImpositionSpecialPageType type, uint jobid, int pageNo, bool isDuplex, string pageRange)
        {
            Buttons = DialogViewButtons.OKCancel | DialogViewButtons.Help;
            Width = 320;
            _type = type;
            _jobId = jobid;
            _pageNo = pageNo;
            _isDuplex = isDuplex;
            _pageRange = pageRange;
            // Blank-sheet insertion gets a 300-high dialog; every other type, including paper
            // change, gets 210.
            if (type == ImpositionEditSpecialPageModel.ImpositionSpecialPageType.InsertBlankSheet)
            {
                Height = 300;
                Title = ApplicationStrings.ImpositionInsertBlankSheet_title;
            }
            else
            {
                Height = 210;
                Title = ApplicationStrings.ImpositionChangePaper_title;
            }
        }

        public override void ShowDialog()
        {
            ShowDialog((bool b) => { });
        }

        public void ShowDialog(Action<bool> onClosed)
        {
            _model = new ImpositionEditSpecialPageModel(_type, _jobId, _pageNo, _isDuplex,_pageRange);
            // On load failure an error message appears, no dialog opens and onClosed is never
            // called.
            _model.Load((bool result) =>
            {
                if (result)
                {
                    var viewModel = new ImpositionEditSpecialPageViewModel(_model);
                    // onClosed gets true only when the dialog result is true; each ShowDialog call
                    // adds another handler to CloseHandler.
                    CloseHandler += 
                        (object s, EventArgs e) => { onClosed(DialogView.DialogResult.HasValue && DialogView.DialogResult.Value); };
                    CreateDialogView(viewModel);
                }
                else
                {
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                }
            });
        }
        /// <summary>
        /// _model is set only by ShowDialog, so calling either Get method before it throws
        /// NullReferenceException.
        /// </summary>
        public PropDict GetModifyDict()
        {
            return _model.GetModifyDict();
        }
        public PropDict GetOriginalDict()
        {
            return _model.GetOriginalDict();
        }
    }
}
