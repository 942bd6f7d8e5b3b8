/*
 * Opens a dialog for a job note's record-set settings and, when it closes, tells the rest of the
 * application to refresh and refocus the job record set and then the job note list. The view, view
 * model and DialogView are built on the first ShowRecSet and reused on later calls, which also
 * keeps the Closed handler attached only once. ShowRecSet runs between StartOpening and
 * CancelOpening. The closed handler sends events that carry only a type. The events are sent
 * whether the dialog was confirmed or not.
 */
using System;
using System.Windows;

using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Portability.Controls;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Portability;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Views;

namespace TalviTec.PPSP.ResourceManager.Job
{
    public class NoteDlg : DialogFactory<NoteModel, NoteDlgRecSetVM, NoteDlgRecSetView>
    {
        private const int DIALOG_HEIGHT = 400;
        private const int DIALOG_WIDTH = 650;
        private DialogView dialogView;
        private NoteItemModel _item;
        private NoteModel _noteModel;
        private NoteDlgRecSetVM vm;
        private NoteDlgRecSetView view;

        //Constructor
        public NoteDlg(NoteItemModel item, NoteModel note)
        {
            _item = item;
            _noteModel = note;
        }

        private void Init()
        {
            // This guard lets Init run more than once safely. Repeat calls reuse the same view and
            // the view model bound to the NoteModel given at construction. They also do not
            // subscribe addDialog_Closed again, which would send every event twice per close.
            if (null == dialogView)
            {
                vm = new NoteDlgRecSetVM(_noteModel);
                view = new NoteDlgRecSetView();
                dialogView = new DialogView(DialogViewButtons.OK);
                dialogView.DialogContent = view;
                dialogView.DataContext = vm;
                dialogView.Height = DIALOG_HEIGHT;
                dialogView.Width = DIALOG_WIDTH;
                dialogView.Closed += new EventHandler(addDialog_Closed);
            }
        }

        public void ShowRecSet()
        {
            // When StartOpening returns true, the call ends without showing anything.
            if (StartOpening())
                return;
            Init();

            //Translate title of the dialog
            dialogView.Title = ApplicationStrings.jobRes_note_recset_title;
            dialogView.Show();
            // Runs straight after Show, so the opening begun by StartOpening is ended on this path
            // as well.
            CancelOpening();
        }

        private void addDialog_Closed(object sender, EventArgs e)
        {
            // If a dispatch throws, the events after it are not sent; only the stack trace is
            // logged, and the exception does not leave the Closed handler.
            try
            {
                var resp = new ServerEventArgs(true);
                resp.ArgsAdd("result", dialogView.DialogResult == true);
                resp.ArgsAdd("modified", true);

                var modifyEvent = new ServerEvent()
                {
                    type = "JobRecSetRefresh"
                };

                // The order is fixed: record-set refresh, record-set focus, then note-list refresh
                // and note-list focus.
                ServiceLocator.Event.DispatchEvent(modifyEvent);

                var focusEvent = new ServerEvent()
                {
                    type = "JobRecSetFocus"
                };
                ServiceLocator.Event.DispatchEvent(focusEvent);

                modifyEvent = new ServerEvent()
                {
                    type = "JobNoteListRefresh"
                };

                ServiceLocator.Event.DispatchEvent(modifyEvent);

                focusEvent = new ServerEvent()
                {
                    type = "JobNoteListFocus"
                };
                ServiceLocator.Event.DispatchEvent(focusEvent);
            }
            catch (Exception ex)
            {
                Logger.Debug(ex.StackTrace);
            }
        }
    }
}
