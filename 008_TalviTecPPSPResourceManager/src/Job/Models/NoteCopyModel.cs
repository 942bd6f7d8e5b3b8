using System;
using System.Collections.Generic;
using System.Linq;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Framework.Queue.Models;
using System.Runtime.CompilerServices;
using System.Collections.ObjectModel;
using System.Windows;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.ResourceManager.Job.Views;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.Foundation.Settings;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    /// <summary>
    /// Model behind the copy dialog for job recipes; it derives a destination name that does not
    /// collide with any recipe already listed in the source model.
    /// </summary>
    public class NoteCopyModel : SettingCommonModel
    {
        #region File Members

        /// <summary>
        /// 選択したジョブレシピ
        /// </summary>
        private NoteItemModel _noteItem;

        private NoteModel _noteModel;

        private NoteListModel _noteList;

        private string _CopyJobRecListName_Dist = "";

        #endregion

        /// <summary>
        /// フォームモデルを初期化します。
        /// </summary>
        public NoteCopyModel(NoteItemModel item , NoteModel model)
        {
            this._noteItem = item;

            this._noteModel = model;

            // With no selected item a blank placeholder is used, so the copy name is built from an
            // empty recipe name rather than failing on null.
            if (this._noteItem == null)
            {
                this._noteItem = new NoteItemModel(new PropDict());

                this._noteItem.JobRecListName = "";
                this._noteItem.JobRecListComment = "";
                this._noteItem.JobRecListDateTime = "";
            }

            // The initial destination name is the format string applied to the source name;
            // CopyRscNameCheck then replaces it if that name is already taken.
            this._CopyJobRecListName_Dist = string.Format(ApplicationStrings.jobRes_copyName, this._noteItem.JobRecListName);

            // Must run after the default name is set, since the check compares against that value.
            // It reads _noteModel.jobRecList, so the model passed in must not be null.
            this.CopyRscNameCheck();

        }
        #region methods

        public override void Load(Action<bool> completed)
        {
            completed( true );

        }

        public override void Apply(Action<bool> completed)
        {
            // The same recipe type value of 16 that NoteModel assigns to JobRecType.
            int type = 16;

            List<string> nameSet = new List<string>();

            List<string> nameSet_Dist = new List<string>();

            foreach( NoteItemModel rscItem in this._noteModel.JobRscListSelectedItems )
            {
                nameSet.Add( rscItem.JobRecListName );
            }

            string newName = "";

            // Zero or one selected item uses the name already prepared by the constructor, which
            // the user may have edited through CopyJobRecListName_Dist.
            if (nameSet.Count < 2)
            {

                nameSet_Dist.Add(this._CopyJobRecListName_Dist);

                // The result is only relayed to the caller here; the multi-item branch below
                // reports true once the copy has started.
                CopyJobResourceCall(type, this.CopyJobRecSetName_Src, nameSet, this.CopyJobRecSetName_Dist, nameSet_Dist, false
                    ,(bool result) =>
                    {
                        if (result)
                            completed( true );
                        else
                            completed( false );
                    });

                return;
            }


            // For several items a fresh list is loaded from the server so each generated name is
            // checked against current data. A failed load is reported as a failure.
            _noteList = new NoteListModel( new NoteModel() );

            _noteList.LoadAsync((bool result) =>
            {
                if (!result)
                {
                    completed( false );
                    return;
                }

                foreach (string name in nameSet)
                {
                    newName = MakeCopyName(name, this._noteList.Select(itemModel => itemModel.JobRecListName));

                    nameSet_Dist.Add(newName);
                }

                CopyJobResource(type, this.CopyJobRecSetName_Src, nameSet, this.CopyJobRecSetName_Dist, nameSet_Dist, false);

                completed( true );
            });
        }

        /// <summary>
        /// 新しいリソース名 
        /// </summary>
        private void CopyRscNameCheck()
        {
            // Candidate numbering starts at 1, giving the second format applied to source name and
            // 1, then source name and 2, and so on.
            int j = 1; 
            int itemCount = this._noteModel.jobRecList.Count();

            string itemName = string.Empty;
            
            for (int i = 0; i < itemCount; i++)
            {
                itemName = this._noteModel.jobRecList[i].JobRecListName;

                if( this._CopyJobRecListName_Dist.Equals(itemName))
                {
                    this._CopyJobRecListName_Dist = string.Format( ApplicationStrings.jobRes_copyName2 , this.CopyJobRecListName_Src , j );

                    j++;
                    // After a hit the scan restarts from the top so the new candidate is compared
                    // with every entry. For example, with "A copy" and "A copy 1" both taken, the
                    // result is "A copy 2". The loop only ends once a name is free.
                    i = -1;
                }
            }
        }

        #endregion

        #region public method

        /// <summary>
        /// コピー元情報取得(セット名)
        /// </summary>
        public string CopyJobRecSetName_Src
        {
            // The setters on these source properties ignore their value; they are computed from
            // the current selection only.
            get { return Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet; }
            set { }
        }

        /// <summary>
        /// コピー元情報取得(リソース名)
        /// </summary>
        public string CopyJobRecListName_Src
        {
            // Throws if nothing is selected in the source model and a collision occurs.
            get { return this._noteModel.JobRscListSelect.JobRecListName; }
            set { }
        }

        /// <summary>
        /// コピー先情報取得(新しいリソース名)
        /// </summary>
        public string CopyJobRecListName_Dist
        {
            get { return this._CopyJobRecListName_Dist; }
            set { this._CopyJobRecListName_Dist = value; }
        }

        #endregion

        private JobResourceSetItemModel _CopyJobRecSetSelect;

        /// <summary>
        /// リソース名などのFormatチェック
        /// </summary>
        /// <returns></returns>
        private int DataCheck()
        {
            // Zero means no problem. 7081 marks an empty target name, and the callback sets 7080
            // when the name is already in the set.
            int nRet = 0;
            int type = 16;
            string setName = _noteModel.JobRecSetSelect.JobRecSetName;

            //1.リソース名の入力チェック
            if (_CopyJobRecListName_Dist == "")
            {
                nRet = 7081;
                return nRet;
            }
            //2.リソースリストの指定属性のすべての情報を取得
            //3.重複チェック（警告）
            ServiceLocator.Job.GetJobResourceList(type, setName, (PropArray result, bool bRes) =>
            {
                if (bRes)
                {
                    int len = result.Length;
                    if (len != 0)
                    {
                        // Each returned entry is wrapped as a NoteItemModel so its name can be
                        // compared. The loop stops at the first match.
                        IEnumerable<NoteItemModel> itemList = result.item.Select(x => new NoteItemModel((PropDict)x));
                        foreach (NoteItemModel item in itemList)
                        {
                            if (item.JobRecListName.Equals(_CopyJobRecListName_Dist))
                            {
                                //重複がある場合
                                nRet = 7080;
                                break;
                            }
                        }
                    }
                }
                return;
            });
            return nRet;
        }


        /// <summary>
        /// ダイアログの呼び出し
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        private bool viewMessage(int code)
        {
            // Returns true only when the user confirms the overwrite prompt for 7080. Code 7081
            // shows an error and other codes show nothing; both return false.
            bool bRet = false;
            string message = "";
            string text = "";
            MessageBoxResult rsltMBox;

            switch (code)
            {
                case 7080:
                    //リソース名の存在警告
                    message = "This resource name already exists.\nDo you Overwrite?";
                    rsltMBox = MessageBox.Show(message, text, MessageBoxButton.OKCancel);

                    if (rsltMBox == MessageBoxResult.OK)
                    {
                        bRet = true;
                    }
                    break;

                case 7081:
                    //リソース名の入力忘れ
                    message = "jobRes_note_name_error";
                    TalviTec.PPSP.Framework.AsyncMessage.ShowErrorMessage(null, message, new object[] { 1 });
                    break;
            }

            return bRet;
        }

        private void WarnMessageHandler(object sender, AsyncMessageNotifyEventArgs e)
        {
            AsyncMessageResult result = e.result;
        }

        public ObservableCollection<JobResourceSetItemModel> CopyJobRecSetAll
        {
            get
            {
                return _noteModel.jobRecSet;
            }
            set { }
        }

        /// <summary>
        /// The getter reads the note model's selection, while the setter writes the private field
        /// that Apply uses as the target set.
        /// </summary>
        public JobResourceSetItemModel CopyJobRecSetSelect
        {
            get
            {
                return _noteModel.JobRecSetSelect;
            }
            set
            {
                _CopyJobRecSetSelect = value;
            }
        }
    }
}
