/*
 * Model for the summary column settings dialog. It keeps five values in the base class's original
 * and modified dictionaries. Load copies them from AppSettings, splitting the two column flags out
 * of one comma-separated setting. Apply writes back only the changed values, runs the job-property
 * side effects for the memory and first-tab settings, and then calls the factory.
 */
using System;


using TalviTec.PPSP.Framework;

using TalviTec.PPSP.Framework.Models;

using TalviTec.PPSP.PrintService;

using TalviTec.PPSP.JobProperty.Models;

using TalviTec.PPSP.Foundation.Resources.Messages;



namespace TalviTec.PPSP.JobProperty.Summary.Models

{
    public class SummaryColumnModel : PropsDialogModel

    {

        private SummaryColumnDialogFactory _factory;

        public SummaryColumnModel(SummaryColumnDialogFactory factory)

        {

            _factory = factory;

        }
		
		public bool ModifiedEnabled

        {

            get { return Get<bool>("ModifiedEnabled"); }

            set { Set<bool>("ModifiedEnabled", value); }

        }

        public bool IsNotDefaultEnabled

        {

            get { return Get<bool>("IsNotDefaultEnabled"); }

            set { Set<bool>("IsNotDefaultEnabled", value); }

        }
		
		public String SummaryFilterType

        {

            get { return Get<string>("SummaryFilterType"); }

            set { Set<string>("SummaryFilterType", value); }

        }
		
		public bool MemoryPrevState

        {

            get { return Get<bool>("MemoryPrevState"); }

            set { Set<bool>("MemoryPrevState", value); }

        }
		
		public String JobPropFirstTab

        {

            get { return Get<string>("JobPropFirstTab"); }

            set { Set<string>("JobPropFirstTab", value); }

        }

        public override void Load(Action<bool> completed)

        {

            _originalDict = new PropDict();
			
			_modifiedDict = new PropDict();
			
			// SummaryColumnSetting needs at least two comma-separated parts, or the indexing below
			// throws. Only an exact "1" counts as true, so "1,0" loads as true and false.
			string [] arr = AppSettings.Current.SummaryColumnSetting.Split(',');
			
			_originalDict.Add<bool> ("ModifiedEnabled", arr[0] == "1");
			_originalDict.Add<bool> ("IsNotDefaultEnabled", arr[1] == "1");
			_originalDict.Add<string> ("SummaryFilterType", AppSettings.Current.SummaryFilterType);
			_originalDict.Add<bool>("MemoryPrevState", AppSettings.Current.JobPropMemoryPreState);
			_originalDict.Add<string>("JobPropFirstTab", AppSettings.Current.JobPropFirstTab);

            completed(true);
        }

        public override void Apply(Action<bool> completed)

        {

            // Nothing changed: report success without touching the settings or the factory.
            if (!Modified)

            {

                completed(true);

                return;

            } 
			bool pushSent = false;
			// Both flags are rewritten together as one "x,y" string even when only one changed;
			// true and false give "1,0". pushSent records this for the factory call.
			if(_modifiedDict.Contains("ModifiedEnabled") || _modifiedDict.Contains("IsNotDefaultEnabled"))
			{
				String value = ( ModifiedEnabled ? "1" : "0") + "," + (IsNotDefaultEnabled ? "1" : "0");
				AppSettings.Current.SummaryColumnSetting = value;
				pushSent = true;
			}

			if(_modifiedDict.Contains("SummaryFilterType"))
			{
				AppSettings.Current.SummaryFilterType = SummaryFilterType;
			}

			if(_modifiedDict.Contains("MemoryPrevState"))
			{
				AppSettings.Current.JobPropMemoryPreState = MemoryPrevState;

				// Turning the memory option off resets the stored job-property state through
				// JobPropsBaseModel.
				if (!MemoryPrevState)
				{
                    JobPropsBaseModel.InitializeJobPropPreState();
				}
			}

			if(_modifiedDict.Contains("JobPropFirstTab"))
			{
				AppSettings.Current.JobPropFirstTab = JobPropFirstTab;
                JobPropsBaseModel.ChangeFirstTab(JobPropFirstTab);
			}

			// Called on every modified apply, after all settings are written; the second argument
			// is true only when the column flags were rewritten.
			_factory.SetFactoryProps("", pushSent);
            completed(true);

        }

    }

}
