using System.Collections.ObjectModel;
using System.Windows;
using TalviTec.PPSP.Framework.Models;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    /// <summary>
    /// インポジションのプロパティダイアログのModel
    /// </summary>
    public partial class ImpositionPropsModel : PropsDialogModel
    {

        /// <summary>Viewモデル</summary>
        private ImpositionListItemModel _impItem = null;

        /// <summary>Modelモデル</summary>
        private ImpositionManagerModel _impModel = null;

        /// <summary>Factory</summary>
        private ImpositionPropsFactory _factory = null;

        /// <summary>ジョブリソース表示フラグ</summary>
        private Visibility _IsVisibleJobResource;

        /// <summary>プレビュー:面1:シート:Left </summary>
        private double _Preview_Side1_Sheet_Left;
        /// <summary>プレビュー:面1:シート:Top </summary>
        private double _Preview_Side1_Sheet_Top;
        /// <summary>プレビュー:面1:ｶﾗｰﾊﾟｯﾁ:Left </summary>
        private double _Preview_Side1_ColorPatch_Left;
        /// <summary>プレビュー:面1:ｶﾗｰﾊﾟｯﾁ:Top </summary>
        private double _Preview_Side1_ColorPatch_Top;
        /// <summary>プレビュー:面1:付属情報:Left </summary>
        private double _Preview_Side1_JobInfo_Left;
        /// <summary>プレビュー:面1:付属情報:Top </summary>
        private double _Preview_Side1_JobInfo_Top;

        /// <summary>プレビュー:面２:シート:Left </summary>
        private double _Preview_Side2_Sheet_Left;
        /// <summary>プレビュー:面２:シート:Top </summary>
        private double _Preview_Side2_Sheet_Top;
        /// <summary>プレビュー:面２:ｶﾗｰﾊﾟｯﾁ:Left </summary>
        private double _Preview_Side2_ColorPatch_Left;
        /// <summary>プレビュー:面２:ｶﾗｰﾊﾟｯﾁ:Top </summary>
        private double _Preview_Side2_ColorPatch_Top;
        /// <summary>プレビュー:面２:付属情報:Left </summary>
        private double _Preview_Side2_JobInfo_Left;
        /// <summary>プレビュー:面２:付属情報:Top </summary>
        private double _Preview_Side2_JobInfo_Top;

        /// <summary>テンプレートリスト</summary>
        private ObservableCollection<string> _TemplateList;

        /// <summary>面補正：行</summary>
        private bool _IsCreep;
        /// <summary>面補正：総ズレ</summary>
        private bool _IsCreepTotal;
        /// <summary>面補正：折線</summary>
        private bool _IsGroove;
        /// <summary>面補正：背幅</summary>
        private bool _IsSpine;
        /// <summary>面補正：天地</summary>
        private bool _IsGapX;
        /// <summary>面補正：左右</summary>
        private bool _IsGapY;
        /// <summary>面補正：画像ｼﾌﾄ</summary>
        private bool _IsImageShift;


    }
}
