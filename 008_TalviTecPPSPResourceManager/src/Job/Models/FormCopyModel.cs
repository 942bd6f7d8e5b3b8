/*
 * Copies the forms selected in a FormModel into a chosen job resource set. Apply collects the
 * selected form names, then takes one of two paths. For zero or one selected form, it makes a
 * callback-based copy call using the single destination name held in CopyJobRecListName_Dist. For
 * two or more, it loads the full form list and builds a new name for each form that does not clash
 * with an existing one, then starts the copy. The destination set comes from the private selection
 * field; the source set and its list are always read live from the FormModel.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    public class FormCopyModel : SettingCommonModel
    {
        private FormItemModel _formItem;
        private FormModel _formModel;
        private FormListModel _formList;
        private JobResourceSetItemModel _CopyJobRecSetSelect;
        private string _CopyJobRecListName_Dist = "";

        /// <summary>
        /// Captures the FormModel's current set selection and index. When item is null, it
        /// substitutes an empty item with blank name, comment and date, so later reads of those
        /// fields find strings.
        /// </summary>
        public FormCopyModel(FormItemModel item, FormModel model)
        {
            _formItem = item;
            _formModel = model;

            // On a new instance this field still holds its default null, so this branch always
            // runs.
            if (_CopyJobRecSetSelect == null)
            {
                _CopyJobRecSetSelect = _formModel.JobRecSetSelect;
                JobRecSetIndex = _formModel.JobRecSetIndex;
            }

            if (_formItem == null)
            {
                _formItem = new FormItemModel(new PropDict());
                _formItem.JobRecListName = "";
                _formItem.JobRecListComment = "";
                _formItem.JobRecListDateTime = "";
            }
        }

        public override void Load(System.Action<bool> completed)
        {
            completed(true);
        }

        /// <summary>
        /// Passes type, source set, source names, destination set and destination names to the copy
        /// call in matching order. nameSet_Dist[i] is the new name for nameSet[i].
        /// </summary>
        public override void Apply(System.Action<bool> completed)
        {
            // データ種別
            int type = 9;

            List<string> nameSet = new List<string>();
            List<string> nameSet_Dist = new List<string>();
            foreach (FormItemModel item in _formModel.JobRscListSelectedItems)
            {
                nameSet.Add(item.JobRecListName);
            }

            string newName = "";

            // This branch also handles an empty selection. In that case nameSet is empty while
            // nameSet_Dist still holds one entry.
            if (nameSet.Count < 2)
            {
                nameSet_Dist.Add(_CopyJobRecListName_Dist);

                // The destination set is _CopyJobRecSetSelect, which only changes through the
                // CopyJobRecSetSelect setter. The success or failure of the copy is passed
                // straight on to completed.
                CopyJobResourceCall(type, CopyJobRecSetName_Src, nameSet, _CopyJobRecSetSelect.JobRecSetName, nameSet_Dist, false,
                    (bool result) =>
                    {
                        if (result)
                        {
                            completed(true);
                        }
                        else
                        {
                            completed(false);
                        }
                    });
                return;
            }

            // A fresh list model is loaded so that the generated names are checked against the
            // forms that currently exist.
            _formList = new FormListModel(new FormModel());

            _formList.LoadAsync((bool result) =>
            {
                if (!result)
                {
                    completed(false);
                    return;
                }
                foreach (string name in nameSet)
                {
                    newName = MakeCopyName(name, _formList.Select(item => item.JobRecListName));
                    nameSet_Dist.Add(newName);
                }

                // completed(true) is called right after the copy call. This path passes on no copy
                // result.
                CopyJobResource(type, CopyJobRecSetName_Src, nameSet, _CopyJobRecSetSelect.JobRecSetName, nameSet_Dist, false);
                completed(true);
            });
        }
        /// <summary>
        /// The setters on these properties are empty, so values written by bindings are discarded
        /// and every read reflects the FormModel's current state.
        /// </summary>
        public string CopyJobRecSetName_Src
        {
            get { return _formModel.JobRecSetSelect.JobRecSetName; }
            set { }
        }
        public string CopyJobRecListName_Src
        {
            get { return _formModel.JobRscListSelect.JobRecListName; }
            set { }
        }
        public ObservableCollection<JobResourceSetItemModel> CopyJobRecSetAll
        {
            get { return _formModel.jobRecSet; }
            set { }
        }
        /// <summary>
        /// The assigned value is the copy destination used in Apply, and reading returns it.
        /// </summary>
        public JobResourceSetItemModel CopyJobRecSetSelect
        {
            get { return _CopyJobRecSetSelect; }
            set { _CopyJobRecSetSelect = value; }
        }
        public string CopyJobRecListName_Dist
        {
            get { return _CopyJobRecListName_Dist; }
            set { _CopyJobRecListName_Dist = value; }
        }
    }
}
