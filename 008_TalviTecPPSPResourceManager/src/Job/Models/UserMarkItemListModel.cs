using System;
using System.Linq;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    /// <summary>
    /// Model class for UserMark item collection
    /// </summary>
    public class UserMarkItemListModel : ListModel<UserMarkItemModel>
    {
        #region Private Member

        /// <summary>
        /// resource set name
        /// </summary>
        private readonly string _rscSetName;

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="UserMarkItemListModel"/> class.
        /// </summary>
        /// <param name="rscSetName">resource set name</param>
        public UserMarkItemListModel(string rscSetName)
        {
            _rscSetName = rscSetName;
        }

        #endregion

        #region Public Method

        /// <summary>
        /// load asynk
        /// </summary>
        /// <param name="completed">Completion action</param>
        public override void LoadAsync(Action<bool> completed)
        {
            // The list is cleared before loading, so an empty resource set name leaves an empty
            // list that still reports success.
            this.Clear();

            if (string.IsNullOrEmpty(_rscSetName))
            {
                DoAction(completed);
                return;
            }

            GetResourceList(completed);
        }
        #endregion

        #region Private Method

        /// <summary>
        /// get resource list
        /// </summary>
        /// <param name="completed">Completion action</param>
        private void GetResourceList(Action<bool> completed)
        {
            // Number of items requested per page from the job service.
            var pitchItemCount = 5;

            ServiceLocator.Job.GetJobResourceList(
                pitchItemCount, 
                _rscSetName, 
                (result, bRes, nDetail) =>
                {
                    // When the call fails or returns a nonzero detail code, completed is invoked
                    // with false.
                    if (bRes && (nDetail == 0))
                    {
                        if ((result == null) || (result.Length == 0))
                        {
                            DoAction(completed);
                            return;
                        }

                        SetUpCollection(result);
                        DoAction(completed);
                    }
                    else if (completed != null)
                    {
                        completed(false);
                    }
                });
        }

        /// <summary>
        /// setup collection of property
        /// </summary>
        /// <param name="props">Property of resource</param>
        private void SetUpCollection(PropArray props)
        {
            this.Clear();

            // Each item must be a PropDict, otherwise the cast throws.
            var list = ((object[])props.item).Select(x => new UserMarkItemModel((PropDict)x));
            foreach (var item in list)
            {
                this.Add(item);
            }
        }

        /// <summary>
        /// do action
        /// </summary>
        /// <param name="action">action</param>
        private void DoAction(Action<bool> action)
        {
            if (action != null)
            {
                action(true);
            }
        }

        #endregion
    }
}
