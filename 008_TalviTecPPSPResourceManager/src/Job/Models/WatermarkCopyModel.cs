using System;
using System.Collections.Generic;
using System.Linq;
using TalviTec.PPSP.ResourceManager.Job;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using static TalviTec.PPSP.Foundation.SystemState;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.ResourceSet;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Portability;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    /// <summary>
    /// This class operates Watermark copy.
    /// </summary>
    public class WatermarkCopyModel : SettingCommonModel
    {
		/// <summary>
        /// Watermark Item Model
        /// </summary>
        private WatermarkItemModel _waterItem;

        /// <summary>
        /// Watermark Model
        /// </summary>
        private WatermarkModel _waterModel;

        /// <summary>
        /// Watermark List Model
        /// </summary>
        private WatermarkListModel _waterList; 

        /// <summary>
        /// Copy Name
        /// </summary>
        private string _CopyJobRecListName_Dist = "";

        /// <summary>
        /// Constructer
        /// </summary>
        public WatermarkCopyModel(WatermarkItemModel item, WatermarkModel model)
        {
            _waterItem = item;
            _waterModel = model;

            // With no source item, a blank item with empty name, comment and date is used.
            if (_waterItem == null)
            {
                // Create 
                _waterItem = new WatermarkItemModel(new PropDict());

                _waterItem.JobRecListName = "";
                _waterItem.JobRecListComment = "";
                _waterItem.JobRecListDateTime = "";
            }
        }

        /// <summary>
        /// Load model(Async)
        /// </summary>
        /// <param name="completed">Event handler that occurs after the result is returned</param>
        public override void Load(Action<bool> completed)
        {
            // Nothing to load; this reports success at once.
            completed(true);
        }

                
        /// <summary>
        /// Apply Model(Async)
        ///  - Inform the device of the contents of each setting item.
        /// </summary>
        /// <param name="completed">Event handler that occurs after the result is returned</param>
        public override void Apply(Action<bool> completed)
        {
            //Update settings
            int type = (int)JOB_RESOURCE_ID.WATERMARK;
            var nameSet = new List<string>();
            var nameSet_Dist = new List<string>();
            foreach (WatermarkItemModel item in _waterModel.JobRscListSelectedItems)
            {
                nameSet.Add(item.JobRecListName); //src
            } 
            var newName = "";
            // A single (or empty) selection is copied under the name the user typed in
            // CopyJobRecListName_Dist; two or more get generated names.
            if (nameSet.Count < 2)
            {
				nameSet_Dist.Add(CopyJobRecListName_Dist); //dist
				CopyJobResourceCall(type, CopyJobRecSetName_Src, nameSet, CopyJobRecSetName_Dist, nameSet_Dist, false,
                    result =>
                    {
                        if (result)
                        {
                            completed.Invoke(true);
                        }
                        else
                        {
                            completed.Invoke(false);
                        }
                        return;
                    }
                    );
            }
            else
            {
                // List Load
                _waterList = new WatermarkListModel(new WatermarkModel());
                // The existing list is loaded first so that generated names can be checked against
                // it.
                _waterList.LoadAsync(
                    result =>
                    { 
                        if (!result)
                        {
                            completed.Invoke(false);
                            return;
                        }
                        //Check duplicate and rewrite name
                        foreach (var item in nameSet)
                        {
                            newName = MakeCopyName(item, _waterList.Select(set => set.JobRecListName));
                            nameSet_Dist.Add(newName);
                        }

						CopyJobResource(type, CopyJobRecSetName_Src, nameSet, CopyJobRecSetName_Dist, nameSet_Dist, false);
						// Success is reported without waiting for CopyJobResource to finish; a
						// failed load is reported above.
						completed.Invoke(true);

						return;
						
					}
				);

				return;
			}

			
		}

		///<summary>
		/// コピー元リソースセット名
		///</summary>
		public string CopyJobRecSetName_Src
        {
            get
            {
                // Always the currently selected resource set; the setter ignores its value.
                return ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
            }
            set { }
        }

        ///<summary>
        /// コピー元ジョブリスト名
        ///</summary>
        public string CopyJobRecListName_Src
        {
            get
            {
                // Reads the model's selected item, so JobRscListSelect must not be null when this
                // getter is called.
                return _waterModel.JobRscListSelect.JobRecListName;
            }
            set { }
        }

        ///<summary>
        /// コピー先リソースセット (設定するとコピー先のリソースセット名になる)
        ///</summary>
        public JobResourceSetItemModel CopyJobRecSetSelect
        {
            get
            {
                return _waterModel.JobRecSetSelect;
            }
            set
            {
                CopyJobRecSetName_Dist = value.JobRecSetName;
            }
        }

		///<summary>
		/// コピー先ジョブリスト名
		///</summary>

		public string CopyJobRecListName_Dist
        {
            get
            {
                return _CopyJobRecListName_Dist;
            }
            set
            {
                _CopyJobRecListName_Dist = value;
            }
        }
    }
}
