using System.Collections.ObjectModel;
using System.Windows;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.ResourceSet.Models;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Models;

namespace TalviTec.PPSP.ResourceManager.Job.ViewModels
{
    /// <summary>
    /// コピーダイアログビューモデル
    /// </summary>
    public class ImpositionCopyVM : PropsDialogViewModel<ImpositionCopyModel>
    {
        /// <summary>
        /// Keeps a typed reference to the same model that is passed to the base class.
        /// </summary>
        private ImpositionCopyModel _impCopyModel;
        public ImpositionCopyVM(ImpositionCopyModel model)
            : base(model)
        {
            _impCopyModel = model;
        }

        /// <summary>
        /// コピー元ジョブレシピセット名 
        /// </summary>
        public string CopyJobRecSetName_Src
        {
            // The setter ignores writes, so two-way bindings cannot change the source set name.
            get
            {
                return _impCopyModel.CopyJobRecSetName_Src;
            }
            set
            {
                
            }
        }


        /// <summary>
        /// コピー元ジョブレシピ名
        /// </summary>
        public string CopyJobRecListName_Src
        {
            // Read-only in effect: the setter discards the value.
            get
            {
                return _impCopyModel.CopyJobRecListName_Src;
            }
            set
            {
                
            }
        }

        /// <summary>
        /// 複数のコピー元ジョブレシピ名 
        /// </summary>
        public string MultiCopyJobRecListName_Src
        {
            // Read-only in effect: the setter discards the value.
            get
            {
                return _impCopyModel.MultiCopyJobRecListName_Src;
            }
            set
            {
                
            }
        }

        /// <summary>
        /// 全てのジョブレシピセット名
        /// </summary>
        public ObservableCollection<ResourceSetItemModel> CopyJobRecSetAll
        {
            // The collection is owned by the model. The setter discards assignments, so only the
            // model's own changes to the list reach the view.
            get
            {
                return _impCopyModel.CopyJobRecSetAll;
            }
            set
            {
                                
            }
        }
        
        /// <summary>
        /// ジョブレシピセットのコンボボックス選択インデックス
        /// </summary>
        public int JobRecSetIndex
        {
            get
            {
                return _impCopyModel.JobRecSetIndex;
            }
            // A negative index, which a combo box reports when nothing is selected, is ignored so
            // the previous selection is kept. Setting the same index again is skipped.
            set
            {
                if (value >= 0)
                {
                    if (_impCopyModel.JobRecSetIndex != value)
                    {
                        _impCopyModel.JobRecSetIndex = value;

                    }
                }
            }
        }


        /// <summary>
        /// コピー先ジョブレシピ名    
        /// </summary>
        public string CopyJobRecListName_Dist
        {
            // The destination name is the only name field here that a binding can write.
            get
            {
                return _impCopyModel.CopyJobRecListName_Dist;
            }
            set
            {
                _impCopyModel.CopyJobRecListName_Dist = value;
            }
        }

        /// <summary>
        /// テキストボックス(コピー元ジョブ選択時)の表示・非表示を切り替える
        /// </summary>
        public Visibility IsVisibleCopyJobRecListName_Src
        {
            get
            {
                return _impCopyModel.IsVisibleCopyJobRecListName_Src;
            }
            set
            {
                _impCopyModel.IsVisibleCopyJobRecListName_Src = value;
            }
        }


        /// <summary>
        /// テキストボックス(複数のコピー元ジョブレシピ)の表示・非表示を切り替える
        /// </summary>
        public Visibility IsVisibleMultiCopyJobRecListName_Src
        {
            get
            {
                return _impCopyModel.IsVisibleMultiCopyJobRecListName_Src;
            }
            set
            {
                _impCopyModel.IsVisibleMultiCopyJobRecListName_Src = value;
            }
        }


        /// <summary>
        /// テキストボックス(コピー先ジョブレシピ選択時)の表示・非表示を切り替える
        /// </summary>
        public Visibility IsVisibleCopyJobRecListName_Dist
        {
            get
            {
                return _impCopyModel.IsVisibleCopyJobRecListName_Dist;
            }
            set
            {
                _impCopyModel.IsVisibleCopyJobRecListName_Dist = value;
            }
        }


        /// <summary>
        /// リソースセットの表示・非表示を切り替える
        /// </summary>
        public Visibility IsResSetSettingVisible
        {
            // Reads only the first device entry and throws if DeviceInfo.Items is empty. The
            // resource set is shown only for devices with continuous (roll) sheets.
            get
            {
                //ロール紙搭載機（Continuous Sheet有）の場合は、リソースセットを表示する (Bug 21222 対応）
                if(DeviceInfo.Items[0].IsContinuousSheet == false)
                {
                    return Visibility.Collapsed;
                }
                else
                {
                    return Visibility.Visible;
                }
            }
        }
        /// <summary>
        /// Selected target set, written through to the model's JobRecSetIndex without checks, unlike JobRecSetIndex.
        /// </summary>
        public ResourceSetItemModel CopyJobRecSetSelect
        {
            get{ return _impCopyModel.CopyJobRecSetSelect; }
            set { _impCopyModel.JobRecSetIndex = _impCopyModel.CopyJobRecSetAll.IndexOf(value); }
        }
    }
}
