/*
 * Model behind the progress dialog; it keeps a back reference to the factory that made it and an
 * AutoClose flag the factory exposes. Load and Apply succeed at once.
 */
using System;
using TalviTec.PPSP.ResourceManager.Cms;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Framework.Models;


namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    public class RIVProgressModel : PropsDialogModel
    {
        private RIVProgressFactory _factory;

        private Boolean _autoClose;

        public Boolean AutoClose
        {
            set { this._autoClose = value; }
            get { return this._autoClose; }
        }

        private Int32 _currentTime;
        private Int32 _maxTime;
        private Boolean _isTimeIndeterminate;
        private String _percentValue = String.Empty;

        /// <summary>
        /// 現在の進捗。PercentValue も MaxTime に対する割合で更新する
        /// </summary>
        public Int32 CurrentTime
        {
            get { return this._currentTime; }
            set
            {
                this._currentTime = value;
                OnPropertyChanged("CurrentTime");
                this.PercentValue = (this._maxTime > 0 ? Math.Min(100, value * 100 / this._maxTime) : 0).ToString() + "%";
            }
        }

        public Int32 MaxTime
        {
            get { return this._maxTime; }
            set { this._maxTime = value; OnPropertyChanged("MaxTime"); }
        }

        public Boolean IsTimeIndeterminate
        {
            get { return this._isTimeIndeterminate; }
            set { this._isTimeIndeterminate = value; OnPropertyChanged("IsTimeIndeterminate"); }
        }

        public String PercentValue
        {
            get { return this._percentValue; }
            set { this._percentValue = value; OnPropertyChanged("PercentValue"); }
        }

        public RIVProgressModel(RIVProgressFactory factory)
        {
            this._factory = factory;
        }

        public void Cancel()
        {
            // Reports cancellation by passing RIV_STATUS.RIV_START_CANCEL, cast to an integer, to the
            // factory's SetFactoryProps with a null first argument.
            _factory.SetFactoryProps(null, (Int32)RIV_STATUS.RIV_START_CANCEL);
        }

        public override void Load(Action<Boolean> completed)
        {
            completed(true);
        }

        public override void Apply(Action<Boolean> completed)
        {
            completed(true);
        }
    }
}
