/*
 * The crease and top-and-tail-trim dialog of the job-properties view model: the command that opens
 * it, and the preview of the crease and trim layout that the preview view redraws.
 */
using System;
using System.Windows.Input;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.JobProperty.ViewModels.Commands;

namespace TalviTec.PPSP.JobProperty.ViewModels
{
    public partial class JobPropsViewModel
    {
        /// <summary>
        /// Handlers added through CreaseCustomPreviewChanged; they are called after each preview
        /// rebuild in UpdateCreaseTopTailTrimPreview.
        /// </summary>
        private EventHandler hb;
        private CreaseTopTailTrimVM _creaseTopTailTrimVM;
        /// <summary>裁ち落とし・折り目設定コマンド</summary>
        private ICommand _creaseTopTailTrimEditCommand;

        public ICommand CreaseTopTailTrimEditCommand
        {
            get
            {
                // Created on first read and kept, so every binding shares one command instance.
                if (_creaseTopTailTrimEditCommand == null)
                {
                    _creaseTopTailTrimEditCommand = new CreaseTopTailTrimEditCommand(this);
                }
                return _creaseTopTailTrimEditCommand;
            }
        }

        public CreaseTopTailTrimVM CreaseTopTailTrimVM
        {
            get
            {
                if (_creaseTopTailTrimVM == null)
                {
                    // A null field starts a preview load; the getter returns the field as it is
                    // right after Load is called, and the view model made in the callback is
                    // announced by the CreaseTopTailTrimVM change notification.
                    UpdateCreaseTopTailTrimPreview();
                }
                return _creaseTopTailTrimVM;
            }
            set
            {
                _creaseTopTailTrimVM = value;
                OnPropertyChanged("CreaseTopTailTrimVM");
            }
        }

        public event EventHandler CreaseCustomPreviewChanged
        {
            add { hb += value; }
            remove { hb -= value; }
        }

        public void UpdateCreaseTopTailTrimPreview()
        {
            CreaseTopTailTrimModel m = new CreaseTopTailTrimModel(Model, null);
            // The result flag is not checked: the preview view model is replaced and listeners are
            // notified whatever Load reports.
            m.Load(delegate(bool result)
            {
                _creaseTopTailTrimVM = new CreaseTopTailTrimVM(m);
                _creaseTopTailTrimVM.ShowExistTrimIcon = true;
                OnPropertyChanged("CreaseTopTailTrimVM");

                // No handler may be attached, so the delegate is checked before the call.
                if (hb != null)
                {
                    hb(this, EventArgs.Empty);
                }
            });
        }
    }
}
