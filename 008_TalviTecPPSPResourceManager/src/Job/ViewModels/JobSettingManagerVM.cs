/*
 * Exposes one command property per job setting type for the job setting manager UI to bind to.
 * Each property creates its command object on first read and returns that same object afterwards.
 * Each command creates its dialog factory on its first Execute and calls ShowDialog on that same
 * factory on every later run. CanExecute always returns true, so bound controls are never disabled
 * by these commands, and RaiseCanExecuteChanged only tells listeners to query again. The
 * Imposition property follows the same lazy pattern with an ImpositionCommand.
 */
using System;
using System.Windows.Input;

namespace TalviTec.PPSP.ResourceManager.Job.ViewModels
{
    /// <summary>
    /// Holds the cached command instances; none of them is created until a binding or caller reads
    /// its property.
    /// </summary>
    public class JobSettingManagerVM
    {
        #region Property

        /// <summary>
        /// Null until NormalizerCommand is first read; the getter then stores the new command here,
        /// so every later read returns the same instance and, with it, the same cached dialog
        /// factory.
        /// </summary>
        private ICommand _normalizerCmd;
        public ICommand NormalizerCommand
        {
            // The ?? with an assignment on its right side creates and stores the command only
            // while the field is still null.
            get { return _normalizerCmd ?? (_normalizerCmd = new NormalizerCommandImpl()); }
        }

        private ICommand _paginationCmd;
        public ICommand PaginationCommand
        {
            get { return _paginationCmd ?? (_paginationCmd = new PaginationCommandImpl()); }
        }

        private ICommand _pdfpreflightCmd;
        public ICommand PDFPreflightCommand
        {
            get { return _pdfpreflightCmd ?? (_pdfpreflightCmd = new PDFPreflightCommandImpl()); }
        }

        private ICommand _trappingCmd;
        public ICommand TrappingCommand
        {
            get { return _trappingCmd ?? (_trappingCmd = new TrappingCommandImpl()); }
        }

        private ICommand _watermarkCmd;
        public ICommand WatermarkCommand
        {
            get { return _watermarkCmd ?? (_watermarkCmd = new WatermarkCommandImpl()); }
        }

        private ICommand _formCmd;
        public ICommand FormCommand
        {
            get { return _formCmd ?? (_formCmd = new FormCommandImpl()); }
        }

        private ICommand _noteCmd;
        public ICommand NoteCommand
        {
            get { return _noteCmd ?? (_noteCmd = new NoteCommandImpl()); }
        }

        private ICommand _customnoteCmd;
        public ICommand CustomNoteCommand
        {
            get { return _customnoteCmd ?? (_customnoteCmd = new CustomNoteCommandImpl()); }
        }

        private ICommand _colorpatchCmd;
        public ICommand ColorPatchCommand
        {
            get { return _colorpatchCmd ?? (_colorpatchCmd = new ColorPatchCommandImpl()); }
        }

        private ICommand _clearCmd;
        public ICommand ClearPatternCommand
        {
            get { return _clearCmd ?? (_clearCmd = new ClearPatternCommandImpl()); }
        }

        /// <summary>
        /// Unlike the other backing fields this one is public, so code reading it directly sees
        /// null until Imposition has been read once.
        /// </summary>
        public ImpositionCommand _impositionCommand;
        public ImpositionCommand Imposition
        {
            get { return _impositionCommand ?? (_impositionCommand = new ImpositionCommand()); }
        }

        #endregion

        /// <summary>
        /// Opens the normalizer dialog through a NormalizerFactory that is kept for the life of
        /// this command object.
        /// </summary>
        public class NormalizerCommandImpl : ICommand
        {
            /// <summary>
            /// Null until the first Execute; after that the same factory is reused on every call.
            /// </summary>
            NormalizerFactory normalizerDlg;
            public void RaiseCanExecuteChanged()
            {
                // Copying the event to a local before the null test means a handler removed
                // between the test and the call cannot leave a null delegate to invoke.
                EventHandler canExecuteChanged = CanExecuteChanged;
                if (canExecuteChanged != null)
                    canExecuteChanged(this, EventArgs.Empty);
            }

            /// <summary>
            /// Returns true for any parameter, null included, so the command is always enabled.
            /// </summary>
            public bool CanExecute(object parameter)
            {
                return true;
            }

            /// <summary>
            /// Only code inside this class can raise the event, and here that happens only through
            /// RaiseCanExecuteChanged.
            /// </summary>
            public event EventHandler CanExecuteChanged;

            public void Execute(object parameter)
            {
                // Creates the factory only on the first run, so every later run shows through the
                // same factory object.
                normalizerDlg = normalizerDlg ?? new NormalizerFactory();
                normalizerDlg.ShowDialog();
            }
        }

        /// <summary>
        /// Same pattern as NormalizerCommandImpl for pagination: one PaginationFactory is created
        /// on the first Execute and then reused.
        /// </summary>
        public class PaginationCommandImpl : ICommand
        {
            PaginationFactory paginationDlg;
            public void RaiseCanExecuteChanged()
            {
                EventHandler canExecuteChanged = CanExecuteChanged;
                if (canExecuteChanged != null)
                    canExecuteChanged(this, EventArgs.Empty);
            }
            
            public bool CanExecute(object parameter)
            {
                return true;
            }

            public event EventHandler CanExecuteChanged;

            public void Execute(object parameter)
            {
                paginationDlg = paginationDlg ?? new PaginationFactory();
                paginationDlg.ShowDialog();
            }
        }

        /// <summary>
        /// Same pattern for PDF preflight, caching a PDFPreflightFactory across runs.
        /// </summary>
        public class PDFPreflightCommandImpl : ICommand
        {
            PDFPreflightFactory pdfpreflightDlg;

            public void RaiseCanExecuteChanged()
            {
                EventHandler canExecuteChanged = CanExecuteChanged;
                if (canExecuteChanged != null)
                    canExecuteChanged(this, EventArgs.Empty);
            }

            public bool CanExecute(object parameter)
            {
                return true;
            }

            public event EventHandler CanExecuteChanged;

            public void Execute(object parameter)
            {
                pdfpreflightDlg = pdfpreflightDlg ?? new PDFPreflightFactory();
                pdfpreflightDlg.ShowDialog();
            }
        }

        /// <summary>
        /// Same pattern for trapping, caching a TrappingFactory across runs.
        /// </summary>
        public class TrappingCommandImpl : ICommand
        {
            TrappingFactory trappingDlg;
            public void RaiseCanExecuteChanged()
            {
                EventHandler canExecuteChanged = CanExecuteChanged;
                if (canExecuteChanged != null)
                    canExecuteChanged(this, EventArgs.Empty);
            }

            public bool CanExecute(object parameter)
            {
                return true;
            }

            public event EventHandler CanExecuteChanged;

            public void Execute(object parameter)
            {
                trappingDlg = trappingDlg ?? new TrappingFactory();
                trappingDlg.ShowDialog();
            }
        }

        /// <summary>
        /// Same pattern for watermarks, caching a WatermarkFactory across runs.
        /// </summary>
        public class WatermarkCommandImpl : ICommand
        {
            WatermarkFactory watermarkDlg;
            public void RaiseCanExecuteChanged()
            {
                EventHandler canExecuteChanged = CanExecuteChanged;
                if (canExecuteChanged != null)
                    canExecuteChanged(this, EventArgs.Empty);
            }

            public bool CanExecute(object parameter)
            {
                return true;
            }

            public event EventHandler CanExecuteChanged;

            public void Execute(object parameter)
            {
                watermarkDlg = watermarkDlg ?? new WatermarkFactory();
                watermarkDlg.ShowDialog();
            }
        }

        /// <summary>
        /// Same pattern for forms, caching a FormFactory across runs.
        /// </summary>
        public class FormCommandImpl : ICommand
        {
            FormFactory formDlg;

            public void RaiseCanExecuteChanged()
            {
                EventHandler canExecuteChanged = CanExecuteChanged;
                if (canExecuteChanged != null)
                    canExecuteChanged(this, EventArgs.Empty);
            }

            public bool CanExecute(object parameter)
            {
                return true;
            }

            public event EventHandler CanExecuteChanged;

            public void Execute(object parameter)
            {
                formDlg = formDlg ?? new FormFactory();
                formDlg.ShowDialog();
            }
        }

        /// <summary>
        /// Same pattern for notes, caching a NoteFactory across runs.
        /// </summary>
        public class NoteCommandImpl : ICommand
        {
            NoteFactory noteDlg;
            public void RaiseCanExecuteChanged()
            {
                EventHandler canExecuteChanged = CanExecuteChanged;
                if (canExecuteChanged != null)
                    canExecuteChanged(this, EventArgs.Empty);
            }

            public bool CanExecute(object parameter)
            {
                return true;
            }

            public event EventHandler CanExecuteChanged;

            public void Execute(object parameter)
            {
                noteDlg = noteDlg ?? new NoteFactory();
                noteDlg.ShowDialog();
            }
        }

        /// <summary>
        /// Same pattern for custom notes, caching a CustomNoteFactory across runs.
        /// </summary>
        public class CustomNoteCommandImpl : ICommand
        {
            CustomNoteFactory customnoteDlg;

            public void RaiseCanExecuteChanged()
            {
                EventHandler canExecuteChanged = CanExecuteChanged;
                if (canExecuteChanged != null)
                    canExecuteChanged(this, EventArgs.Empty);
            }

            public bool CanExecute(object parameter)
            {
                return true;
            }

            public event EventHandler CanExecuteChanged;

            public void Execute(object parameter)
            {
                customnoteDlg = customnoteDlg ?? new CustomNoteFactory();
                customnoteDlg.ShowDialog();
            }
        }

        /// <summary>
        /// Same pattern for color patches, caching a ColorPatchFactory across runs.
        /// </summary>
        public class ColorPatchCommandImpl : ICommand
        {
            ColorPatchFactory colorpatchDlg;
            public void RaiseCanExecuteChanged()
            {
                EventHandler canExecuteChanged = CanExecuteChanged;
                if (canExecuteChanged != null)
                    canExecuteChanged(this, EventArgs.Empty);
            }

            public bool CanExecute(object parameter)
            {
                return true;
            }

            public event EventHandler CanExecuteChanged;

            public void Execute(object parameter)
            {
                colorpatchDlg = colorpatchDlg ?? new ColorPatchFactory();
                colorpatchDlg.ShowDialog();
            }
        }

        /// <summary>
        /// Same pattern for clear patterns, caching a ClearPatternFactory in clearDlg.
        /// </summary>
        public class ClearPatternCommandImpl : ICommand
        {
            ClearPatternFactory clearDlg;
            public void RaiseCanExecuteChanged()
            {
                EventHandler canExecuteChanged = CanExecuteChanged;
                if (canExecuteChanged != null)
                    canExecuteChanged(this, EventArgs.Empty);
            }

            public bool CanExecute(object parameter)
            {
                return true;
            }

            public event EventHandler CanExecuteChanged;

            public void Execute(object parameter)
            {
                clearDlg = clearDlg ?? new ClearPatternFactory();
                // ShowDialog runs on the cached factory each time; no new factory is built per
                // run.
                clearDlg.ShowDialog();
            }
        }
    }
}
